using UnityEngine;

/// <summary>
/// The piece of a category round, on each Hayvan slot so that every copy carries it. Matched onto
/// its outline, it counts in OyunManager.suankihayvan and spawns the next piece the way Baslangic
/// spawns the first.
/// </summary>
public class HayvanSurukle : Surukle
{
    // Update is called once per frame
    void Update()
    {
        // Home and yeniLevel set hayvanlariyoket to clear the board.
        if (OyunManager.hayvanlariyoket)
        {
            Destroy(gameObject);
        }
    }

    protected override bool Birak()
    {
        int golge = Yerles(
            new[] { OyunManager.Golge1S.transform, OyunManager.Golge2S.transform, OyunManager.Golge3S.transform, OyunManager.Golge4S.transform },
            new[] { OyunManager.Golge1Sprite, OyunManager.Golge2Sprite, OyunManager.Golge3Sprite, OyunManager.Golge4Sprite });
        if (golge < 0)
        {
            return false;
        }
        new[] { OyunManager.Effect1S, OyunManager.Effect2S, OyunManager.Effect3S, OyunManager.Effect4S }[golge].SetActive(true);
        // The HayvanGercek child; category 1 has given it a controller.
        GetComponentInChildren<Animator>().enabled = true;

        OyunManager.suankihayvan++;
        if (OyunManager.suankihayvan < 4)
        {
            // The rastgele table that r picked gives the slot of the next piece.
            int[][] rastgele =
            {
                OyunManager.rastgele1S, OyunManager.rastgele2S, OyunManager.rastgele3S, OyunManager.rastgele4S,
                OyunManager.rastgele5S, OyunManager.rastgele6S, OyunManager.rastgele7S, OyunManager.rastgele8S,
                OyunManager.rastgele9S, OyunManager.rastgele10S, OyunManager.rastgele11S, OyunManager.rastgele12S
            };
            Transform hayvan = Instantiate(OyunManager.HayvanS[rastgele[OyunManager.r][OyunManager.suankihayvan]], new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
            hayvan.SetParent(OyunManager.CanvasS.transform);
        }
        return true;
    }
}
