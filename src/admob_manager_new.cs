/*
 * Shows or hides a banner ad depending on the loaded scene index, and shows an interstitial on the
 * first Update after another script sets the interstital flag. Start initialises the AdmobAd
 * singleton, requests both ads and keeps this object across scene loads, so Update keeps polling
 * in every scene.
 */
using UnityEngine;

public class admob_manager_new : MonoBehaviour {

	// Use this for initialization
	
	public bool interstital = false;
	public bool isready = false;
	public int count = 0;
	public bool banner_check = true;
	void Start () {
	
		AdmobAd.Instance().Init("YOUR_BANNER_AD_UNIT_ID", "YOUR_INTERSTITIAL_AD_UNIT_ID");
		
		AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartBanner, AdmobAd.AdLayout.Bottom, false);
		AdmobAd.Instance().LoadInterstitialAd(true);
		GameObject.DontDestroyOnLoad(this);
	}

	void Update () {
	
		
		if(interstital)
		{
			AdmobAd.Instance().ShowInterstitialAd();
			interstital = false;
		}
		
		// banner_check is true while the banner is hidden. Flipping it after each call means show
		// and hide are each sent once per change of scene group, not every frame; scenes 0 to 2
		// and 9 show the banner and every other scene hides it.
		if(Application.loadedLevel < 3 || Application.loadedLevel == 9)
		{
			if(banner_check)
			{
				AdmobAd.Instance().ShowBannerAd();
				banner_check = false;
			}
		}
		
		if(Application.loadedLevel > 2)
		{
			if(Application.loadedLevel != 9)
			{
				if(!banner_check)
				{
					AdmobAd.Instance().HideBannerAd();
					banner_check = true;
				}
			}
		}
	}
	
	public void showinterstial()
	{
		AdmobAd.Instance().LoadInterstitialAd(true);
	}
	public void showbanner()
	{
	}
	public void reposition(bool bottom)
	{
		if(bottom)
		{
			AdmobAd.Instance().RepositionBannerAd(AdmobAd.AdLayout.Bottom);
		}
		
		else
		{
			AdmobAd.Instance().RepositionBannerAd(AdmobAd.AdLayout.Top);
		}
	}
}
