/*
 * Shows ads through the Advertisements singleton and pauses the game while the device is offline.
 * Start initializes the ads and shows an interstitial. Update repeats initialization, requests the
 * bottom banner, and toggles the AvisoConect warning together with Time.timeScale. Rewarded videos
 * report back to CompleteMethod, which uses an item through salvarJogo.
 */
using UnityEngine;
using UnityEngine.UI;

public class TestAds : MonoBehaviour {

    /// <summary>
    /// Read only in shows(), where true also makes it query each rewarded, interstitial and banner
    /// advertiser one by one.
    /// </summary>
    bool showDetails = false;

    public SaveGameTrigger salvarJogo;
   public GameObject AvisoConect;

    // Use this for initialization
    void Start () {
        Advertisements.Instance.Initialize();
        ShowInter();
    }

    public void ShowInter()
    {

        Advertisements.Instance.ShowInterstitial();

    }


    public void ShowVideo()
    {

        // The reward is not given here; CompleteMethod decides it from the completed flag.
        Advertisements.Instance.ShowRewardedVideo(CompleteMethod);

    }

    public void showBaner()
    {
        Advertisements.Instance.ShowBanner(BannerPosition.BOTTOM);
    }

    void Update()
     {

        // These two calls run every frame, so they repeat for as long as the component is enabled.
        Advertisements.Instance.Initialize();
        showBaner();
        if (Application.internetReachability == NetworkReachability.NotReachable)
         {


            AvisoConect.SetActive(true);
            // A time scale of 0 freezes physics and time-scaled motion until the connection
            // returns.
            Time.timeScale = 0;
             Debug.Log("Por favor cheque sua conexão com a internet e tente novamente!");
         }
         else if (AvisoConect.activeSelf)
         {
             // Because of the activeSelf check, time scale is set back to 1 only once per
             // reconnection, not on every online frame.
             AvisoConect.SetActive(false);
            Time.timeScale = 1;
             
         }
     }

    void shows() {

        if (Advertisements.Instance.IsRewardVideoAvailable())
        {
            Advertisements.Instance.ShowRewardedVideo(CompleteMethod);
        }

        if (Advertisements.Instance.IsInterstitialAvailable())
        {
            Advertisements.Instance.ShowInterstitial();
        }

        if (Advertisements.Instance.IsBannerAvailable())
        {
            Advertisements.Instance.ShowBanner(BannerPosition.BOTTOM);
            Advertisements.Instance.HideBanner();
        }
        if (showDetails)
        {
            for (int i = 0; i < Advertisements.Instance.GetRewardedAdvertisers().Count; i++)
            {
                if (Advertisements.Instance.GetRewardedAdvertisers()[i].advertiserScript.IsRewardVideoAvailable())
                {
                    Advertisements.Instance.GetRewardedAdvertisers()[i].advertiserScript.ShowRewardVideo(CompleteMethod);
                }
            }
            for (int i = 0; i < Advertisements.Instance.GetInterstitialAdvertisers().Count; i++)
            {
                if (Advertisements.Instance.GetInterstitialAdvertisers()[i].advertiserScript.IsInterstitialAvailable())
                {
                    Advertisements.Instance.GetInterstitialAdvertisers()[i].advertiserScript.ShowInterstitial();
                }
            }
            for (int i = 0; i < Advertisements.Instance.GetBannerAdvertisers().Count; i++)
            {
                if (Advertisements.Instance.GetBannerAdvertisers()[i].advertiserScript.IsBannerAvailable())
                {
                    Advertisements.Instance.GetBannerAdvertisers()[i].advertiserScript.ShowBanner(BannerPosition.BOTTOM);
                }
            }
        }


    }

    void CompleteMethod(bool completed)
    {
        // An unfinished video (false) grants nothing.
        if (completed)
            salvarJogo.UsarItem();
        if (Advertisements.Instance.debug)
        {
            Debug.Log("Completed " + completed);
            ScreenWriter.Write("Completed " + completed);
        }
    }
}
