/*
 * Runs the level completed scene. Start moves the saved Level on by one, wrapping from 25 back to
 * 1, and requests an interstitial when the device has a network connection. Button handlers show
 * that interstitial if it has finished loading, or load scene 0 or 1, first playing the click clip
 * when the saved ses value is 1.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;


public class levelcompleted : MonoBehaviour {

    public AudioClip sesklip;
    public AudioSource ses;


    private InterstitialAd interstitial;

    // Use this for initialization
    void Start () {
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            this.interstitial = new InterstitialAd("YOUR_LEVEL_COMPLETED_INTERSTITIAL_AD_UNIT_ID");

         
            AdRequest request = new AdRequest.Builder().Build();
            this.interstitial.LoadAd(request);
        }
        // A missing Level key reads as 0 and becomes 1; for example 7 becomes 8, and 25 becomes 1.
        if (PlayerPrefs.GetInt("Level") == 25){
            PlayerPrefs.SetInt("Level", 1);
        }
        else {
            PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 1);
        }
    }
    // Each visit requests a new interstitial, so the one of this visit is released here.
    void OnDestroy()
    {
        if (this.interstitial != null)
        {
            this.interstitial.Destroy();
        }
    }

    public void ShowInterstitial()
    {
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            // The interstitial is null when Start found no network; while it is still loading,
            // nothing is queued for later.
            if (this.interstitial != null && this.interstitial.IsLoaded())
            {
                this.interstitial.Show();
            }
        }



    }
    public void Menu()
    {
        if(PlayerPrefs.GetInt("ses") == 1)
        {
            ses.PlayOneShot(sesklip);
        }
        SceneManager.LoadScene(0);
        
    }
    public void Next()
    {
        Debug.Log("oluyor");
        if (PlayerPrefs.GetInt("ses") == 1)
        {
            ses.PlayOneShot(sesklip);
        }
        SceneManager.LoadScene(1);
    }
    // Update is called once per frame
    void Update () {

    }
   public void LeftAdImg()
    {
        Application.OpenURL("https://apps.example/left");
    }
    public void RightAdImg()
    {
        Application.OpenURL("https://apps.example/right");
    }
}
