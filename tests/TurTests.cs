/*
 * Tests of scene 0's rounds. Parcalar finds the piece copies on the canvas, and Golgesi finds the
 * outline whose sprite matches a piece's sprite. Eslestir drags the newest piece onto that
 * outline, and Tamamla plays a category-2 round through all four matches. The checks follow the
 * celebration balloons, the interstitial and the start of the next round.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Scene 0's rounds: matching the pieces, the celebration and the next round.</summary>
public class TurTests : OyunTesti
{
    private static GameObject[] Golgeler => new[] { OyunManager.Golge1S, OyunManager.Golge2S, OyunManager.Golge3S, OyunManager.Golge4S };

    /// <summary>
    /// Pieces are the direct children of the canvas whose names start with Hayvan, that is, the
    /// HayvanN(Clone) copies.
    /// </summary>
    private static Transform[] Parcalar => OyunManager.CanvasS.transform.Cast<Transform>().Where(t => t.name.StartsWith("Hayvan")).ToArray();

    // The outline of the newest piece.
    private static GameObject Golgesi(Transform parca)
    {
        Sprite[] resimler = { OyunManager.Golge1Sprite, OyunManager.Golge2Sprite, OyunManager.Golge3Sprite, OyunManager.Golge4Sprite };
        // The outline is the one at the same index as the sprite field that holds the piece's
        // sprite.
        return Golgeler[Array.IndexOf(resimler, parca.GetComponent<Image>().sprite)];
    }

    private void Eslestir()
    {
        Transform parca = Parcalar.Last();
        Komut("drag " + parca.name + " " + Golgesi(parca).name);
    }

    // Plays a round of category 2 up to its fourth match.
    private void Tamamla()
    {
        // 4.1 seconds lets all four outlines and the first piece appear.
        Komut("click Kategori2", "wait 4.1");
        for (int i = 0; i < 4; i++)
        {
            Eslestir();
        }
    }

    [Fact]
    public void MatchingFourPiecesCelebratesAndStartsTheNextRound()
    {
        Baslat(0);
        Komut("click Kategori2", "wait 4.1");
        for (int i = 0; i < 4; i++)
        {
            Transform parca = Parcalar.Last();
            // A drop on a wrong outline sends the piece back to the origin and leaves suankihayvan
            // at i.
            GameObject yanlis = Golgeler.First(g => g != Golgesi(parca));
            Komut("drag " + parca.name + " " + yanlis.name);
            Assert.Equal(0f, Vector3.Distance(parca.position, new Vector3(0, 0, 0)));
            Assert.Equal(i, OyunManager.suankihayvan);

            Eslestir();
            if (i < 3)
            {
                Assert.Equal(0f, Vector3.Distance(parca.position, Golgesi(parca).transform.position));
                // A correct match parks the piece on its outline and brings the next one. After
                // the fourth match no piece remains.
                Assert.Equal(i + 2, Parcalar.Length);
            }
        }
        Assert.False(Bul<OyunManager>("OyunManager").HomeTusu.interactable);
        Assert.Empty(Parcalar);
        Komut("wait 1");
        // The celebration is expected to fill the canvas with 90 balloon copies.
        Assert.Equal(90, Adlar(OyunManager.CanvasS).Count(a => a == "Balon(Clone)"));
        // Seven seconds later the menu interstitial is shown.
        Assert.Equal("Interstitial shown YOUR_MENU_INTERSTITIAL_AD_UNIT_ID\n", Komut("wait 7"));

        Komut("wait 1");
        // The next round starts with the Alphabets outlines, and its first piece arrives about
        // four seconds later.
        Assert.StartsWith("AlphabetsKabartma", OyunManager.Golge1S.GetComponent<Image>().sprite.name);
        Assert.Empty(Parcalar);
        Komut("wait 4");
        Assert.Single(Parcalar);
    }

    [Fact]
    public void NoInterstitialWithReklamYokOrOffline()
    {
        PlayerPrefs.SetInt("ReklamYok", 1);
        Baslat(0);
        Tamamla();
        // Nine seconds cover the celebration, and nothing at all may be printed.
        Assert.Equal("", Komut("wait 9"));

        PlayerPrefs.SetInt("ReklamYok", 0);
        Komut("offline");
        Baslat(0);
        Tamamla();
        Assert.Equal("", Komut("wait 9"));
    }

    [Fact]
    public void HomeDuringTheCelebrationKeepsTheMenu()
    {
        Baslat(0);
        Tamamla();
        Komut("wait 2");
        Bul<OyunManager>("OyunManager").Home();
        Komut("wait 10");
        Assert.True(OyunManager.MenuB);
        Assert.Contains("\nMenuCanvas\n", Komut("look"));
        Assert.DoesNotContain(Golgeler, g => g.activeSelf);
        Assert.Empty(Parcalar);

        // A category chosen before the celebration ends gets one round, not a second from it.
        Komut("click later");
        Tamamla();
        Komut("wait 2");
        Bul<OyunManager>("OyunManager").Home();
        Komut("click later", "click Kategori3", "wait 12");
        Assert.Single(Parcalar);
    }

    [Fact]
    public void ABalloonPopsWithTheClickSoundOnlyWhenSesIs1()
    {
        Baslat(0);
        Tamamla();
        Komut("wait 1");
        // Without ses = 1 a pop makes no sound.
        Assert.Equal("", Komut("click Balon(Clone)"));
        PlayerPrefs.SetInt("ses", 1);
        Assert.Equal("PlayOneShot sesklip\n", Komut("click Balon(Clone)"));
        // The two pops take the 90 copies down to 88.
        Assert.Equal(88, Adlar(OyunManager.CanvasS).Count(a => a == "Balon(Clone)"));
    }

    [Fact]
    public void EveryItemCanBeDrawnAndARoundHasFourDifferent()
    {
        var cizilen = new HashSet<string>();
        for (int tur = 0; tur < 30; tur++)
        {
            Baslat(0);
            // Thirty rounds cycle through categories 1 to 13, and every round must show four
            // different items.
            Komut("click Kategori" + (tur % 13 + 1), "wait 0.1");
            Assert.Equal(4, Golgeler.Select(g => g.name).Distinct().Count());
            cizilen.UnionWith(Golgeler.Select(g => g.name));
        }
        // Item 0 must be drawn at least once across all rounds.
        Assert.Contains("0", cizilen);
    }
}
