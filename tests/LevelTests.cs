/*
 * Each test seeds PlayerPrefs, loads scene 1 or 2 with Baslat and drives it with the same text
 * commands the player reads. The checks compare the text those commands print, the look listing
 * and object state. Resimler reads the sprite names of four numbered Images, and Tamamla uses it
 * to drag every toy onto its matching shape.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Scene 1's levels and scene 2's level-complete screen.</summary>
public class LevelTests : OyunTesti
{
    private static string[] Resimler(string ad) =>
        Enumerable.Range(1, 4).Select(k => Bul<Image>(ad + k).sprite.name).ToArray();

    [Fact]
    public void LevelStartsFromTheSavedLevel()
    {
        PlayerPrefs.SetInt("Level", 3);
        Baslat(1);
        // The toys are expected to start at sprite 4×(level−1): level 3 gives oyuncaklar8 to
        // oyuncaklar11, and the shapes show the same four in another order.
        Assert.Contains("\n  Level \"Level 3\"\n", Komut("look"));
        Assert.Equal(new[] { "oyuncaklar8", "oyuncaklar9", "oyuncaklar10", "oyuncaklar11" }, Resimler("Oyuncak"));
        Assert.Equal(new[] { "oyuncaklar9", "oyuncaklar11", "oyuncaklar8", "oyuncaklar10" }, Resimler("Kaplama"));
        Assert.Contains("Interstitial shown YOUR_GAME_INTERSTITIAL_AD_UNIT_ID", Komut(() => Bul<oyunana>("oyunana").ShowInterstitial()));

        // A level outside 1-25 keeps the scene's own images; offline no ad is requested.
        PlayerPrefs.SetInt("Level", 26);
        // Offline is in force only while the scene loads and is undone before ShowInterstitial, so
        // the check is that nothing was prepared at load time.
        Komut("offline");
        Baslat(1);
        Assert.Equal(new[] { "oyuncaklar0", "oyuncaklar1", "oyuncaklar2", "oyuncaklar3" }, Resimler("Kaplama"));
        Komut("online");
        Assert.DoesNotContain("Interstitial", Komut(() => Bul<oyunana>("oyunana").ShowInterstitial()));
    }

    // Drags each toy onto the shape that shows its sprite.
    private void Tamamla()
    {
        for (int i = 1; i <= 4; i++)
        {
            // IndexOf gives the 0-based position of the toy's sprite among the shapes, and +1
            // turns it into the shape number. At level 3, Oyuncak1 shows oyuncaklar8, which the
            // third shape shows, so it goes onto Kaplama3.
            Komut("drag Oyuncak" + i + " Kaplama" + (1 + Array.IndexOf(Resimler("Kaplama"), Bul<Image>("Oyuncak" + i).sprite.name)));
        }
    }

    [Fact]
    public void MatchingFourToysCompletesTheLevel()
    {
        PlayerPrefs.SetInt("Level", 5);
        Baslat(1);
        Transform oyuncak = Bul<Transform>("Oyuncak1");
        Vector3 yeri = oyuncak.position;
        // At level 5, Kaplama1 is a wrong shape for Oyuncak1, so the toy is expected back where it
        // was with no count. Its match is Kaplama4.
        Komut("drag Oyuncak1 Kaplama1");
        Assert.Equal(0f, Vector3.Distance(yeri, oyuncak.position));
        Assert.Equal(0, oyunana.levelsayaci);

        Komut("drag Oyuncak1 Kaplama4");
        Assert.Equal(0f, Vector3.Distance(Bul<Transform>("Kaplama4").position, oyuncak.position));
        Assert.Equal(1, oyunana.levelsayaci);
        // A toy already matched must not count a second time.
        Komut("drag Oyuncak1 Kaplama1");
        Assert.Equal(1, oyunana.levelsayaci);

        Tamamla();
        Assert.Equal(Enumerable.Range(1, 8).Select(k => "Balon" + k), Adlar(GameObject.Find("Canvas")).Where(a => a.StartsWith("Balon")));
        // Three seconds, or 180 frames, clear the balloons. The next second shows the
        // interstitial, then loads scene 2, whose banner appears.
        Komut("wait 3");
        Assert.DoesNotContain(Adlar(GameObject.Find("Canvas")), a => a.StartsWith("Balon"));
        Assert.Equal("Interstitial shown YOUR_GAME_INTERSTITIAL_AD_UNIT_ID\nLoadScene 2\nBanner shown YOUR_BANNER_AD_UNIT_ID\n", Komut("wait 1"));
        Assert.Equal(6, PlayerPrefs.GetInt("Level"));

        Assert.Contains("\n  Level \"Level 6\"\n", Komut("click Next", "look"));
        Assert.Equal(0, oyunana.levelsayaci);

        Komut("offline");
        Baslat(1);
        Tamamla();
        // Offline, the same four seconds only load scene 2: no interstitial and no banner.
        Assert.Equal("LoadScene 2\n", Komut("wait 4"));
    }

    [Fact]
    public void ABalloonPopsInTheLevelAndTheCleanUpSkipsIt()
    {
        PlayerPrefs.SetInt("Level", 2);
        Baslat(1);
        Tamamla();
        // Popped balloons leave the canvas at once; the cleanup after three seconds still removes
        // the other six.
        Komut("click Balon2", "click Balon5");
        Assert.Equal(new[] { "Balon1", "Balon3", "Balon4", "Balon6", "Balon7", "Balon8" }, Adlar(GameObject.Find("Canvas")).Where(a => a.StartsWith("Balon")));
        Komut("wait 3");
        Assert.DoesNotContain(Adlar(GameObject.Find("Canvas")), a => a.StartsWith("Balon"));
    }

    [Fact]
    public void GeriAndTheBackKeyLoadTheMenu()
    {
        Baslat(1);
        // Splitting at the OyunManager line keeps only the output printed before the menu's
        // listing starts.
        Assert.Equal("PlayOneShot sesklip\nLoadScene 0\nBanner shown YOUR_BANNER_AD_UNIT_ID\n", Komut("click Geri", "look").Split("OyunManager\n")[0]);
        Baslat(1);
        Assert.StartsWith("LoadScene 0\n", Komut("key Escape"));
    }

    [Theory]
    [InlineData(3, 4)]
    [InlineData(25, 1)]
    public void LevelCompleteMovesTheLevelOn(int level, int sonraki)
    {
        PlayerPrefs.SetInt("Level", level);
        Baslat(2);
        Assert.Equal(sonraki, PlayerPrefs.GetInt("Level"));
        Assert.Equal("OpenURL https://apps.example/left\nOpenURL https://apps.example/right\n", Komut("click LeftAdImg", "click RightAdImg"));
        Assert.Equal("Interstitial shown YOUR_LEVEL_COMPLETED_INTERSTITIAL_AD_UNIT_ID\n", Komut("click ShowInterstitial"));
        Assert.Contains("\n  Level \"Level " + sonraki + "\"\n", Komut("click Next", "look"));

        Baslat(2);
        // Menu is expected to destroy the banner before loading scene 0.
        Assert.StartsWith("Banner destroyed YOUR_BANNER_AD_UNIT_ID\nLoadScene 0\n", Komut("click Menu"));
    }

    [Fact]
    public void NoInterstitialOffline()
    {
        Komut("offline");
        Baslat(2);
        Komut("online");
        // A scene loaded offline stays silent on ShowInterstitial even after going back online.
        Assert.Equal("", Komut("click ShowInterstitial"));
    }
}
