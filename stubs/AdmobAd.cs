// Stand-in for the AdMob plugin's AdmobAd, not the plugin: there is no network and no ad, and each
// call prints one line of what it would do.
using System;

public class AdmobAd {
	public enum BannerAdType { SmartBanner }
	public enum AdLayout { Top, Bottom }

	static AdmobAd instance = new AdmobAd();

	public static AdmobAd Instance () {
		return instance;
	}

	public void Init (string bannerUnitId, string interstitialUnitId) {
		Console.WriteLine("ads: init");
	}

	public void LoadBannerAd (BannerAdType type, AdLayout layout, bool testMode) {
		Console.WriteLine("ads: banner loaded, " + layout.ToString().ToLower());
	}

	public void LoadInterstitialAd (bool testMode) {
		Console.WriteLine("ads: interstitial loaded");
	}

	public void ShowInterstitialAd () {
		Console.WriteLine("ads: interstitial shown");
	}

	public void ShowBannerAd () {
		Console.WriteLine("ads: banner shown");
	}

	public void HideBannerAd () {
		Console.WriteLine("ads: banner hidden");
	}

	public void RepositionBannerAd (AdLayout layout) {
		Console.WriteLine("ads: banner moved to the " + layout.ToString().ToLower());
	}
}
