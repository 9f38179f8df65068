/*
 * Contract for a platform banner: a view created for an ad unit, size and position, then loaded
 * with requests, shown, hidden or destroyed.
 */
namespace GoogleMobileAds.Common
{
  using GoogleMobileAds.Api;

  internal interface IGoogleMobileAdsBannerClient
  {
    void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

    void LoadAd(AdRequest request);

    void ShowBannerView();

    void HideBannerView();

    void DestroyBannerView();
  }
}
