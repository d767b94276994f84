/// <summary>
/// Holds four setting keys as string constants, each value spelled the same as its name.
/// </summary>
public class Player
{
	public const string AD_EVERY_SPIN		= "AD_EVERY_SPIN";
	public const string AD_SPIN_FREQ_OTHER	= "AD_SPIN_FREQ_OTHER";
	public const string AD_SPIN_FREQ_APPLOV	= "AD_SPIN_FREQ_APPLOV";
	public const string AD_SPIN_FREQ_ADMOB	= "AD_SPIN_FREQ_ADMOB";
}
