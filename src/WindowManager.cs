/// <summary>
/// Records the last window shown, ignoring parameter and callback; null until the first call.
/// </summary>
public enum EGameWindow
{
	wnd_promo
}

public class WindowManager
{
	public static EGameWindow? current;

	public static void show_window(EGameWindow window, object param, object callback)
	{
		current = window;
	}
}
