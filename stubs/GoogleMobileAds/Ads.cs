// Stand-in for the Google Mobile Ads SDK (an ad service, not rebuilt): LoadAd makes the ad loaded,
// Show prints that it is shown with its ad unit id, and Destroy releases it (a banner prints that it
// is gone). Only the members that src/ calls.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition { Bottom }

    public class BannerView
    {
        private readonly string adUnitId;
        private bool yuklendi;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request) => yuklendi = true;

        public void Show()
        {
            if (yuklendi)
            {
                Console.WriteLine("Banner shown " + adUnitId);
            }
        }

        public void Destroy() => Console.WriteLine("Banner destroyed " + adUnitId);
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool yuklendi;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request) => yuklendi = true;

        public bool IsLoaded() => yuklendi;

        public void Show() => Console.WriteLine("Interstitial shown " + adUnitId);

        public void Destroy() => yuklendi = false;
    }
}
