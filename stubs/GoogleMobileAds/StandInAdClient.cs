// Stand-in for the Google Mobile Ads banner and interstitial clients: the ad service isn't here.
// It prints each thing it is asked to do, and is loaded after a load.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	internal class StandInAdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
	{
		readonly string kind;
		bool loaded;

		public StandInAdClient(string kind)
		{
			this.kind = kind;
		}

		void Print(string what)
		{
			Console.WriteLine("Ad: " + kind + " " + what);
		}

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			Print("created (" + adUnitId + ", " + adSize.Width + "x" + adSize.Height + ", " + position + ")");
		}

		public void CreateInterstitialAd(string adUnitId)
		{
			Print("created (" + adUnitId + ")");
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			Print("loaded");
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void ShowBannerView()
		{
			Print("shown");
		}

		public void ShowInterstitial()
		{
			loaded = false;
			Print("shown");
		}

		public void HideBannerView()
		{
			Print("hidden");
		}

		public void DestroyBannerView()
		{
			loaded = false;
			Print("destroyed");
		}

		public void DestroyInterstitial()
		{
			DestroyBannerView();
		}
	}
}
