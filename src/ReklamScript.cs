using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// The menu scene's interstitial, shown by OyunManager between rounds. The ad is static because
/// InsterstitialGoster is called without an instance.
/// </summary>
public class ReklamScript : MonoBehaviour {

    private static InterstitialAd interstitial;

    // Use this for initialization
    void Start()
    {
        // The interstitial is requested only when a network is reachable.
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            interstitial = new InterstitialAd("YOUR_MENU_INTERSTITIAL_AD_UNIT_ID");

            AdRequest request = new AdRequest.Builder().Build();
            interstitial.LoadAd(request);
        }
    }

    public static void InsterstitialGoster()
    {
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            if (interstitial != null && interstitial.IsLoaded())
            {
                interstitial.Show();
            }
        }
    }
}
