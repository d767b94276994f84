// Stand-ins for the ad networks: each counts the interstitials it is asked to show.
public static class AppLovin
{
	public static int shown;

	public static void ShowInterstitial()
	{
		shown++;
	}
}

public static class GoogleAdsHandler
{
	public static int shown;

	public static void ShowInterstitial()
	{
		shown++;
	}
}

public static class CustomAdsHandlar
{
	public static bool active;
	public static int shown;

	public static void ShowInterstitial()
	{
		shown++;
	}
}
