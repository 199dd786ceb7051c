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
    public void J10_LevelStartsFromTheSavedLevel()
    {
        PlayerPrefs.SetInt("Level", 3);
        Baslat(1);
        Assert.Contains("\n  Level \"Level 3\"\n", Komut("look"));
        Assert.Equal(new[] { "oyuncaklar8", "oyuncaklar9", "oyuncaklar10", "oyuncaklar11" }, Resimler("Oyuncak"));
        Assert.Equal(new[] { "oyuncaklar9", "oyuncaklar11", "oyuncaklar8", "oyuncaklar10" }, Resimler("Kaplama"));
        Assert.Contains("Interstitial shown YOUR_GAME_INTERSTITIAL_AD_UNIT_ID", Komut(() => Bul<oyunana>("oyunana").ShowInterstitial()));

        // A level outside 1-25 keeps the scene's own images; offline no ad is requested.
        PlayerPrefs.SetInt("Level", 26);
        Komut("offline");
        Baslat(1);
        Assert.Equal(new[] { "oyuncaklar0", "oyuncaklar1", "oyuncaklar2", "oyuncaklar3" }, Resimler("Kaplama"));
        Komut("online");
        Assert.DoesNotContain("Interstitial", Komut(() => Bul<oyunana>("oyunana").ShowInterstitial()));
    }

    [Fact]
    public void J12_GeriAndTheBackKeyLoadTheMenu()
    {
        Baslat(1);
        Assert.Equal("PlayOneShot sesklip\nLoadScene 0\nBanner shown YOUR_BANNER_AD_UNIT_ID\n", Komut("click Geri", "look").Split("OyunManager\n")[0]);
        Baslat(1);
        Assert.StartsWith("LoadScene 0\n", Komut("key Escape"));
    }

    [Theory]
    [InlineData(3, 4)]
    [InlineData(25, 1)]
    public void J13_LevelCompleteMovesTheLevelOn(int level, int sonraki)
    {
        PlayerPrefs.SetInt("Level", level);
        Baslat(2);
        Assert.Equal(sonraki, PlayerPrefs.GetInt("Level"));
        Assert.Equal("OpenURL https://apps.example/left\nOpenURL https://apps.example/right\n", Komut("click LeftAdImg", "click RightAdImg"));
        Assert.Equal("Interstitial shown YOUR_LEVEL_COMPLETED_INTERSTITIAL_AD_UNIT_ID\n", Komut("click ShowInterstitial"));
        Assert.Contains("\n  Level \"Level " + sonraki + "\"\n", Komut("click Next", "look"));

        Baslat(2);
        Assert.StartsWith("LoadScene 0\n", Komut("click Menu"));
    }

    [Fact]
    public void J13_NoInterstitialOffline()
    {
        Komut("offline");
        Baslat(2);
        Komut("online");
        Assert.Equal("", Komut("click ShowInterstitial"));
    }
}
