/*
 * Runs the round loop of a shadow-matching UI game. A category button sets kategori and, through
 * Bekle, starts Baslangic. Baslangic draws four different indices from the chosen sprite set, puts
 * embossed sprites on four shadow objects and the matching plain sprites on the Hayvan slots,
 * reveals the shadows one per second, then clones one slot chosen through r and the rastgele
 * arrays. Every frame, Update shows the menu or the play screen from the static MenuB flag, and it
 * starts yeniLevel when suankihayvan reaches 4; yeniLevel drops balloons, may show an interstitial
 * and then starts the next Baslangic. Home goes back to the menu and, until rating is saved, opens
 * a rate prompt whose ratebool flag blocks every category button. The static flags MenuB, BekleB
 * and menuyeDonuldu decide whether a pending round may still begin.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Every instance shares the static fields. Each instance's Start overwrites them, so they hold the
/// references of whichever instance started last.
/// </summary>
public class OyunManager : MonoBehaviour

{
    /// <summary>
    /// Play area that spawned pieces and balloons are parented to. Update switches it on through
    /// the static copy CanvasS, which Start fills from this field.
    /// </summary>
    public GameObject Canvas;
    /// <summary>
    /// Menu panel. Update shows it on every frame where MenuB is true and hides it otherwise.
    /// </summary>
    public GameObject MenuCanvas;

    public static GameObject CanvasS;

    /// <summary>
    /// Four UI slots. Baslangic gives Hayvan[k] the plain sprite whose embossed twin is on shadow
    /// k+1, and the spawned piece is a clone of one of these slots, so the array needs at least
    /// four entries.
    /// </summary>
    public Transform[] Hayvan;
    /// <summary>
    /// Animator holders. Category 1 gives entry k the controller at the same index as slot k's
    /// sprite, every other category clears it, and every category leaves all four animators
    /// disabled.
    /// </summary>
    public Transform[] HayvanGercek;
    /// <summary>
    /// Only Balon[0] is read, as the template for every balloon in yeniLevel.
    /// </summary>
    public Transform[] Balon;

    public static Transform[] HayvanS;

    /// <summary>
    /// Four shadow targets. Each round gives each one an embossed sprite and renames it to the
    /// index it was drawn from. Update hides all four while the menu is shown.
    /// </summary>
    public GameObject Golge1;
    public GameObject Golge2;
    public GameObject Golge3;
    public GameObject Golge4;

    /// <summary>
    /// Rate prompt panel. Home opens it, and rateB, later and never close it.
    /// </summary>
    public GameObject RateGameS;

    /// <summary>
    /// Static mirrors of the four shadows, filled in Start and not read elsewhere in this class.
    /// </summary>
    public static GameObject Golge1S;
    public static GameObject Golge2S;
    public static GameObject Golge3S;
    public static GameObject Golge4S;

    /// <summary>
    /// Plain sprites that match shadows 1 to 4 in the current round, written by each case of
    /// Baslangic.
    /// </summary>
    public static Sprite Golge1Sprite;
    public static Sprite Golge2Sprite;
    public static Sprite Golge3Sprite;
    public static Sprite Golge4Sprite;

    /// <summary>
    /// Current sprite set, from 1 to 13, which selects a case in Baslangic. Home resets it to 1,
    /// and any other value matches no case, so the previous round's sprites stay.
    /// </summary>
    public static int kategori = 1;

    /// <summary>
    /// True while the menu is up; it starts true, so the game opens on the menu. The Kategori
    /// methods clear it, Home sets it, Update applies it on every frame, and Baslangic and
    /// yeniLevel refuse to start a round while it is set.
    /// </summary>
    public static bool MenuB= true;
    /// <summary>
    /// Gate checked when Baslangic starts. Home clears it, and Bekle sets it again just before
    /// calling Baslangic, so a cleared gate stops a round that Home interrupted before its setup.
    /// </summary>
    public static bool BekleB = true;
    // Set by Home and cleared when a celebration begins, so yeniLevel knows the player left it.
    private bool menuyeDonuldu;

    /// <summary>
    /// Each category has an embossed array and a plain array that are read with the same index.
    /// Indices are drawn up to the embossed array's length, so the plain array must be at least
    /// that long.
    /// </summary>
    public Sprite[] HayvanlarKabartma;
    public Sprite[] Hayvanlar;

    public Sprite[] AlphabetsKabartma;
    public Sprite[] Alphabets;

    public Sprite[] NumbersKabartma;
    public Sprite[] Numbers;

    public Sprite[] ShapesKabartma;
    public Sprite[] Shapes;

    public Sprite[] FoodsKabartma;
    public Sprite[] Foods;

    public Sprite[] CubesKabartma;
    public Sprite[] Cubes;

    public Sprite[] VehiclesKabartma;
    public Sprite[] Vehicles;

    public Sprite[] FishesKabartma;
    public Sprite[] Fishes;

    public Sprite[] MusicKabartma;
    public Sprite[] Music;

    public Sprite[] DinosaurKabartma;
    public Sprite[] Dinosaur;

    public Sprite[] PlaygroundKabartma;
    public Sprite[] Playground;

    public Sprite[] ToysKabartma;
    public Sprite[] Toys;

    public Sprite[] PlanesKabartma;
    public Sprite[] Planes;

    /// <summary>
    /// Twelve index arrays. Baslangic reads only element 0 of the one that r picks, as an index
    /// into Hayvan, so each array must be non-empty and its first value a valid slot.
    /// </summary>
    public int[] rastgele1;
    public int[] rastgele2;
    public int[] rastgele3;
    public int[] rastgele4;
    public int[] rastgele5;
    public int[] rastgele6;
    public int[] rastgele7;
    public int[] rastgele8;
    public int[] rastgele9;
    public int[] rastgele10;
    public int[] rastgele11;
    public int[] rastgele12;

    /// <summary>
    /// Static mirrors of rastgele1 to rastgele12 set in Start. Array assignment copies the
    /// reference, so both names point to the same arrays.
    /// </summary>
    public static int[] rastgele1S;
    public static int[] rastgele2S;
    public static int[] rastgele3S;
    public static int[] rastgele4S;
    public static int[] rastgele5S;
    public static int[] rastgele6S;
    public static int[] rastgele7S;
    public static int[] rastgele8S;
    public static int[] rastgele9S;
    public static int[] rastgele10S;
    public static int[] rastgele11S;
    public static int[] rastgele12S;


    /// <summary>
    /// Controllers for category 1, read with the same indices as Hayvanlar, so the array must be at
    /// least as long as HayvanlarKabartma.
    /// </summary>
    public RuntimeAnimatorController[] animasyonlar;
    public static RuntimeAnimatorController[] animasyonlarS;

    /// <summary>
    /// Picks which rastgele array chooses the spawned piece. It is drawn as Random.Range(0, 12),
    /// whose int form excludes 12, so it runs from 0 to 11, one value for each case of the switch
    /// at the end of Baslangic.
    /// </summary>
    public static int r;
    /// <summary>
    /// Round progress. The Kategori methods and yeniLevel reset it to 0, and Update treats the
    /// value 4 as a finished round and starts yeniLevel.
    /// </summary>
    public static int suankihayvan;

    /// <summary>
    /// Copied to the static fields below in Start and not read anywhere else in this class.
    /// </summary>
    public GameObject Effect1;
    public GameObject Effect2;
    public GameObject Effect3;
    public GameObject Effect4;

    public static GameObject Effect1S;
    public static GameObject Effect2S;
    public static GameObject Effect3S;
    public static GameObject Effect4S;

    /// <summary>
    /// Set true by Home and at the start of yeniLevel; set false after the fourth shadow's reveal
    /// step and at the end of yeniLevel.
    /// </summary>
    public static bool hayvanlariyoket;
    /// <summary>
    /// True while the rate prompt is open. Every Kategori method does nothing while it is set, so a
    /// tap behind the prompt cannot start a round.
    /// </summary>
    public static bool ratebool=false;

    /// <summary>
    /// Made interactable one second into each round and disabled when yeniLevel begins, so Home
    /// cannot be pressed during the first second of a round or during the celebration.
    /// </summary>
    public Button HomeTusu;

    /// <summary>
    /// Sound toggle. Its current sprite is also the on/off state that SesTus reads.
    /// </summary>
    public Button SesTusu;
    public Sprite SesAcik;
    public Sprite SesKapali;

    private void Awake()
    {
        // Runs before any Start and sets the frame rate that Update's per-frame checks and Bekle's
        // one-frame wait follow.
        Application.targetFrameRate = 60;
    }

    /// <summary>
    /// Shows the sound-on sprite and publishes the inspector references through the static fields.
    /// The volume itself is not set here, so the sprite says "on" whatever the volume is, and the
    /// first SesTus press mutes.
    /// </summary>
    void Start()
    {
        SesTusu.image.sprite = SesAcik;
        animasyonlarS = animasyonlar;
        Effect1S = Effect1;
        Effect2S = Effect2;
        Effect3S = Effect3;
        Effect4S = Effect4;
        rastgele1S = rastgele1;
        rastgele2S = rastgele2;
        rastgele3S = rastgele3;
        rastgele4S = rastgele4;
        rastgele5S = rastgele5;
        rastgele6S = rastgele6;
        rastgele7S = rastgele7;
        rastgele8S = rastgele8;
        rastgele9S = rastgele9;
        rastgele10S = rastgele10;
        rastgele11S = rastgele11;
        rastgele12S = rastgele12;
        // HayvanS shares the array with Hayvan, so a slot changed through either name is seen
        // through both.
        HayvanS = Hayvan;
        CanvasS = Canvas;
        Golge1S = Golge1;
        Golge2S = Golge2;
        Golge3S = Golge3;
        Golge4S = Golge4;
    }

    /// <summary>
    /// Promo object. Update shows it on the menu and hides it during play.
    /// </summary>
    public GameObject AppPromo;

    /// <summary>
    /// Toggles by comparing the button's sprite with SesAcik rather than keeping a bool. The on
    /// sprite switches to off and sets SesManager.SesS volume to 0; any other sprite switches back
    /// to on and sets the volume to 1.
    /// </summary>
    public void SesTus()
    {
        if (SesTusu.image.sprite == SesAcik)
        {
            SesTusu.image.sprite = SesKapali;
            SesManager.SesS.volume = 0;
        }
        else
        {
            SesTusu.image.sprite = SesAcik;
            SesManager.SesS.volume = 1;
        }
    }

    public void Rate()
    {
        // Opens the store page but leaves the saved Rate value alone, unlike rateB, so the prompt
        // on Home still appears.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.matchgame");
    }

    public void MoreGames()
    {
        // Opens the developer's store listing.
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }

    public void PrivacyPolicy()
    {
        // Opens the privacy policy page through Application.OpenURL.
        Application.OpenURL("http://kidsapps.example/PrivacyPolicy/");
    }

    /// <summary>
    /// Starts a round of category 1. It resets progress, draws r for the round's spawned piece and
    /// clears MenuB so Update switches to the play screen. Bekle then waits about a frame before
    /// Baslangic does the setup.
    /// </summary>
    public void Kategori1()
    {
        // Ignored while the rate prompt is open.
        if (ratebool==false)
        {
            kategori = 1;
            suankihayvan = 0;
            // The int overload excludes the upper bound, so r is between 0 and 11.
            r = UnityEngine.Random.Range(0, 12);
            MenuB = false;
            StartCoroutine(Bekle());

            // Update no longer hides the shadows once MenuB is false, so they are hidden here.
            // Otherwise a previous round's shadows would stay visible until Baslangic shows the
            // first one again.
            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    /// <summary>
    /// Same steps as Kategori1 with category 2. All thirteen Kategori methods differ only in this
    /// number and, from Kategori7 on, in starting Bekle before clearing MenuB.
    /// </summary>
    public void Kategori2()
    {
        if (ratebool == false)
        {
            kategori = 2;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            MenuB = false;
            StartCoroutine(Bekle());

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    public void Kategori3()
    {
        if (ratebool == false)
        {
            kategori = 3;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            MenuB = false;
            StartCoroutine(Bekle());

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    public void Kategori4()
    {
        if (ratebool == false)
        {
            kategori = 4;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            MenuB = false;
            StartCoroutine(Bekle());

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    public void Kategori5()
    {
        if (ratebool == false)
        {
            kategori = 5;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            MenuB = false;
            StartCoroutine(Bekle());

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    public void Kategori6()
    {
        if (ratebool == false)
        {
            kategori = 6;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            MenuB = false;
            StartCoroutine(Bekle());

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    public void Kategori7()
    {
        if (ratebool == false)
        {
            kategori = 7;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            // Bekle starts before MenuB is cleared here. The order does not matter, because Bekle
            // yields before Baslangic reads MenuB.
            StartCoroutine(Bekle());
            MenuB = false;

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    public void Kategori8()
    {
        if (ratebool == false)
        {
            kategori = 8;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            StartCoroutine(Bekle());
            MenuB = false;

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    public void Kategori9()
    {
        if (ratebool == false)
        {
            kategori = 9;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            StartCoroutine(Bekle());
            MenuB = false;

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    public void Kategori10()
    {
        if (ratebool == false)
        {
            kategori = 10;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            StartCoroutine(Bekle());
            MenuB = false;

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    public void Kategori11()
    {
        if (ratebool == false)
        {
            kategori = 11;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            StartCoroutine(Bekle());
            MenuB = false;

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    public void Kategori12()
    {
        if (ratebool == false)
        {
            kategori = 12;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            StartCoroutine(Bekle());
            MenuB = false;

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    /// <summary>
    /// Category 13 uses the Planes arrays, the last case Baslangic handles.
    /// </summary>
    public void Kategori13()
    {
        if (ratebool == false)
        {
            kategori = 13;
            suankihayvan = 0;
            r = UnityEngine.Random.Range(0, 12);
            StartCoroutine(Bekle());
            MenuB = false;

            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);
        }
    }

    /// <summary>
    /// Returns to the menu. Clearing BekleB stops a round whose Bekle has not yet resumed, and
    /// setting MenuB makes Update hide the shadows. That also ends a running reveal, because each
    /// reveal step needs the previous shadow still active. Setting menuyeDonuldu keeps a running
    /// yeniLevel from starting a new round.
    /// </summary>
    public void Home()
    {
        kategori = 1;
        hayvanlariyoket = true;
        BekleB = false;
        MenuB = true;
        menuyeDonuldu = true;

        // GetInt returns 0 for a missing key, so the prompt appears on every Home until rateB or
        // never saves 1.
        if (PlayerPrefs.GetInt("Rate") != 1)
        {
            RateGameS.SetActive(true);
            ratebool = true;
        }
    }

    /// <summary>
    /// Closes the prompt, unblocks the category buttons and opens the store page. It saves Rate as
    /// 1, so Home does not raise the prompt again.
    /// </summary>
    public void rateB()
    {
        RateGameS.SetActive(false);
        ratebool = false;
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.matchgame");
        PlayerPrefs.SetInt("Rate", 1);
    }

    /// <summary>
    /// Closes the prompt without saving anything, so the next Home shows it again.
    /// </summary>
    public void later()
    {
        RateGameS.SetActive(false);
        ratebool = false;
    }

    /// <summary>
    /// Saves Rate as 1 like rateB but opens no page.
    /// </summary>
    public void never()
    {
        PlayerPrefs.SetInt("Rate", 1);
        ratebool = false;
        RateGameS.SetActive(false);
    }

    /// <summary>
    /// Even a tiny WaitForSeconds resumes no earlier than the next frame, so Update runs at least
    /// once with MenuB false and shows the play screen before setup. Setting BekleB here lifts a
    /// clear left by an earlier Home, so Baslangic's gate only blocks rounds that Home interrupted
    /// before this point.
    /// </summary>
    IEnumerator Bekle()
    {
        yield return new WaitForSeconds(0.0000001f);
        BekleB = true;
        StartCoroutine(Baslangic());
    }

    /// <summary>
    /// Sets up one round and reveals it over about four seconds. It does nothing unless MenuB is
    /// false and BekleB is true. Both the Kategori path and yeniLevel start it, so first and later
    /// rounds share these steps.
    /// </summary>
    IEnumerator Baslangic()
    {
        if (MenuB == false && BekleB == true) { 

        // Every case draws four different indices from its category's embossed array. Embossed
        // sprite i goes on shadow i+1, the plain sprite on Hayvan[i] and into the matching
        // GolgeNSprite, and the animators are then set up.
        switch (kategori)
        {
            case 1:
                int[] sayilar = new int[] { -1, -1, -1, -1 };

                // Draws four different indices by rejection. The array starts as -1s, which no
                // index equals, so every index can be drawn.
                for (int i = 0; i < 4;)
                {
                    // The int overload excludes Length, so e is between 0 and Length-1.
                    // HayvanlarKabartma must hold at least four sprites, or the loop can never
                    // fill all four slots.
                    int e = UnityEngine.Random.Range(0, HayvanlarKabartma.Length);
                    // Example: the draws 5, 2, 5, 9, 0 give sayilar {5, 2, 9, 0}. The second 5 is
                    // rejected and i stays at 2 until 9 is drawn.
                    if (sayilar.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = HayvanlarKabartma[sayilar[0]];
                // The shadow's name becomes its index as text, for example "5", so the object's
                // name tells which sprite was drawn for it.
                Golge1.name = sayilar[0].ToString();
                Golge2.GetComponent<Image>().sprite = HayvanlarKabartma[sayilar[1]];
                Golge2.name = sayilar[1].ToString();
                Golge3.GetComponent<Image>().sprite = HayvanlarKabartma[sayilar[2]];
                Golge3.name = sayilar[2].ToString();
                Golge4.GetComponent<Image>().sprite = HayvanlarKabartma[sayilar[3]];
                Golge4.name = sayilar[3].ToString();

                // Hayvanlar is read with indices bounded by HayvanlarKabartma's length, so the two
                // arrays must line up entry by entry for a slot to match its shadow.
                Hayvan[0].gameObject.GetComponent<Image>().sprite = Hayvanlar[sayilar[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Hayvanlar[sayilar[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Hayvanlar[sayilar[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Hayvanlar[sayilar[3]];

                // Only category 1 assigns controllers, taken from animasyonlar at the same indices
                // as the sprites.
                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = animasyonlar[sayilar[0]];
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = animasyonlar[sayilar[1]];
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = animasyonlar[sayilar[2]];
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = animasyonlar[sayilar[3]];

                // Every animator is left disabled after setup, and nothing in this class enables
                // them again.
                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                // Static copies of the plain sprites, in shadow order.
                Golge1Sprite = Hayvanlar[sayilar[0]];
                Golge2Sprite = Hayvanlar[sayilar[1]];
                Golge3Sprite = Hayvanlar[sayilar[2]];
                Golge4Sprite = Hayvanlar[sayilar[3]];

                break;

            case 2:
                int[] sayilar2 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Category 2 repeats category 1 with the Alphabets arrays. Alphabets must be
                    // at least as long as AlphabetsKabartma.
                    int e = UnityEngine.Random.Range(0, AlphabetsKabartma.Length);
                    if (sayilar2.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar2[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = AlphabetsKabartma[sayilar2[0]];
                Golge1.name = sayilar2[0].ToString();
                Golge2.GetComponent<Image>().sprite = AlphabetsKabartma[sayilar2[1]];
                Golge2.name = sayilar2[1].ToString();
                Golge3.GetComponent<Image>().sprite = AlphabetsKabartma[sayilar2[2]];
                Golge3.name = sayilar2[2].ToString();
                Golge4.GetComponent<Image>().sprite = AlphabetsKabartma[sayilar2[3]];
                Golge4.name = sayilar2[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Alphabets[sayilar2[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Alphabets[sayilar2[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Alphabets[sayilar2[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Alphabets[sayilar2[3]];

                // Clearing the controllers removes any category 1 animation left on these objects
                // by an earlier round.
                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Alphabets[sayilar2[0]];
                Golge2Sprite = Alphabets[sayilar2[1]];
                Golge3Sprite = Alphabets[sayilar2[2]];
                Golge4Sprite = Alphabets[sayilar2[3]];

                break;

            case 3:
                int[] sayilar3 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Numbers arrays. NumbersKabartma bounds the draw and needs at least four
                    // entries.
                    int e = UnityEngine.Random.Range(0, NumbersKabartma.Length);
                    if (sayilar3.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar3[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = NumbersKabartma[sayilar3[0]];
                Golge1.name = sayilar3[0].ToString();
                Golge2.GetComponent<Image>().sprite = NumbersKabartma[sayilar3[1]];
                Golge2.name = sayilar3[1].ToString();
                Golge3.GetComponent<Image>().sprite = NumbersKabartma[sayilar3[2]];
                Golge3.name = sayilar3[2].ToString();
                Golge4.GetComponent<Image>().sprite = NumbersKabartma[sayilar3[3]];
                Golge4.name = sayilar3[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Numbers[sayilar3[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Numbers[sayilar3[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Numbers[sayilar3[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Numbers[sayilar3[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Numbers[sayilar3[0]];
                Golge2Sprite = Numbers[sayilar3[1]];
                Golge3Sprite = Numbers[sayilar3[2]];
                Golge4Sprite = Numbers[sayilar3[3]];

                break;

            case 4:
                int[] sayilar4 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Shapes arrays. The same draw bounded by ShapesKabartma, which Shapes must
                    // match in length or exceed.
                    int e = UnityEngine.Random.Range(0, ShapesKabartma.Length);
                    if (sayilar4.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar4[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = ShapesKabartma[sayilar4[0]];
                Golge1.name = sayilar4[0].ToString();
                Golge2.GetComponent<Image>().sprite = ShapesKabartma[sayilar4[1]];
                Golge2.name = sayilar4[1].ToString();
                Golge3.GetComponent<Image>().sprite = ShapesKabartma[sayilar4[2]];
                Golge3.name = sayilar4[2].ToString();
                Golge4.GetComponent<Image>().sprite = ShapesKabartma[sayilar4[3]];
                Golge4.name = sayilar4[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Shapes[sayilar4[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Shapes[sayilar4[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Shapes[sayilar4[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Shapes[sayilar4[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Shapes[sayilar4[0]];
                Golge2Sprite = Shapes[sayilar4[1]];
                Golge3Sprite = Shapes[sayilar4[2]];
                Golge4Sprite = Shapes[sayilar4[3]];

                break;

            case 5:
                int[] sayilar5 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Foods arrays. FoodsKabartma needs at least four sprites, and Foods needs at
                    // least as many as it.
                    int e = UnityEngine.Random.Range(0, FoodsKabartma.Length);
                    if (sayilar5.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar5[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = FoodsKabartma[sayilar5[0]];
                Golge1.name = sayilar5[0].ToString();
                Golge2.GetComponent<Image>().sprite = FoodsKabartma[sayilar5[1]];
                Golge2.name = sayilar5[1].ToString();
                Golge3.GetComponent<Image>().sprite = FoodsKabartma[sayilar5[2]];
                Golge3.name = sayilar5[2].ToString();
                Golge4.GetComponent<Image>().sprite = FoodsKabartma[sayilar5[3]];
                Golge4.name = sayilar5[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Foods[sayilar5[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Foods[sayilar5[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Foods[sayilar5[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Foods[sayilar5[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Foods[sayilar5[0]];
                Golge2Sprite = Foods[sayilar5[1]];
                Golge3Sprite = Foods[sayilar5[2]];
                Golge4Sprite = Foods[sayilar5[3]];


                break;

            case 6:
                int[] sayilar6 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Cubes arrays. The draw is bounded by CubesKabartma.Length.
                    int e = UnityEngine.Random.Range(0, CubesKabartma.Length);
                    if (sayilar6.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar6[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = CubesKabartma[sayilar6[0]];
                Golge1.name = sayilar6[0].ToString();
                Golge2.GetComponent<Image>().sprite = CubesKabartma[sayilar6[1]];
                Golge2.name = sayilar6[1].ToString();
                Golge3.GetComponent<Image>().sprite = CubesKabartma[sayilar6[2]];
                Golge3.name = sayilar6[2].ToString();
                Golge4.GetComponent<Image>().sprite = CubesKabartma[sayilar6[3]];
                Golge4.name = sayilar6[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Cubes[sayilar6[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Cubes[sayilar6[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Cubes[sayilar6[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Cubes[sayilar6[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Cubes[sayilar6[0]];
                Golge2Sprite = Cubes[sayilar6[1]];
                Golge3Sprite = Cubes[sayilar6[2]];
                Golge4Sprite = Cubes[sayilar6[3]];

                break;

            case 7:
                int[] sayilar7 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Vehicles arrays. The draw is bounded by VehiclesKabartma.Length, and
                    // Vehicles must be indexable up to it.
                    int e = UnityEngine.Random.Range(0, VehiclesKabartma.Length);
                    if (sayilar7.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar7[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = VehiclesKabartma[sayilar7[0]];
                Golge1.name = sayilar7[0].ToString();
                Golge2.GetComponent<Image>().sprite = VehiclesKabartma[sayilar7[1]];
                Golge2.name = sayilar7[1].ToString();
                Golge3.GetComponent<Image>().sprite = VehiclesKabartma[sayilar7[2]];
                Golge3.name = sayilar7[2].ToString();
                Golge4.GetComponent<Image>().sprite = VehiclesKabartma[sayilar7[3]];
                Golge4.name = sayilar7[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Vehicles[sayilar7[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Vehicles[sayilar7[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Vehicles[sayilar7[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Vehicles[sayilar7[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Vehicles[sayilar7[0]];
                Golge2Sprite = Vehicles[sayilar7[1]];
                Golge3Sprite = Vehicles[sayilar7[2]];
                Golge4Sprite = Vehicles[sayilar7[3]];

                break;

            case 8:
                int[] sayilar8 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Fishes arrays. The draw is bounded by FishesKabartma, which needs at least
                    // four entries.
                    int e = UnityEngine.Random.Range(0, FishesKabartma.Length);
                    if (sayilar8.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar8[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = FishesKabartma[sayilar8[0]];
                Golge1.name = sayilar8[0].ToString();
                Golge2.GetComponent<Image>().sprite = FishesKabartma[sayilar8[1]];
                Golge2.name = sayilar8[1].ToString();
                Golge3.GetComponent<Image>().sprite = FishesKabartma[sayilar8[2]];
                Golge3.name = sayilar8[2].ToString();
                Golge4.GetComponent<Image>().sprite = FishesKabartma[sayilar8[3]];
                Golge4.name = sayilar8[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Fishes[sayilar8[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Fishes[sayilar8[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Fishes[sayilar8[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Fishes[sayilar8[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Fishes[sayilar8[0]];
                Golge2Sprite = Fishes[sayilar8[1]];
                Golge3Sprite = Fishes[sayilar8[2]];
                Golge4Sprite = Fishes[sayilar8[3]];

                break;

            case 9:
                int[] sayilar9 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Music arrays. The draw is bounded by MusicKabartma.Length.
                    int e = UnityEngine.Random.Range(0, MusicKabartma.Length);
                    if (sayilar9.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar9[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = MusicKabartma[sayilar9[0]];
                Golge1.name = sayilar9[0].ToString();
                Golge2.GetComponent<Image>().sprite = MusicKabartma[sayilar9[1]];
                Golge2.name = sayilar9[1].ToString();
                Golge3.GetComponent<Image>().sprite = MusicKabartma[sayilar9[2]];
                Golge3.name = sayilar9[2].ToString();
                Golge4.GetComponent<Image>().sprite = MusicKabartma[sayilar9[3]];
                Golge4.name = sayilar9[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Music[sayilar9[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Music[sayilar9[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Music[sayilar9[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Music[sayilar9[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Music[sayilar9[0]];
                Golge2Sprite = Music[sayilar9[1]];
                Golge3Sprite = Music[sayilar9[2]];
                Golge4Sprite = Music[sayilar9[3]];

                break;

            case 10:
                int[] sayilar10 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Dinosaur arrays. The draw is bounded by DinosaurKabartma, and Dinosaur must
                    // be at least as long.
                    int e = UnityEngine.Random.Range(0, DinosaurKabartma.Length);
                    if (sayilar10.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar10[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = DinosaurKabartma[sayilar10[0]];
                Golge1.name = sayilar10[0].ToString();
                Golge2.GetComponent<Image>().sprite = DinosaurKabartma[sayilar10[1]];
                Golge2.name = sayilar10[1].ToString();
                Golge3.GetComponent<Image>().sprite = DinosaurKabartma[sayilar10[2]];
                Golge3.name = sayilar10[2].ToString();
                Golge4.GetComponent<Image>().sprite = DinosaurKabartma[sayilar10[3]];
                Golge4.name = sayilar10[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Dinosaur[sayilar10[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Dinosaur[sayilar10[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Dinosaur[sayilar10[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Dinosaur[sayilar10[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Dinosaur[sayilar10[0]];
                Golge2Sprite = Dinosaur[sayilar10[1]];
                Golge3Sprite = Dinosaur[sayilar10[2]];
                Golge4Sprite = Dinosaur[sayilar10[3]];


                break;

            case 11:
                int[] sayilar11 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Playground arrays. The draw is bounded by PlaygroundKabartma.Length.
                    int e = UnityEngine.Random.Range(0, PlaygroundKabartma.Length);
                    if (sayilar11.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar11[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = PlaygroundKabartma[sayilar11[0]];
                Golge1.name = sayilar11[0].ToString();
                Golge2.GetComponent<Image>().sprite = PlaygroundKabartma[sayilar11[1]];
                Golge2.name = sayilar11[1].ToString();
                Golge3.GetComponent<Image>().sprite = PlaygroundKabartma[sayilar11[2]];
                Golge3.name = sayilar11[2].ToString();
                Golge4.GetComponent<Image>().sprite = PlaygroundKabartma[sayilar11[3]];
                Golge4.name = sayilar11[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Playground[sayilar11[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Playground[sayilar11[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Playground[sayilar11[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Playground[sayilar11[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Playground[sayilar11[0]];
                Golge2Sprite = Playground[sayilar11[1]];
                Golge3Sprite = Playground[sayilar11[2]];
                Golge4Sprite = Playground[sayilar11[3]];


                break;

            case 12:
                int[] sayilar12 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Toys arrays. The draw is bounded by ToysKabartma, which needs at least four
                    // sprites.
                    int e = UnityEngine.Random.Range(0, ToysKabartma.Length);
                    if (sayilar12.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar12[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = ToysKabartma[sayilar12[0]];
                Golge1.name = sayilar12[0].ToString();
                Golge2.GetComponent<Image>().sprite = ToysKabartma[sayilar12[1]];
                Golge2.name = sayilar12[1].ToString();
                Golge3.GetComponent<Image>().sprite = ToysKabartma[sayilar12[2]];
                Golge3.name = sayilar12[2].ToString();
                Golge4.GetComponent<Image>().sprite = ToysKabartma[sayilar12[3]];
                Golge4.name = sayilar12[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Toys[sayilar12[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Toys[sayilar12[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Toys[sayilar12[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Toys[sayilar12[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Toys[sayilar12[0]];
                Golge2Sprite = Toys[sayilar12[1]];
                Golge3Sprite = Toys[sayilar12[2]];
                Golge4Sprite = Toys[sayilar12[3]];

                break;

                case 13:
                 int[] sayilar13 = new int[] { -1, -1, -1, -1 };

                for (int i = 0; i < 4;)
                {
                    // Planes arrays. The draw is bounded by PlanesKabartma.Length, and Planes must
                    // match it.
                    int e = UnityEngine.Random.Range(0, PlanesKabartma.Length);
                    if (sayilar13.Contains(e))
                    {
                        continue;
                    }
                    else
                    {
                        sayilar13[i] = e;
                        i++;
                    }
                }

                Golge1.GetComponent<Image>().sprite = PlanesKabartma[sayilar13[0]];
                Golge1.name = sayilar13[0].ToString();
                Golge2.GetComponent<Image>().sprite = PlanesKabartma[sayilar13[1]];
                Golge2.name = sayilar13[1].ToString();
                Golge3.GetComponent<Image>().sprite = PlanesKabartma[sayilar13[2]];
                Golge3.name = sayilar13[2].ToString();
                Golge4.GetComponent<Image>().sprite = PlanesKabartma[sayilar13[3]];
                Golge4.name = sayilar13[3].ToString();

                Hayvan[0].gameObject.GetComponent<Image>().sprite = Planes[sayilar13[0]];
                Hayvan[1].gameObject.GetComponent<Image>().sprite = Planes[sayilar13[1]];
                Hayvan[2].gameObject.GetComponent<Image>().sprite = Planes[sayilar13[2]];
                Hayvan[3].gameObject.GetComponent<Image>().sprite = Planes[sayilar13[3]];

                HayvanGercek[0].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[1].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[2].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;
                HayvanGercek[3].gameObject.GetComponent<Animator>().runtimeAnimatorController = null;

                HayvanGercek[0].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[1].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[2].gameObject.GetComponent<Animator>().enabled = false;
                HayvanGercek[3].gameObject.GetComponent<Animator>().enabled = false;

                Golge1Sprite = Planes[sayilar13[0]];
                Golge2Sprite = Planes[sayilar13[1]];
                Golge3Sprite = Planes[sayilar13[2]];
                Golge4Sprite = Planes[sayilar13[3]];

                break;
            }


            // The first shadow appears at once. Each later one appears a second after the
            // previous, and only if that one is still active, so a hide from Update after Home
            // stops the chain.
            Golge1.SetActive(true);



            yield return new WaitForSeconds(1);

            if (Golge1.activeSelf)
            {
                Golge2.SetActive(true);
            }

            // Home becomes pressable one second into the round, after setup; yeniLevel turns it
            // off again.
            HomeTusu.interactable = true;

            yield return new WaitForSeconds(1);

            if (Golge2.activeSelf)
            {
                Golge3.SetActive(true);
            }

            yield return new WaitForSeconds(1);

            if (Golge3.activeSelf)
            {
                Golge4.SetActive(true);
            }

            // Cleared after the fourth shadow's step, one second before the piece is spawned.
            hayvanlariyoket = false;

            yield return new WaitForSeconds(1);

            // All four shadows must still be active after the last wait. If Home hid them, no
            // piece is spawned.
            if (
                (Golge1.activeSelf == true) &&
                (Golge2.activeSelf == true) &&
                (Golge3.activeSelf == true) &&
                (Golge4.activeSelf == true))
            {
                // r selects array rastgele(r+1). For example, r = 3 reads rastgele4[0] and clones
                // the Hayvan slot at that index.
                switch (r)
                {
                    case 0:
                        // Instantiate copies the slot as it is now, with the sprite just set.
                        // SetParent keeps the world position, so the clone sits at the world
                        // origin under Canvas.
                        Transform Hayvanlar1 = Instantiate(Hayvan[rastgele1[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar1.SetParent(Canvas.transform);
                        break;

                    case 1:
                        Transform Hayvanlar2 = Instantiate(Hayvan[rastgele2[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar2.SetParent(Canvas.transform);
                        break;

                    case 2:
                        Transform Hayvanlar3 = Instantiate(Hayvan[rastgele3[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar3.SetParent(Canvas.transform);
                        break;

                    case 3:
                        Transform Hayvanlar4 = Instantiate(Hayvan[rastgele4[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar4.SetParent(Canvas.transform);
                        break;

                    case 4:
                        Transform Hayvanlar5 = Instantiate(Hayvan[rastgele5[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar5.SetParent(Canvas.transform);
                        break;

                    case 5:
                        Transform Hayvanlar6 = Instantiate(Hayvan[rastgele6[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar6.SetParent(Canvas.transform);
                        break;

                    case 6:
                        Transform Hayvanlar7 = Instantiate(Hayvan[rastgele7[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar7.SetParent(Canvas.transform);
                        break;

                    case 7:
                        Transform Hayvanlar8 = Instantiate(Hayvan[rastgele8[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar8.SetParent(Canvas.transform);
                        break;

                    case 8:
                        Transform Hayvanlar9 = Instantiate(Hayvan[rastgele9[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar9.SetParent(Canvas.transform);
                        break;

                    case 9:
                        Transform Hayvanlar10 = Instantiate(Hayvan[rastgele10[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar10.SetParent(Canvas.transform);
                        break;

                    case 10:
                        Transform Hayvanlar11 = Instantiate(Hayvan[rastgele11[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar11.SetParent(Canvas.transform);
                        break;

                    case 11:
                        Transform Hayvanlar12 = Instantiate(Hayvan[rastgele12[0]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                        Hayvanlar12.SetParent(Canvas.transform);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Celebrates a finished round and starts the next, about nine seconds in all: a one-second
    /// pause, ninety balloons, seven seconds, an optional interstitial, one more second, then
    /// Baslangic.
    /// </summary>
    IEnumerator yeniLevel()
    {
        // Home is disabled for the whole celebration; the next Baslangic enables it again.
        HomeTusu.interactable = false;
        menuyeDonuldu = false;

        // Must happen before the first yield. Update starts this coroutine on every frame where
        // suankihayvan is 4, so leaving it at 4 would start another copy on each following frame.
        suankihayvan = 0;
        hayvanlariyoket = true;

        yield return new WaitForSeconds(1);

        // Each balloon starts higher than the one before: y = 6 + i/4 uses float division, so i =
        // 0 starts at 6, i = 5 at 7.25 and i = 89 at 28.25.
        for (int i = 0; i < 90; i++)
        {
            // The int overload gives a whole number from -8 to 7, which is stored as a float.
            float x = UnityEngine.Random.Range(-8, 8);
            Transform balon = Instantiate(Balon[0], new Vector3(x, 6 + (i / 4f), 0), Quaternion.Euler(0, 0, 0));
            balon.SetParent(Canvas.transform);
            // The int overload gives a side length from 150 to 249.
            int boyut = UnityEngine.Random.Range(150, 250);
            // The float overload gives a gravity scale between 0.05 and 0.2, so the balloons fall
            // at different speeds.
            float yercekimi = UnityEngine.Random.Range(0.05f, 0.2f);
            // Scale is reset to 1 after parenting, and the random size goes into sizeDelta, so the
            // balloon's size depends only on boyut.
            balon.gameObject.GetComponent<RectTransform>().localScale = new Vector2(1, 1);
            balon.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(boyut, boyut);
            balon.gameObject.GetComponent<Rigidbody2D>().gravityScale = yercekimi;
        }

        yield return new WaitForSeconds(7);

        // GetInt returns 0 when ReklamYok was never saved, so the interstitial is shown unless
        // that key holds 1.
        if (PlayerPrefs.GetInt("ReklamYok") != 1)
        {
            ReklamScript.InsterstitialGoster();
        }

        yield return new WaitForSeconds(1);

        // A fresh r for the round this coroutine starts; rounds started from the menu draw r in
        // their Kategori method instead.
        r = UnityEngine.Random.Range(0, 12);
        hayvanlariyoket = false;


        // If the player went Home during the celebration, no new round starts here, even when a
        // category chosen since then has started its own.
        if (MenuB == false && menuyeDonuldu == false)
        {
            StartCoroutine(Baslangic());
        }
    }

    /// <summary>
    /// Applies MenuB on every frame rather than when it changes, so the visible screen always
    /// follows the flag, and it watches suankihayvan for the end of a round.
    /// </summary>
    private void Update()
    {

        if (MenuB == true)
        {
            MenuCanvas.SetActive(true);

            AppPromo.SetActive(true);

            // Hiding the shadows on every menu frame also ends any reveal still running in
            // Baslangic, since each of its steps needs the previous shadow active.
            Golge1.SetActive(false);
            Golge2.SetActive(false);
            Golge3.SetActive(false);
            Golge4.SetActive(false);

            // Escape quits only from the menu; during play it is not handled here.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                Application.Quit();
            }
        }

        else
        {
            AppPromo.SetActive(false);

            // Uses CanvasS, the static copy that Start sets from Canvas.
            CanvasS.SetActive(true);
            MenuCanvas.SetActive(false);

            // Four marks a finished round. yeniLevel sets suankihayvan to 0 before its first wait,
            // so only one copy starts per finished round.
            if (suankihayvan == 4)
            {
                StartCoroutine(yeniLevel());
            }
        }
    }
}
