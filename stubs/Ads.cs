// Stand-ins for the Chartboost and Heyzap ad SDKs: they print the interstitials they show.
using System;

namespace Chartboost {
	public static class CBBinding {
		static bool interstitialShown;

		public static void init (string appId, string appSignature) {}
		public static void showInterstitial (string location) {
			interstitialShown = true;
			Console.WriteLine("Chartboost interstitial shown");
		}

		public static bool onBackPressed () {
			if (!interstitialShown) return false;
			interstitialShown = false;
			Console.WriteLine("Chartboost interstitial closed");
			return true;
		}

		public static void pause (bool paused) {}
		public static void destroy () {}
	}
}

public static class HZInterstitialAd {
	public static void show (string tag) { Console.WriteLine("Heyzap interstitial shown: " + tag); }
}
