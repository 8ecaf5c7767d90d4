using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

/// <summary>
/// Shows the banner and the interstitials through the ad clients, which are handed in when it is
/// made. One is made for the whole run, and it loads its first interstitial then.
/// </summary>
public class AdManager
{
	private static AdManager instance;
	public static AdManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new AdManager(new StandInAdClient("banner"), new StandInAdClient("interstitial"));
			}
			return instance;
		}
	}

	IGoogleMobileAdsBannerClient banner;
	IGoogleMobileAdsInterstitialClient interstitial;

	internal AdManager(IGoogleMobileAdsBannerClient banner, IGoogleMobileAdsInterstitialClient interstitial)
	{
		this.banner = banner;
		this.interstitial = interstitial;
		RequestInterstitial();
	}

	void RequestInterstitial()
	{
		interstitial.CreateInterstitialAd("interstitial-ad-unit");
		interstitial.LoadAd(new AdRequest());
	}

	public void ShowAdMobBanner()
	{
		banner.CreateBannerView("banner-ad-unit", AdSize.Banner, AdPosition.Bottom);
		banner.LoadAd(new AdRequest());
		banner.ShowBannerView();
	}

	/// <summary>Shows the loaded interstitial, if there is one, then loads the next.</summary>
	public void ShowAdMobInterstitial()
	{
		if (interstitial.IsLoaded())
		{
			interstitial.ShowInterstitial();
		}
		RequestInterstitial();
	}
}
