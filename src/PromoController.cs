using System.IO;

public class PromoController
{
	public const string Extension = ".png";

	// The Promo folder in the working directory, created if absent so that a first run finds it.
	public static string FullPath => Directory.CreateDirectory("Promo").FullName;
}
