// Stand-in for the Gley Mobile Ads plug-in: reaches no ad network, writes to the console what it shows.
using System;
using System.Collections.Generic;

public enum BannerPosition { BOTTOM }

public class Advertisements
{
    public static readonly Advertisements Instance = new Advertisements();
    public bool debug;
    public bool rewardedVideoCompleted = true; // the next video is watched to its end
    bool initialized, bannerShown;

    public void Initialize() => initialized = true;
    public bool IsInterstitialAvailable() => initialized;
    public bool IsRewardVideoAvailable() => initialized;
    public bool IsBannerAvailable() => initialized;

    public void ShowInterstitial()
    {
        if (initialized) Console.WriteLine("Interstitial shown");
    }

    public void ShowRewardedVideo(Action<bool> completeMethod)
    {
        if (!initialized) return;
        Console.WriteLine("Rewarded video shown");
        // Reports the result at once, whereas the real plug-in reports it only after the player
        // closes the video.
        completeMethod(rewardedVideoCompleted);
    }

    public void ShowBanner(BannerPosition position)
    {
        if (!initialized || bannerShown) return;
        bannerShown = true;
        Console.WriteLine("Banner shown at " + position);
    }

    public void HideBanner() => bannerShown = false;

    // its own and only advertiser
    public Advertisements advertiserScript => this;
    public void ShowRewardVideo(Action<bool> completeMethod) => ShowRewardedVideo(completeMethod);
    public List<Advertisements> GetRewardedAdvertisers() => new List<Advertisements> { this };
    public List<Advertisements> GetInterstitialAdvertisers() => GetRewardedAdvertisers();
    public List<Advertisements> GetBannerAdvertisers() => GetRewardedAdvertisers();
}

public static class ScreenWriter
{
    public static void Write(object message) => Console.WriteLine(message);
}
