/*
 * Static hooks that show ads at game events. SplasAds sets the "CB123" counter in PlayerPrefs to
 * 0, and GameOver reads and advances that counter to choose an ad network.
 */
using UnityEngine;

public class AddsCalling : MonoBehaviour {



	public static void SmartBanner() {

		AdmobScript.BannerTC ();
	}





	public static void SplasAds()
	{
		// Resetting to 0 makes the next game over start the cycle with Chartboost.
		PlayerPrefs.SetInt ("CB123", 0);
		ChartboostSDK.Chartboost.cacheInterstitial (ChartboostSDK.CBLocation.Default);
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();
	}


	public static void PlayPress()
	{
		AdmobScript.instance.showInterstitial ();

	}



	public static void LevelSelected()
	{

		ChartboostSDK.Chartboost.showInterstitial (ChartboostSDK.CBLocation.Default);

	}



	public static void GameOver()
	{
			
		GoogleAnalytics.instance.LogScreen("Game Over");

		// The cycle is 0 → Chartboost, then 1 → AdMob, then 2 → AdMob, then back to 0. Any other
		// stored value shows nothing and is never changed.
		if (PlayerPrefs.GetInt ("CB123") == 0) {
			ChartboostSDK.Chartboost.showInterstitial (ChartboostSDK.CBLocation.Default);

			PlayerPrefs.SetInt ("CB123", 1);
		} else if (PlayerPrefs.GetInt ("CB123") == 1) {

			AdmobScript.instance.showInterstitial ();
			PlayerPrefs.SetInt ("CB123", 2);

		} else if (PlayerPrefs.GetInt ("CB123") == 2) {


			AdmobScript.instance.showInterstitial ();
			PlayerPrefs.SetInt ("CB123", 0);
		}

	}



}
