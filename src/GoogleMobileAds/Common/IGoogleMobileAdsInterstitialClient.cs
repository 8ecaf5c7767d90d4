using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	/// <summary>
	/// IsLoaded lets a caller check readiness before ShowInterstitial.
	/// </summary>
	internal interface IGoogleMobileAdsInterstitialClient
	{
		void CreateInterstitialAd(string adUnitId);
		void LoadAd(AdRequest request);
		bool IsLoaded();
		void ShowInterstitial();
		void DestroyInterstitial();
	}
}
