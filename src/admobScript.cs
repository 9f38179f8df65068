/*
 * Requests a banner and an interstitial ad on start, attaching six event handlers to each and
 * loading both with a request built by createAdRequest. Every handler only prints a log message.
 * Other scripts, such as bestScore and crearBurbujas, hold a reference to this component and call
 * ShowBanner or ShowInterstitial. bannerView and interstitial stay null until Start runs, so those
 * calls need it to have run first.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class admobScript : MonoBehaviour
{
	private BannerView bannerView;

	private InterstitialAd interstitial;

	private void Start()
	{
		RequestBanner();
		RequestInterstitial();
	}

	private void RequestBanner()
	{
		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
		// SmartBanner sizes the ad to the screen width, and the ad is anchored at the top edge.
		bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);
		// Handlers are attached before LoadAd, so they are in place whenever the load result
		// arrives.
		bannerView.AdLoaded += HandleAdLoaded;
		bannerView.AdFailedToLoad += HandleAdFailedToLoad;
		bannerView.AdOpened += HandleAdOpened;
		bannerView.AdClosing += HandleAdClosing;
		bannerView.AdClosed += HandleAdClosed;
		bannerView.AdLeftApplication += HandleAdLeftApplication;
		bannerView.LoadAd(createAdRequest());
	}

	private void RequestInterstitial()
	{
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		interstitial = new InterstitialAd(adUnitId);
		interstitial.AdLoaded += HandleInterstitialLoaded;
		interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
		interstitial.AdOpened += HandleInterstitialOpened;
		interstitial.AdClosing += HandleInterstitialClosing;
		interstitial.AdClosed += HandleInterstitialClosed;
		interstitial.AdLeftApplication += HandleInterstitialLeftApplication;
		interstitial.LoadAd(createAdRequest());
	}

	private AdRequest createAdRequest()
	{
		// The listed test devices receive test ads, and the remaining calls add a keyword, gender
		// and birthday targeting, mark the request as not child-directed, and add a background
		// color extra.
		return new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
			.AddKeyword("game")
			.SetGender(Gender.Male)
			.SetBirthday(new DateTime(1985, 1, 1))
			.TagForChildDirectedTreatment(false)
			.AddExtra("color_bg", "9B30FF")
			.Build();
	}

	public void ShowInterstitial()
	{
		// IsLoaded is false while the load is pending or after it failed; in that case only a log
		// line results, and nothing waits or requests another ad.
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
			return;
		}
		print("Interstitial is not ready yet.");
	}

	public void ShowBanner()
	{
		bannerView.Show();
	}

	public void HideBanner()
	{
		bannerView.Hide();
	}

	public void HandleAdLoaded(object sender, EventArgs args)
	{
		print("HandleAdLoaded event received.");
	}

	/// <summary>
	/// args.Message holds the failure reason reported by the ads SDK.
	/// </summary>
	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleFailedToReceiveAd event received with message: " + args.Message);
	}

	public void HandleAdOpened(object sender, EventArgs args)
	{
		print("HandleAdOpened event received");
	}

	private void HandleAdClosing(object sender, EventArgs args)
	{
		print("HandleAdClosing event received");
	}

	public void HandleAdClosed(object sender, EventArgs args)
	{
		print("HandleAdClosed event received");
	}

	public void HandleAdLeftApplication(object sender, EventArgs args)
	{
		print("HandleAdLeftApplication event received");
	}

	public void HandleInterstitialLoaded(object sender, EventArgs args)
	{
		print("HandleInterstitialLoaded event received.");
	}

	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
	}

	public void HandleInterstitialOpened(object sender, EventArgs args)
	{
		print("HandleInterstitialOpened event received");
	}

	private void HandleInterstitialClosing(object sender, EventArgs args)
	{
		print("HandleInterstitialClosing event received");
	}

	public void HandleInterstitialClosed(object sender, EventArgs args)
	{
		print("HandleInterstitialClosed event received");
	}

	public void HandleInterstitialLeftApplication(object sender, EventArgs args)
	{
		print("HandleInterstitialLeftApplication event received");
	}
}
