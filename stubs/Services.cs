// Stand-ins for the ad and analytics SDKs, which log each call, and for the car kit.
using UnityEngine;

public class AdmobScript {
	public static AdmobScript instance = new ();
	public static void BannerTC () { Debug.Log ("AdMob banner"); }
	public void showInterstitial () { Debug.Log ("AdMob interstitial"); }
}

namespace ChartboostSDK {
	public enum CBLocation { Default }
	public static class Chartboost {
		public static void cacheInterstitial (CBLocation location) { Debug.Log ("Chartboost caches " + location); }
		public static void showInterstitial (CBLocation location) { Debug.Log ("Chartboost interstitial " + location); }
	}
}

namespace StartApp {
	public static class StartAppWrapper {
		public static void init () { Debug.Log ("StartApp init"); }
		public static void loadAd () { Debug.Log ("StartApp loads ad"); }
	}
}

public class GoogleAnalytics {
	public static GoogleAnalytics instance = new ();
	public void LogScreen (string title) { Debug.Log ("screen " + title); }
}

public class RCC_Camera : MonoBehaviour {
	public float height, defaultHeight;
}

public class RCC_Settings {
	public static RCC_Settings Instance = new ();
	public float UIButtonSensitivity = 2f, UIButtonGravity = 2f;
}
