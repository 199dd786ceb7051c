using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the scenes through the player's commands and reads what it prints. Each test starts from
/// the statics a fresh run has.
/// </summary>
public abstract class OyunTesti
{
    private readonly StringWriter cikti = new StringWriter();

    protected OyunTesti()
    {
        Console.SetOut(cikti);
        PlayerPrefs.DeleteAll();
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        OyunManager.MenuB = true;
        OyunManager.BekleB = true;
        OyunManager.ratebool = false;
        OyunManager.hayvanlariyoket = false;
        OyunManager.suankihayvan = 0;
        oyunana.levelsayaci = 0;
    }

    /// <summary>Starts the scene and returns what it printed.</summary>
    protected string Baslat(int sahne) => Komut(() => Oynatici.Baslat(sahne));

    /// <summary>Types the commands and returns what they printed.</summary>
    protected string Komut(params string[] satirlar) => Komut(() =>
    {
        foreach (string satir in satirlar)
        {
            Oynatici.Komut(satir);
        }
    });

    /// <summary>Returns what the call printed.</summary>
    protected string Komut(Action eylem)
    {
        cikti.GetStringBuilder().Clear();
        eylem();
        return cikti.ToString();
    }

    protected static T Bul<T>(string ad) => GameObject.Find(ad).GetComponent<T>();

    protected static string[] Adlar(GameObject nesne) =>
        nesne.transform.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.name).ToArray();
}
