/*
 * Stand-in for the ads SDK's platform layer and its ad service (no network is reached): a banner
 * client that keeps the banner's unit id, size and position and prints what the banner does.
 */
using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    internal class BannerClient : IGoogleMobileAdsBannerClient
    {
        private string adUnitId;
        private AdSize adSize;
        private AdPosition position;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            ShowBannerView();
        }

        public void ShowBannerView()
        {
            Debug.Log("Banner ad shown: unit " + adUnitId + ", size " + (adSize.IsSmartBanner ? "smart banner" : "fixed") + ", position " + position);
        }

        public void HideBannerView()
        {
            Debug.Log("Banner ad hidden: unit " + adUnitId);
        }

        public void DestroyBannerView()
        {
            Debug.Log("Banner ad destroyed: unit " + adUnitId);
        }
    }
}
