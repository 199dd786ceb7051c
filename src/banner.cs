using UnityEngine;
using GoogleMobileAds.Api;

public class banner : MonoBehaviour
{
    private BannerView bannerView;
    void Start()
    {
        // The banner is requested only when online. Offline, no BannerView is created and nothing
        // appears at the bottom.
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            this.bannerView = new BannerView("YOUR_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Bottom);
            AdRequest request = new AdRequest.Builder().Build();
            this.bannerView.LoadAd(request);
            bannerView.Show();
        }
    }

    // The banner view outlives the scene unless destroyed, so each load would add one more.
    void OnDestroy()
    {
        if (this.bannerView != null)
        {
            this.bannerView.Destroy();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
