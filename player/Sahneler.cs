/*
 * Kur is the builder Oynatici registers. For scene 0, 1 or 2 it creates the objects and components
 * and fills the scripts' public fields; any other number builds nothing. The helpers create an
 * object under a parent at a world position (Nesne, Resim) and wire a button's onClick to a
 * parameterless method of a script, found by name (Dugme). Reflection fills OyunManager fields by
 * name. Placeholder sprites, clips and controllers carry their field's name plus an index, so the
 * checks can read which one a script picked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Builds the game's three scenes as their scripts' inspector fields need them, with blank
/// placeholder art: a sprite, clip or controller is named after its field and index. A button is
/// named after the method its onClick calls.
/// </summary>
public static class Sahneler
{
    public static void Kur(int sahne)
    {
        switch (sahne)
        {
            case 0: Menu(); break;
            case 1: Oyun(); break;
            case 2: LevelBitti(); break;
        }
    }

    // Scene 0: the menu and the category rounds.
    private static void Menu()
    {
        var om = Nesne("OyunManager").AddComponent<OyunManager>();
        // Every public Sprite[] field of OyunManager gets six sprites named after it with 0 to 5
        // appended, for example NumbersKabartma0 to NumbersKabartma5.
        foreach (FieldInfo f in typeof(OyunManager).GetFields().Where(f => f.FieldType == typeof(Sprite[])))
        {
            f.SetValue(om, Resimler(f.Name, 6));
        }
        om.animasyonlar = Enumerable.Range(0, 6).Select(i => new RuntimeAnimatorController { name = "animasyonlar" + i }).ToArray();
        // Twelve different orders of 0-3: every second one of the 24.
        int[][] siralar = Siralar(new List<int> { 0, 1, 2, 3 }).Where((s, i) => i % 2 == 0).ToArray();
        // Siralar yields orders in lexicographic order, so the even-indexed ones give rastgele1 =
        // 0,1,2,3, rastgele2 = 0,2,1,3, rastgele3 = 0,3,1,2, rastgele4 = 1,0,2,3, and so on up to
        // rastgele12.
        for (int k = 1; k <= 12; k++)
        {
            Alan(om, "rastgele" + k, siralar[k - 1]);
        }

        om.Canvas = Nesne("Canvas");
        // The four corners: k=1 at (-300, 200), k=2 at (300, 200), k=3 at (-300, -200) and k=4 at
        // (300, -200). Each Golge and Effect pair shares a corner.
        float[] xler = { -300, 300, -300, 300 }, yler = { 200, 200, -200, -200 };
        for (int k = 1; k <= 4; k++)
        {
            // The outlines and effects start inactive, so Find and look do not see them until the
            // round activates them.
            GameObject golge = Resim("Golge" + k, om.Canvas, xler[k - 1], yler[k - 1], null).gameObject;
            golge.SetActive(false);
            Alan(om, "Golge" + k, golge);
            GameObject efekt = Nesne("Effect" + k, om.Canvas, xler[k - 1], yler[k - 1]);
            efekt.SetActive(false);
            Alan(om, "Effect" + k, efekt);
        }
        // Home sits on Canvas at (0, 400) and starts not interactable.
        om.HomeTusu = Dugme(Nesne("Home", om.Canvas, 0, 400), om, "Home");
        om.HomeTusu.interactable = false;

        om.MenuCanvas = Nesne("MenuCanvas");
        for (int k = 1; k <= 13; k++)
        {
            // The thirteen category buttons call OyunManager methods Kategori1 to Kategori13, so a
            // button name with no matching method makes Dugme throw.
            Dugme(Nesne("Kategori" + k, om.MenuCanvas), om, "Kategori" + k);
        }
        om.SesTusu = Dugme(Nesne("SesTus", om.MenuCanvas), om, "SesTus");
        // The Image lets look show the sound button's sprite in brackets; it prints [] until
        // something assigns a sprite.
        om.SesTusu.gameObject.AddComponent<Image>();
        om.SesAcik = new Sprite { name = "SesAcik" };
        om.SesKapali = new Sprite { name = "SesKapali" };
        foreach (string metod in new[] { "Rate", "MoreGames", "PrivacyPolicy" })
        {
            Dugme(Nesne(metod, om.MenuCanvas), om, metod);
        }
        om.AppPromo = Nesne("AppPromo");
        om.RateGameS = Nesne("RateGameS");
        // The rating answers are created under RateGameS before it is deactivated, so Find cannot
        // reach them while the prompt is hidden.
        foreach (string metod in new[] { "rateB", "later", "never" })
        {
            Dugme(Nesne(metod, om.RateGameS), om, metod);
        }
        om.RateGameS.SetActive(false);

        // One AudioSource serves as the music's Ses and as the sound of the template balloon.
        var muzik = Nesne("SesManager").AddComponent<AudioSource>();
        muzik.gameObject.AddComponent<SesManager>().Ses = muzik;

        // The pieces and the balloons are copies of these, kept under an inactive holder.
        GameObject kalip = Nesne("Kaliplar");
        // The holder is inactive, so the templates stay hidden. A copy made by Instantiate takes
        // only the piece's own active flag, not the holder's, so it shows.
        kalip.SetActive(false);
        om.Hayvan = new Transform[4];
        om.HayvanGercek = new Transform[4];
        for (int i = 0; i < 4; i++)
        {
            om.Hayvan[i] = Resim("Hayvan" + (i + 1), kalip, 0, 0, null).transform;
            om.Hayvan[i].gameObject.AddComponent<HayvanSurukle>();
            GameObject gercek = Nesne("HayvanGercek" + (i + 1), om.Hayvan[i].gameObject);
            // Each piece has a child HayvanGercek with a disabled Animator. Index i of Hayvan and
            // of HayvanGercek always refer to the same piece.
            gercek.AddComponent<Animator>().enabled = false;
            om.HayvanGercek[i] = gercek.transform;
        }
        om.Balon = new[] { Balon(Nesne("Balon", kalip), muzik).transform };

        Nesne("ReklamScript").AddComponent<ReklamScript>();
        Nesne("banner").AddComponent<banner>();
    }

    // Scene 1: the 25 levels of toys and shapes.
    private static void Oyun()
    {
        var oy = Nesne("oyunana").AddComponent<oyunana>();
        GameObject canvas = Nesne("Canvas");
        oy.oyuncaklar = Resimler("oyuncaklar", 100);
        oy.oyuncak = new Image[4];
        oy.kaplama = new Image[4];
        for (int i = 0; i < 4; i++)
        {
            // Toys sit at x = -300, -100, 100 and 300 on y = -200, and the shapes sit at the same
            // x on y = 200. Both start with oyuncaklar0 to oyuncaklar3 in the same order.
            oy.oyuncak[i] = Resim("Oyuncak" + (i + 1), canvas, -300 + 200 * i, -200, oy.oyuncaklar[i]);
            oy.oyuncak[i].gameObject.AddComponent<OyuncakSurukle>().oyun = oy;
            oy.kaplama[i] = Resim("Kaplama" + (i + 1), canvas, -300 + 200 * i, 200, oy.oyuncaklar[i]);
        }
        oy.levelname = Nesne("Level", canvas, 0, 400).AddComponent<Text>();
        // The Geri object carries the level's AudioSource and the back button, and all eight
        // balloons share that source.
        oy.ses = Nesne("Geri", canvas, -400, 400).AddComponent<AudioSource>();
        Dugme(oy.ses.gameObject, oy, "Geri");
        oy.sesklip = new AudioClip { name = "sesklip" };
        // Balloons Balon1 to Balon8 sit on y = 0 at x = -250 for k=1 up to 450 for k=8, 100 apart,
        // and start hidden.
        oy.Balon = Enumerable.Range(1, 8).Select(k => Balon(Nesne("Balon" + k, canvas, -350 + 100 * k, 0), oy.ses).gameObject).ToArray();
        foreach (GameObject balon in oy.Balon)
        {
            balon.SetActive(false);
        }
    }

    // Scene 2: the level-complete screen.
    private static void LevelBitti()
    {
        var lc = Nesne("levelcompleted").AddComponent<levelcompleted>();
        lc.ses = lc.gameObject.AddComponent<AudioSource>();
        lc.sesklip = new AudioClip { name = "sesklip" };
        GameObject canvas = Nesne("Canvas");
        // Each button calls the levelcompleted method of the same name.
        foreach (string metod in new[] { "Menu", "Next", "ShowInterstitial", "LeftAdImg", "RightAdImg" })
        {
            Dugme(Nesne(metod, canvas), lc, metod);
        }
        Nesne("banner").AddComponent<banner>();
    }

    private static GameObject Nesne(string ad, GameObject ust = null, float x = 0, float y = 0)
    {
        var g = new GameObject(ad);
        // SetParent with null puts the object at the root. Setting position afterwards makes x and
        // y world coordinates even under a parent.
        g.transform.SetParent(ust?.transform);
        g.transform.position = new Vector3(x, y, 0);
        return g;
    }

    private static Image Resim(string ad, GameObject ust, float x, float y, Sprite sprite)
    {
        Image resim = Nesne(ad, ust, x, y).AddComponent<Image>();
        resim.sprite = sprite;
        return resim;
    }

    private static Button Dugme(GameObject nesne, MonoBehaviour hedef, string metod)
    {
        Button dugme = nesne.AddComponent<Button>();
        // CreateDelegate binds the named instance method to the target. It throws when the target
        // has no parameterless void method of that name.
        dugme.onClick.AddListener((UnityAction)Delegate.CreateDelegate(typeof(UnityAction), hedef, metod));
        return dugme;
    }

    private static balonlar Balon(GameObject nesne, AudioSource ses)
    {
        nesne.AddComponent<Rigidbody2D>();
        var balon = nesne.AddComponent<balonlar>();
        balon.ses = ses;
        balon.sesklip = new AudioClip { name = "sesklip" };
        // Each balloon gets a Rigidbody2D, its own clip, the given AudioSource, and an onClick
        // that calls its own Balon method.
        Dugme(nesne, balon, "Balon");
        return balon;
    }

    private static Sprite[] Resimler(string alan, int sayi) =>
        Enumerable.Range(0, sayi).Select(i => new Sprite { name = alan + i }).ToArray();

    /// <summary>
    /// GetField gives null for a field that does not exist, so a mistyped name fails at SetValue
    /// with a NullReferenceException.
    /// </summary>
    private static void Alan(OyunManager om, string alan, object deger) => typeof(OyunManager).GetField(alan).SetValue(om, deger);

    /// <summary>
    /// An empty list yields one empty order. Otherwise each value is put first, in turn, ahead of
    /// every order of the rest, so four values give 24 orders. Values must be distinct, because the
    /// filter drops every copy of the chosen value.
    /// </summary>
    private static IEnumerable<int[]> Siralar(List<int> kalan) => kalan.Count == 0
        ? new[] { new int[0] }
        : kalan.SelectMany(s => Siralar(kalan.Where(k => k != s).ToList()).Select(d => d.Prepend(s).ToArray()));
}
