/*
 * Tests of scene 0's menu. Each starts the menu with Baslat, clicks and waits through Komut, and
 * checks printed output, the look listing, PlayerPrefs and OyunManager's static objects. A round
 * is opened with a category click, and its Home button becomes usable about a second later, which
 * is why several tests wait 1.1 seconds before clicking Home.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Scene 0's menu: start, choosing a category, sound, Home and the rating prompt, pages, back key.</summary>
public class MenuTests : OyunTesti
{
    [Fact]
    public void StartsAtTheMenuWithTheBannerOnlyOnline()
    {
        // Baslat returns what loading printed, so the banner line shows it was requested.
        Assert.Contains("Banner shown YOUR_BANNER_AD_UNIT_ID", Baslat(0));
        string bak = Komut("look");
        Assert.Contains("\nMenuCanvas\n", bak);
        Assert.Contains("\nAppPromo\n", bak);
        // Two spaces of indent mean SesTus is listed as a child of MenuCanvas, showing the
        // sound-on sprite at start.
        Assert.Contains("  SesTus [SesAcik]\n", bak);
        // The outlines and effects under Canvas start hidden, so only Home is expected there.
        Assert.Equal(new[] { "Home" }, Adlar(OyunManager.CanvasS));

        Komut("offline");
        Assert.DoesNotContain("Banner shown", Baslat(0));
    }

    [Fact]
    public void CategoryShowsFourDifferentItemsOneASecondThenThePiece()
    {
        Baslat(0);
        // A tenth of a second, or 6 frames, is enough for the round to choose its four items.
        Komut("click Kategori3", "wait 0.1");
        var om = Bul<OyunManager>("OyunManager");
        GameObject[] golgeler = { OyunManager.Golge1S, OyunManager.Golge2S, OyunManager.Golge3S, OyunManager.Golge4S };
        Assert.Equal(4, golgeler.Select(g => g.name).Distinct().Count());
        for (int k = 0; k < 4; k++)
        {
            // Each outline is expected to carry its item's index as its name, and that index also
            // ends the outline's Kabartma sprite and the piece's sprite. An outline named 4 would
            // show NumbersKabartma4.
            Assert.Equal("NumbersKabartma" + golgeler[k].name, golgeler[k].GetComponent<Image>().sprite.name);
            Assert.Equal("Numbers" + golgeler[k].name, om.Hayvan[k].GetComponent<Image>().sprite.name);
        }
        // The outlines appear one a second, and Home becomes usable after the first second.
        Assert.Equal(new[] { true, false, false, false }, golgeler.Select(g => g.activeSelf));
        Assert.False(om.HomeTusu.interactable);

        Komut("wait 1");
        Assert.Equal(new[] { true, true, false, false }, golgeler.Select(g => g.activeSelf));
        Assert.True(om.HomeTusu.interactable);

        Komut("wait 2");
        Assert.True(golgeler.All(g => g.activeSelf));
        Assert.DoesNotContain(Adlar(OyunManager.CanvasS), ad => ad.EndsWith("(Clone)"));
        // After three seconds all four outlines are out but there is still no piece; the fourth
        // second brings the first copy, at the origin.
        Komut("wait 1");
        Transform parca = OyunManager.CanvasS.transform.Cast<Transform>().Single(t => t.name.EndsWith("(Clone)"));
        Assert.Equal(0f, Vector3.Distance(parca.position, new Vector3(0, 0, 0)));

        // Category 1 gives the animals the controllers of the same index.
        Baslat(0);
        Komut("click Kategori1", "wait 0.1");
        om = Bul<OyunManager>("OyunManager");
        Assert.Equal(new[] { OyunManager.Golge1S, OyunManager.Golge2S, OyunManager.Golge3S, OyunManager.Golge4S }.Select(g => "animasyonlar" + g.name),
            om.HayvanGercek.Select(h => h.GetComponent<Animator>().runtimeAnimatorController.name));
    }

    [Fact]
    public void SoundButtonSwapsSpriteAndMusicVolume()
    {
        Baslat(0);
        // Each click toggles both the sprite and the music volume, between 0 and 1.
        Assert.Contains("SesTus [SesKapali]", Komut("click SesTus", "look"));
        Assert.Equal(0, SesManager.SesS.volume);
        Assert.Contains("SesTus [SesAcik]", Komut("click SesTus", "look"));
        Assert.Equal(1, SesManager.SesS.volume);
    }

    [Fact]
    public void HomeOpensTheRatingPromptThatBlocksTheCategories()
    {
        Baslat(0);
        // Waiting 1.1 seconds, or 66 frames, gets past the second that Home stays disabled.
        Komut("click Kategori2", "wait 1.1", "click Home");
        string bak = Komut("look");
        Assert.Contains("\nRateGameS\n", bak);
        Assert.Contains("\nMenuCanvas\n", bak);
        Assert.Equal(new[] { "Home" }, Adlar(OyunManager.CanvasS));

        // While the prompt is open, a category click starts no round: the menu flag stays set and
        // no outline appears.
        Komut("click Kategori4", "wait 1");
        Assert.True(OyunManager.MenuB);
        Assert.False(OyunManager.Golge1S.activeSelf);

        // With Rate set to 1 the prompt is not shown again.
        PlayerPrefs.SetInt("Rate", 1);
        Komut("click later", "click Kategori4", "wait 1.1", "click Home");
        Assert.DoesNotContain("RateGameS", Komut("look"));
    }

    [Theory]
    [InlineData("rateB", 1)]
    [InlineData("later", 0)]
    [InlineData("never", 1)]
    public void RatingPromptAnswers(string cevap, int rate)
    {
        Baslat(0);
        Komut("click Kategori5", "wait 1.1", "click Home");
        string cikti = Komut("click " + cevap);
        // Only rateB is expected to open the store page.
        Assert.Equal(cevap == "rateB", cikti.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.matchgame"));
        Assert.Equal(rate, PlayerPrefs.GetInt("Rate"));
        Assert.DoesNotContain("RateGameS", Komut("look"));

        Komut("click Kategori5", "wait 1.1", "click Home");
        // rateB and never save Rate = 1, which keeps the prompt away next time; later saves 0, so
        // it comes back.
        Assert.Equal(rate != 1, Komut("look").Contains("RateGameS"));
    }

    [Fact]
    public void MenuPagesOpen()
    {
        Baslat(0);
        Assert.Equal(
            "OpenURL https://play.google.com/store/apps/details?id=com.example.matchgame\n" +
            "OpenURL https://play.google.com/store/apps/dev?id=DEVELOPER_ID\n" +
            "OpenURL http://kidsapps.example/PrivacyPolicy/\n",
            Komut("click Rate", "click MoreGames", "click PrivacyPolicy"));
    }

    [Fact]
    public void BackKeyQuitsFromTheMenuOnly()
    {
        Baslat(0);
        Komut("click Kategori6", "wait 1");
        // Escape during a round does nothing; from the menu it quits and sets bitti.
        Assert.DoesNotContain("Quit", Komut("key Escape"));
        Assert.False(Oynatici.bitti);

        Komut("click Home", "click later");
        Assert.Contains("Quit", Komut("key Escape"));
        Assert.True(Oynatici.bitti);
    }
}
