/*
 * Counts spins and, once every configured number of spins, shows an interstitial. If custom ads
 * are active, those are shown and auto-spin is stopped, with its prior state kept in saveAutoMode.
 * Otherwise one ad network is picked at random, weighted by stored frequencies; the default share
 * shows the promo window when promo files exist.
 */
using UnityEngine;
using System.Linq;
using System.IO;
using System;

public class SpinCounter
{

	/// <summary>
	/// Read once, when the class is first used, so later PlayerPrefs changes are not seen.
	/// </summary>
	static readonly int spinAmount	= PlayerPrefs.GetInt(Player.AD_EVERY_SPIN,		20); 
	static readonly int otherFreq	= PlayerPrefs.GetInt(Player.AD_SPIN_FREQ_OTHER,	 100); 
	static readonly int applovFreq	= PlayerPrefs.GetInt(Player.AD_SPIN_FREQ_APPLOV, 0); 
	static readonly int admobFreq	= PlayerPrefs.GetInt(Player.AD_SPIN_FREQ_ADMOB,  0); 

	static int spinNumber; 
	public static bool saveAutoMode;

	/// <summary>
	/// Must be called after every spin
	/// Counts spins untill needed value and then shows an interstitial
	/// </summary>
	public static void AddSpin()
	{
		if(++spinNumber < spinAmount)
			return;

		spinNumber = 0;

		if (CustomAdsHandlar.active)
		{
			CustomAdsHandlar.ShowInterstitial();
			saveAutoMode = UIAutoSpinButton.AutoMode;

			if (UIAutoSpinButton.AutoMode)
			{
				UISlotController.instance.Stop();
				UIAutoSpinButton.AutoMode = false;
			}
			return;
		}

		var rnd		= new System.Random();
		var total	= otherFreq + applovFreq + admobFreq;

		// With applov 20, admob 30 and other 50, val 0–19 picks AppLovin, 20–49 AdMob and 50–99
		// the default case.
		var val		= rnd.Next(0, total); 

		int _switch = 0;
		if (val < applovFreq)
			_switch = 1;
		else if (val < applovFreq + admobFreq)
			_switch = 2;

		switch (_switch)
		{
			case 0:
				if (CheckPromo())
				{
					WindowManager.show_window(EGameWindow.wnd_promo, null, null);
				}
				else
				{
					AppLovin.ShowInterstitial();
				}
				break;
			case 1:
				AppLovin.ShowInterstitial();
				break;

			case 2:
				GoogleAdsHandler.ShowInterstitial();
				break;
		}
	}

	/// <summary>
	/// Returns "true" if any file exist in the Promo directory
	/// </summary>
	public static bool CheckPromo()
	{
		// Only files ending in PromoController.Extension count.
		var files = Directory.GetFiles(PromoController.FullPath).Where(x => x.EndsWith(PromoController.Extension));
		return files.ToArray().Length > 0;
	}
}
