// Stand-in of the Google Mobile Ads plugin's API: its ads pass their calls to the stand-in ad network.
using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// The six events of an ad, raised from the client's IAdListener calls.
	/// </summary>
	public abstract class AdEvents : IAdListener
	{
		public event EventHandler<EventArgs> AdLoaded;

		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;

		public event EventHandler<EventArgs> AdOpened;

		public event EventHandler<EventArgs> AdClosing;

		public event EventHandler<EventArgs> AdClosed;

		public event EventHandler<EventArgs> AdLeftApplication;

		void IAdListener.FireAdLoaded() => AdLoaded?.Invoke(this, EventArgs.Empty);

		void IAdListener.FireAdFailedToLoad(string message) => AdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = message });

		void IAdListener.FireAdOpened() => AdOpened?.Invoke(this, EventArgs.Empty);

		void IAdListener.FireAdClosing() => AdClosing?.Invoke(this, EventArgs.Empty);

		void IAdListener.FireAdClosed() => AdClosed?.Invoke(this, EventArgs.Empty);

		void IAdListener.FireAdLeftApplication() => AdLeftApplication?.Invoke(this, EventArgs.Empty);
	}

	public class BannerView : AdEvents
	{
		private readonly IGoogleMobileAdsBannerClient client;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			// Loading through this client raises AdLoaded before LoadAd returns, unlike the
			// plugin, which loads from the network and raises it later.
			client = new StandInAdClient(this);
			client.CreateBannerView(adUnitId, adSize, position);
		}

		public void LoadAd(AdRequest request) => client.LoadAd(request);

		public void Show() => client.ShowBannerView();

		public void Hide() => client.HideBannerView();
	}

	public class InterstitialAd : AdEvents
	{
		private readonly IGoogleMobileAdsInterstitialClient client;

		public InterstitialAd(string adUnitId)
		{
			client = new StandInAdClient(this);
			client.CreateInterstitialAd(adUnitId);
		}

		public void LoadAd(AdRequest request) => client.LoadAd(request);

		public bool IsLoaded() => client.IsLoaded();

		public void Show() => client.ShowInterstitial();
	}

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message;
	}

	/// <summary>
	/// The stand-in network serves every request alike, so the targeting is taken and dropped.
	/// </summary>
	public class AdRequest
	{
		public class Builder
		{
			public Builder AddTestDevice(string deviceId) => this;

			public Builder AddKeyword(string keyword) => this;

			public Builder SetGender(Gender gender) => this;

			public Builder SetBirthday(DateTime birthday) => this;

			public Builder TagForChildDirectedTreatment(bool tagForChildDirectedTreatment) => this;

			public Builder AddExtra(string key, string value) => this;

			public AdRequest Build() => new AdRequest();
		}
	}
}
