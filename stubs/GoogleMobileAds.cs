// Stand-in for the Google Mobile Ads SDK, which is not on these machines: only the members that
// src/ calls, written from those callers. No ad is fetched; each ad reports that it loaded and
// that it showed, as one line on standard output.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdPosition { Top }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class BannerView
    {
        readonly string ad;
        bool loaded;

        public BannerView(string adUnitId, AdSize size, AdPosition position) => ad = "banner " + adUnitId + " at " + position;

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine(ad + ": loaded");
        }

        // Only a loaded ad shows.
        public void Show()
        {
            if (loaded) Console.WriteLine(ad + ": shown");
        }

        public void Destroy()
        {
            loaded = false;
            Console.WriteLine(ad + ": destroyed");
        }
    }

    public class InterstitialAd
    {
        readonly string ad;
        bool loaded;

        public InterstitialAd(string adUnitId) => ad = "interstitial " + adUnitId;

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine(ad + ": loaded");
        }

        public void Show()
        {
            if (loaded) Console.WriteLine(ad + ": shown");
        }
    }
}
