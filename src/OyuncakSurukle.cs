using System.Linq;
using UnityEngine;

/// <summary>
/// A toy of the level scene, on each oyuncak image. Let go on the shape that shows its own sprite,
/// it stays there and counts in oyunana.levelsayaci.
/// </summary>
public class OyuncakSurukle : Surukle
{
    public oyunana oyun;

    protected override bool Birak()
    {
        if (Yerles(oyun.kaplama.Select(k => k.transform).ToArray(), oyun.kaplama.Select(k => k.sprite).ToArray()) < 0)
        {
            return false;
        }
        oyunana.levelsayaci++;
        return true;
    }
}
