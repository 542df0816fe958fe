// Stand-in for the Google Mobile Ads SDK, not the SDK: there is no ad network here. A load succeeds
// at once unless MobileAds.Offline is set (ADS_OFFLINE=1); an ad shown is only printed.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        /// <summary>The stand-in's setting: no connection, so every load fails.</summary>
        public static bool Offline = Environment.GetEnvironmentVariable("ADS_OFFLINE") == "1";

        public static void Initialize(string appId) => Console.WriteLine("ads: initialized");
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public enum AdPosition { Top, Bottom }

    public class BannerView
    {
        private readonly AdPosition position;

        public BannerView(string adUnitId, AdSize size, AdPosition position) => this.position = position;

        public void LoadAd(AdRequest request)
        {
            if (!MobileAds.Offline) Console.WriteLine("ad: banner shows at the " + position.ToString().ToLowerInvariant());
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message;
    }

    public class Reward : EventArgs
    {
    }

    public class RewardBasedVideoAd
    {
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;

        private bool loaded;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            loaded = !MobileAds.Offline;
            if (loaded) OnAdLoaded?.Invoke(this, EventArgs.Empty);
            else OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "offline" });
        }

        public bool IsLoaded() => loaded;

        /// <summary>Plays a stand-in video: the reward, then the close; the ad is used up.</summary>
        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("ad: rewarded video plays");
            OnAdRewarded?.Invoke(this, new Reward());
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        private bool loaded;

        public InterstitialAd(string adUnitId) { }

        public void LoadAd(AdRequest request) => loaded = !MobileAds.Offline;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("ad: interstitial shows");
        }
    }
}
