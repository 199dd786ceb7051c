/*
 * Sets up one play of a level and ends it when the round is won. Start reads the saved Level,
 * shows it in the title text, requests an interstitial when online, and fills four oyuncak images
 * and four kaplama images from oyuncaklar using a fixed table per level. The static levelsayaci
 * counter is the shared state: Update watches it, and once it equals 4 the balonacik coroutine
 * reveals the balloons, clears them after three seconds, shows the interstitial if ready and loads
 * scene 2. Escape and Geri both return to scene 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class oyunana : MonoBehaviour {
    /// <summary>
    /// Copied from PlayerPrefs in Start and read only by the switch there; values outside 1 to 25
    /// select no case.
    /// </summary>
    private int level;
    /// <summary>
    /// The switch writes indices 0 to 3, so at least four images are needed here.
    /// </summary>
    public Image[] oyuncak;
    /// <summary>
    /// A second set of four images that receives the same four sprites as oyuncak, in an order
    /// fixed per level.
    /// </summary>
    public Image[] kaplama;
    /// <summary>
    /// Four sprites per level, in level order: level n uses entries 4(n-1) through 4(n-1)+3, so 25
    /// levels need at least 100 entries.
    /// </summary>
    public Sprite[] oyuncaklar;
    public Text levelname;
    /// <summary>
    /// Static, so every instance shares one value and it survives scene loads; Start sets it to 0
    /// and Update reacts when it reaches 4.
    /// </summary>
    public static int levelsayaci = 0;
    /// <summary>
    /// Created per play in Start and destroyed in OnDestroy; stays null when Start found no
    /// network.
    /// </summary>
    private InterstitialAd interstitial;
    public AudioClip sesklip;
    /// <summary>
    /// Used in this class only by Geri.
    /// </summary>
    public AudioSource ses;
    /// <summary>
    /// balonacik indexes 0 to 7 directly, so this array needs at least eight entries; null slots
    /// are skipped.
    /// </summary>
    public GameObject[] Balon;
    // Use this for initialization
    void Start()
    {

    
        
        // GetInt returns 0 for a missing key, which then shows as Level 0 and matches no case
        // below.
        level = PlayerPrefs.GetInt("Level");
        levelname.text = "Level " + level;
        // When offline, interstitial stays null, and ShowInterstitial then does nothing for this
        // play.
        if (Application.internetReachability != NetworkReachability.NotReachable) {
            this.interstitial = new InterstitialAd("YOUR_GAME_INTERSTITIAL_AD_UNIT_ID");

            // The request is made at level start, so the ad has the length of the round to load
            // before balonacik asks for it.
            AdRequest request = new AdRequest.Builder().Build();
            this.interstitial.LoadAd(request);
        }
       
        Debug.Log("oluyor" + levelsayaci);
       // Clears any count left from an earlier play, because a static field is not reset when the
       // scene loads again.
       levelsayaci = 0;
        if (levelsayaci != 4)
        {
            // Each case gives oyuncak the level's four sprites in order and gives kaplama the same
            // four in a fixed shuffle. For level 3, base index 8, oyuncak gets 8, 9, 10, 11 and
            // kaplama gets 9, 11, 8, 10. Levels 2, 6, 9, 15, 16, 18 and 21 give both sets the same
            // order. Images the switch does not write keep the sprites they had in the scene.
            switch (level)
            {
                case 1:
                    oyuncak[0].sprite = oyuncaklar[0];
                    oyuncak[1].sprite = oyuncaklar[1];
                    oyuncak[2].sprite = oyuncaklar[2];
                    oyuncak[3].sprite = oyuncaklar[3];
                    kaplama[0].sprite= oyuncaklar[2];
                    kaplama[1].sprite = oyuncaklar[3];
                    kaplama[2].sprite = oyuncaklar[1];
                    kaplama[3].sprite = oyuncaklar[0];
                    break;
                case 2:
                    oyuncak[0].sprite = oyuncaklar[4];
                    oyuncak[1].sprite = oyuncaklar[5];
                    oyuncak[2].sprite = oyuncaklar[6];
                    oyuncak[3].sprite = oyuncaklar[7];
                    kaplama[0].sprite = oyuncaklar[4];
                    kaplama[1].sprite = oyuncaklar[5];
                    kaplama[2].sprite = oyuncaklar[6];
                    kaplama[3].sprite = oyuncaklar[7];
                    break;
                case 3:
                    oyuncak[0].sprite = oyuncaklar[8];
                    oyuncak[1].sprite = oyuncaklar[9];
                    oyuncak[2].sprite = oyuncaklar[10];
                    oyuncak[3].sprite = oyuncaklar[11];
                    kaplama[0].sprite = oyuncaklar[9];
                    kaplama[1].sprite = oyuncaklar[11];
                    kaplama[2].sprite = oyuncaklar[8];
                    kaplama[3].sprite = oyuncaklar[10];
                    break;
                case 4:
                    oyuncak[0].sprite = oyuncaklar[12];
                    oyuncak[1].sprite = oyuncaklar[13];
                    oyuncak[2].sprite = oyuncaklar[14];
                    oyuncak[3].sprite = oyuncaklar[15];
                    kaplama[0].sprite = oyuncaklar[13];
                    kaplama[1].sprite = oyuncaklar[12];
                    kaplama[2].sprite = oyuncaklar[15];
                    kaplama[3].sprite = oyuncaklar[14];
                    break;
                case 5:
                    oyuncak[0].sprite = oyuncaklar[16];
                    oyuncak[1].sprite = oyuncaklar[17];
                    oyuncak[2].sprite = oyuncaklar[18];
                    oyuncak[3].sprite = oyuncaklar[19];
                    kaplama[0].sprite = oyuncaklar[18];
                    kaplama[1].sprite = oyuncaklar[17];
                    kaplama[2].sprite = oyuncaklar[19];
                    kaplama[3].sprite = oyuncaklar[16];
                    break;
                case 6:
                    oyuncak[0].sprite = oyuncaklar[20];
                    oyuncak[1].sprite = oyuncaklar[21];
                    oyuncak[2].sprite = oyuncaklar[22];
                    oyuncak[3].sprite = oyuncaklar[23];
                    kaplama[0].sprite = oyuncaklar[20];
                    kaplama[1].sprite = oyuncaklar[21];
                    kaplama[2].sprite = oyuncaklar[22];
                    kaplama[3].sprite = oyuncaklar[23];
                    break;
                case 7:
                    oyuncak[0].sprite = oyuncaklar[24];
                    oyuncak[1].sprite = oyuncaklar[25];
                    oyuncak[2].sprite = oyuncaklar[26];
                    oyuncak[3].sprite = oyuncaklar[27];
                    kaplama[0].sprite = oyuncaklar[24];
                    kaplama[1].sprite = oyuncaklar[26];
                    kaplama[2].sprite = oyuncaklar[27];
                    kaplama[3].sprite = oyuncaklar[25];
                    break;
                case 8:
                    oyuncak[0].sprite = oyuncaklar[28];
                    oyuncak[1].sprite = oyuncaklar[29];
                    oyuncak[2].sprite = oyuncaklar[30];
                    oyuncak[3].sprite = oyuncaklar[31];
                    kaplama[0].sprite = oyuncaklar[28];
                    kaplama[1].sprite = oyuncaklar[31];
                    kaplama[2].sprite = oyuncaklar[30];
                    kaplama[3].sprite = oyuncaklar[29];
                    break;
                case 9:
                    oyuncak[0].sprite = oyuncaklar[32];
                    oyuncak[1].sprite = oyuncaklar[33];
                    oyuncak[2].sprite = oyuncaklar[34];
                    oyuncak[3].sprite = oyuncaklar[35];
                    kaplama[0].sprite = oyuncaklar[32];
                    kaplama[1].sprite = oyuncaklar[33];
                    kaplama[2].sprite = oyuncaklar[34];
                    kaplama[3].sprite = oyuncaklar[35];
                    break;
                case 10:
                    oyuncak[0].sprite = oyuncaklar[36];
                    oyuncak[1].sprite = oyuncaklar[37];
                    oyuncak[2].sprite = oyuncaklar[38];
                    oyuncak[3].sprite = oyuncaklar[39];
                    kaplama[0].sprite = oyuncaklar[38];
                    kaplama[1].sprite = oyuncaklar[36];
                    kaplama[2].sprite = oyuncaklar[39];
                    kaplama[3].sprite = oyuncaklar[37];
                    break;
                case 11:
                    oyuncak[0].sprite = oyuncaklar[40];
                    oyuncak[1].sprite = oyuncaklar[41];
                    oyuncak[2].sprite = oyuncaklar[42];
                    oyuncak[3].sprite = oyuncaklar[43];
                    kaplama[0].sprite = oyuncaklar[42];
                    kaplama[1].sprite = oyuncaklar[41];
                    kaplama[2].sprite = oyuncaklar[43];
                    kaplama[3].sprite = oyuncaklar[40];
                    break;
                case 12:
                    oyuncak[0].sprite = oyuncaklar[44];
                    oyuncak[1].sprite = oyuncaklar[45];
                    oyuncak[2].sprite = oyuncaklar[46];
                    oyuncak[3].sprite = oyuncaklar[47];
                    kaplama[0].sprite = oyuncaklar[47];
                    kaplama[1].sprite = oyuncaklar[45];
                    kaplama[2].sprite = oyuncaklar[46];
                    kaplama[3].sprite = oyuncaklar[44];
                    break;
                case 13:
                    oyuncak[0].sprite = oyuncaklar[48];
                    oyuncak[1].sprite = oyuncaklar[49];
                    oyuncak[2].sprite = oyuncaklar[50];
                    oyuncak[3].sprite = oyuncaklar[51];
                    kaplama[0].sprite = oyuncaklar[50];
                    kaplama[1].sprite = oyuncaklar[48];
                    kaplama[2].sprite = oyuncaklar[51];
                    kaplama[3].sprite = oyuncaklar[49];
                    break;
                case 14:
                    oyuncak[0].sprite = oyuncaklar[52];
                    oyuncak[1].sprite = oyuncaklar[53];
                    oyuncak[2].sprite = oyuncaklar[54];
                    oyuncak[3].sprite = oyuncaklar[55];
                    kaplama[0].sprite = oyuncaklar[54];
                    kaplama[1].sprite = oyuncaklar[52];
                    kaplama[2].sprite = oyuncaklar[55];
                    kaplama[3].sprite = oyuncaklar[53];
                    break;
                case 15:
                    oyuncak[0].sprite = oyuncaklar[56];
                    oyuncak[1].sprite = oyuncaklar[57];
                    oyuncak[2].sprite = oyuncaklar[58];
                    oyuncak[3].sprite = oyuncaklar[59];
                    kaplama[0].sprite = oyuncaklar[56];
                    kaplama[1].sprite = oyuncaklar[57];
                    kaplama[2].sprite = oyuncaklar[58];
                    kaplama[3].sprite = oyuncaklar[59];
                    break;
                case 16:
                    oyuncak[0].sprite = oyuncaklar[60];
                    oyuncak[1].sprite = oyuncaklar[61];
                    oyuncak[2].sprite = oyuncaklar[62];
                    oyuncak[3].sprite = oyuncaklar[63];
                    kaplama[0].sprite = oyuncaklar[60];
                    kaplama[1].sprite = oyuncaklar[61];
                    kaplama[2].sprite = oyuncaklar[62];
                    kaplama[3].sprite = oyuncaklar[63];
                    break;
                case 17:
                    oyuncak[0].sprite = oyuncaklar[64];
                    oyuncak[1].sprite = oyuncaklar[65];
                    oyuncak[2].sprite = oyuncaklar[66];
                    oyuncak[3].sprite = oyuncaklar[67];
                    kaplama[0].sprite = oyuncaklar[65];
                    kaplama[1].sprite = oyuncaklar[67];
                    kaplama[2].sprite = oyuncaklar[66];
                    kaplama[3].sprite = oyuncaklar[64];
                    break;
                case 18:
                    oyuncak[0].sprite = oyuncaklar[68];
                    oyuncak[1].sprite = oyuncaklar[69];
                    oyuncak[2].sprite = oyuncaklar[70];
                    oyuncak[3].sprite = oyuncaklar[71];
                    kaplama[0].sprite = oyuncaklar[68];
                    kaplama[1].sprite = oyuncaklar[69];
                    kaplama[2].sprite = oyuncaklar[70];
                    kaplama[3].sprite = oyuncaklar[71];
                    break;
                case 19:
                    oyuncak[0].sprite = oyuncaklar[72];
                    oyuncak[1].sprite = oyuncaklar[73];
                    oyuncak[2].sprite = oyuncaklar[74];
                    oyuncak[3].sprite = oyuncaklar[75];
                    kaplama[0].sprite = oyuncaklar[72];
                    kaplama[1].sprite = oyuncaklar[73];
                    kaplama[2].sprite = oyuncaklar[74];
                    kaplama[3].sprite = oyuncaklar[75];
                    break;
                case 20:
                    oyuncak[0].sprite = oyuncaklar[76];
                    oyuncak[1].sprite = oyuncaklar[77];
                    oyuncak[2].sprite = oyuncaklar[78];
                    oyuncak[3].sprite = oyuncaklar[79];
                    kaplama[0].sprite = oyuncaklar[78];
                    kaplama[1].sprite = oyuncaklar[79];
                    kaplama[2].sprite = oyuncaklar[76];
                    kaplama[3].sprite = oyuncaklar[77];
                    break;
                case 21:
                    oyuncak[0].sprite = oyuncaklar[80];
                    oyuncak[1].sprite = oyuncaklar[81];
                    oyuncak[2].sprite = oyuncaklar[82];
                    oyuncak[3].sprite = oyuncaklar[83];
                    kaplama[0].sprite = oyuncaklar[80];
                    kaplama[1].sprite = oyuncaklar[81];
                    kaplama[2].sprite = oyuncaklar[82];
                    kaplama[3].sprite = oyuncaklar[83];
                    break;
                // Levels 22, 24 and 25 give kaplama the four sprites in reverse order; level 22,
                // for example, has 87, 86, 85, 84.
                case 22:
                    oyuncak[0].sprite = oyuncaklar[84];
                    oyuncak[1].sprite = oyuncaklar[85];
                    oyuncak[2].sprite = oyuncaklar[86];
                    oyuncak[3].sprite = oyuncaklar[87];
                    kaplama[0].sprite = oyuncaklar[87];
                    kaplama[1].sprite = oyuncaklar[86];
                    kaplama[2].sprite = oyuncaklar[85];
                    kaplama[3].sprite = oyuncaklar[84];
                    break;
                case 23:
                    oyuncak[0].sprite = oyuncaklar[88];
                    oyuncak[1].sprite = oyuncaklar[89];
                    oyuncak[2].sprite = oyuncaklar[90];
                    oyuncak[3].sprite = oyuncaklar[91];
                    kaplama[0].sprite = oyuncaklar[91];
                    kaplama[1].sprite = oyuncaklar[90];
                    kaplama[2].sprite = oyuncaklar[88];
                    kaplama[3].sprite = oyuncaklar[89];
                    break;
                case 24:
                    oyuncak[0].sprite = oyuncaklar[92];
                    oyuncak[1].sprite = oyuncaklar[93];
                    oyuncak[2].sprite = oyuncaklar[94];
                    oyuncak[3].sprite = oyuncaklar[95];
                    kaplama[0].sprite = oyuncaklar[95];
                    kaplama[1].sprite = oyuncaklar[94];
                    kaplama[2].sprite = oyuncaklar[93];
                    kaplama[3].sprite = oyuncaklar[92];
                    break;
                // Last case. Saved values above 25 leave the images untouched; levelcompleted
                // wraps the stored value from 25 back to 1, which keeps normal play inside this
                // range.
                case 25:
                    oyuncak[0].sprite = oyuncaklar[96];
                    oyuncak[1].sprite = oyuncaklar[97];
                    oyuncak[2].sprite = oyuncaklar[98];
                    oyuncak[3].sprite = oyuncaklar[99];
                    kaplama[0].sprite = oyuncaklar[99];
                    kaplama[1].sprite = oyuncaklar[98];
                    kaplama[2].sprite = oyuncaklar[97];
                    kaplama[3].sprite = oyuncaklar[96];
                    break;
            }
        }

       

    }

    /// <summary>
    /// Shows the ad only when the device is online and the ad has fully loaded. Otherwise it
    /// returns without waiting or retrying, so the scene change in balonacik still happens, without
    /// an ad.
    /// </summary>
    public void ShowInterstitial()
    {
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            if (this.interstitial != null && this.interstitial.IsLoaded())
            {
                this.interstitial.Show();
            }
        }
      

    }
    // Update is called once per frame
    void Update () {
        // Polled every frame. StartCoroutine runs balonacik at once up to its first yield, and
        // levelsayaci is cleared in that part, before this Update call returns.
        if(levelsayaci == 4)
        {
            StartCoroutine(balonacik());
        }
        // On Android the back button also reports as Escape, so it leaves to scene 0 without
        // waiting for the round to end.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene(0);
        }
    }
    /// <summary>
    /// Win sequence: show all eight balloons, wait, remove whichever are still there, wait again,
    /// then try the ad and move to scene 2. The total delay is about four seconds of scaled game
    /// time, because WaitForSeconds follows Time.timeScale.
    /// </summary>
    IEnumerator balonacik()
    {
        // Back to 0 at once, so Update starts this only once for the four matches.
        levelsayaci = 0;

        // Unity's null check is true both for empty slots and for objects already destroyed, so
        // each balloon is activated only if it still exists.
        if (Balon[0] != null)
        {
            Balon[0].SetActive(true);
        }
        if (Balon[1] != null)
        {
            Balon[1].SetActive(true);
        }
        if (Balon[2] != null)
        {
            Balon[2].SetActive(true);
        }
        if (Balon[3] != null)
        {
            Balon[3].SetActive(true);
        }
        if (Balon[4] != null)
        {
            Balon[4].SetActive(true);
        }
        if (Balon[5] != null)
        {
            Balon[5].SetActive(true);
        }
        if (Balon[6] != null)
        {
            Balon[6].SetActive(true);
        }
        if (Balon[7] != null)
        {
            Balon[7].SetActive(true);
        }

        // The balloons stay visible for three seconds before the cleanup below.
        yield return new WaitForSeconds(3);

        // The null checks are repeated because balloons may have been destroyed during the wait,
        // and those now compare equal to null.
        if (Balon[0] != null)
        {
            Destroy(Balon[0]);
        }
        if (Balon[1] != null)
        {
            Destroy(Balon[1]);
        }
        if (Balon[2] != null)
        {
            Destroy(Balon[2]);
        }
        if (Balon[3] != null)
        {
            Destroy(Balon[3]);
        }
        if (Balon[4] != null)
        {
            Destroy(Balon[4]);
        }
        if (Balon[5] != null)
        {
            Destroy(Balon[5]);
        }
        if (Balon[6] != null)
        {
            Destroy(Balon[6]);
        }
        if (Balon[7] != null)
        {
            Destroy(Balon[7]);
        }

        // A further one-second pause after the balloons are cleared, before the ad and the scene
        // change.
        yield return new WaitForSeconds(1);
        ShowInterstitial();
        // Build index 2 loads in single mode, so this scene unloads and OnDestroy releases the
        // interstitial.
        SceneManager.LoadScene(2);
    }

    // Each level start requests a new interstitial, so the one of this play is released here.
    void OnDestroy()
    {
        if (this.interstitial != null)
        {
            this.interstitial.Destroy();
        }
    }


    /// <summary>
    /// Loads scene 0, then plays sesklip on ses whatever the saved ses value is.
    /// </summary>
    public void Geri()
    {
        SceneManager.LoadScene(0);
        ses.PlayOneShot(sesklip);
}
}
