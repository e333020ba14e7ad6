/*
 * xUnit tests drive TestAds through the stub engine and ad plug-in, checking the captured console,
 * the warning object, Time.timeScale and PlayerPrefs. xUnit creates a new TestAdsTests for each
 * test, so each test gets a fresh scene and console, and the constructor runs Start before the
 * test body. Advertisements.Instance and the engine's static values are shared between tests, so
 * the constructor first hides the banner, which the stub shows again only after HideBanner.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class TestAdsTests
{
    readonly StringWriter console = new StringWriter();
    readonly TestAds cena = new TestAds { salvarJogo = new SaveGameTrigger { name = "Ponto1" }, AvisoConect = new GameObject() };

    public TestAdsTests()
    {
        Console.SetOut(console);
        Advertisements.Instance.HideBanner();
        Advertisements.Instance.debug = true;
        cena.SendMessage("Start");
    }

    [Fact]
    public void StartShowsInterstitialAndUpdateShowsBanner()
    {
        Assert.Contains("Interstitial shown", console.ToString());
        cena.SendMessage("Update");
        Assert.Contains("Banner shown at BOTTOM", console.ToString());
    }

    [Fact]
    public void OfflinePausesUntilBackOnlineAndKeepsTimeScaleSetElsewhere()
    {
        Application.internetReachability = NetworkReachability.NotReachable;
        cena.SendMessage("Update");
        Assert.True(cena.AvisoConect.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Assert.Contains("Por favor cheque", console.ToString());

        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        cena.SendMessage("Update");
        Assert.False(cena.AvisoConect.activeSelf);
        Assert.Equal(1, Time.timeScale);

        Time.timeScale = 0.5f;
        cena.SendMessage("Update");
        Assert.Equal(0.5f, Time.timeScale);
    }

    [Fact]
    public void OnlyWatchedVideoSavesAtSavePoint()
    {
        // PlayerPrefs is static, so the key is cleared first; a value left by an earlier save
        // would break the check that a skipped video saves nothing.
        PlayerPrefs.SetString("PontoSalvo", "");
        Advertisements.Instance.rewardedVideoCompleted = false;
        cena.ShowVideo();
        Assert.Equal("", PlayerPrefs.GetString("PontoSalvo"));

        Advertisements.Instance.rewardedVideoCompleted = true;
        cena.ShowVideo();
        Assert.Equal("Ponto1", PlayerPrefs.GetString("PontoSalvo"));
        Assert.Contains("Completed True", console.ToString());
    }
}
