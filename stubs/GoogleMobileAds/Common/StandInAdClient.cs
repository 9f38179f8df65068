// Stand-in of the ad network, with no network: every load succeeds and showing writes what would appear.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	internal class StandInAdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
	{
		private readonly IAdListener listener;

		private string ad;

		private bool loaded;

		public StandInAdClient(IAdListener listener)
		{
			this.listener = listener;
		}

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			ad = "banner " + adUnitId + " at the " + position;
		}

		public void CreateInterstitialAd(string adUnitId)
		{
			ad = "interstitial " + adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			listener.FireAdLoaded();
		}

		public bool IsLoaded() => loaded;

		public void ShowBannerView() => Show();

		public void HideBannerView() => Console.WriteLine("(ad network hides " + ad + ")");

		public void DestroyBannerView() => loaded = false;

		/// <summary>
		/// An interstitial is used up once shown.
		/// </summary>
		public void ShowInterstitial()
		{
			Show();
			loaded = false;
		}

		public void DestroyInterstitial() => loaded = false;

		private void Show()
		{
			Console.WriteLine("(ad network shows " + ad + ")");
			listener.FireAdOpened();
		}
	}
}
