/*
 * Runs the game from typed text: the static constructor registers Sahneler.Kur as the scene
 * builder before anything loads, Main loads the scene named by the first argument (0 when none)
 * and then hands each input line to Komut. Komut carries out one command and then calls
 * Engine.Frame once per frame, usually once. The shared flag bitti ends both the read loop and the
 * frame loop; the quit command or the application's quitting event sets it. Bak prints the active
 * hierarchy, and Surukle plays a drag through an object's drag handlers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The start: does the engine's part of loading the scenes and passing on input. It reads typed
/// commands, one a line, and runs one frame after each.
/// </summary>
public static class Oynatici
{
    public static bool bitti;

    /// <summary>
    /// A static constructor runs before Main or any other static member is used, so the builder is
    /// in place before the first Engine.Load.
    /// </summary>
    static Oynatici()
    {
        SceneManager.sceneBuilder = Sahneler.Kur;
        Application.quitting += () => bitti = true;
    }

    public static void Main(string[] args)
    {
        // int.Parse throws on an argument that is not a whole number.
        Baslat(args.Length > 0 ? int.Parse(args[0]) : 0);
        string satir;
        // The loop ends when input runs out, because ReadLine then gives null, or as soon as a
        // command or the quitting event sets bitti.
        while (!bitti && (satir = Console.ReadLine()) != null)
        {
            Komut(satir);
        }
    }

    /// <summary>Loads the scene, as the editor plays an open scene.</summary>
    public static void Baslat(int sahne)
    {
        // Clearing bitti lets a run that has quit load again, since Baslat can be called many
        // times in one process.
        bitti = false;
        Engine.Load(sahne);
    }

    public static void Komut(string satir)
    {
        // RemoveEmptyEntries drops the empty words that repeated spaces would make. An empty or
        // all-space line gives no words, so FirstOrDefault is null and the null case only runs the
        // single frame.
        string[] k = satir.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Every command advances one frame, including unknown ones and those with the wrong
        // argument count; only wait changes the count.
        int kareler = 1;
        switch (k.FirstOrDefault())
        {
            case "look":
                Bak(Engine.Kokler, 0);
                break;
            // A command whose guard fails, such as click with no name, falls through to default
            // and prints the help line.
            case "click" when k.Length == 2:
                // Find gives null for a missing or inactive object, and ?. then skips
                // GetComponent, so both cases print the message.
                Button dugme = GameObject.Find(k[1])?.GetComponent<Button>();
                if (dugme != null && dugme.enabled && dugme.interactable)
                {
                    dugme.onClick.Invoke();
                }
                else
                {
                    Console.WriteLine("no button to click: " + k[1]);
                }
                break;
            case "drag" when k.Length == 3:
                Surukle(GameObject.Find(k[1]), GameObject.Find(k[2]));
                break;
            // Enum.TryParse matches case-sensitively here, so the key must be spelled as a KeyCode
            // name such as Escape.
            case "key" when k.Length == 2 && Enum.TryParse(k[1], out KeyCode tus):
                Engine.Press(tus);
                break;
            case "wait" when k.Length == 2 && float.TryParse(k[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float saniye):
                // The count assumes 60 frames a second: wait 1.1 runs 66 frames and wait 0.1 runs
                // 6. Zero or negative seconds give a count of 0 or less, so no frame runs.
                kareler = (int)Math.Round(saniye * 60);
                break;
            case "offline":
                Application.internetReachability = NetworkReachability.NotReachable;
                break;
            case "online":
                Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
                break;
            case "quit":
                bitti = true;
                break;
            case null:
                break;
            default:
                Console.WriteLine("commands: look, click NAME, drag NAME ONTO, key Escape, wait SECONDS, offline, online, quit");
                break;
        }
        // The check on bitti stops the frames as soon as one of them quits. After quit, no frame
        // runs at all.
        for (int i = 0; i < kareler && !bitti; i++)
        {
            Engine.Frame();
        }
    }

    // Drags the object from where it stands and lets go over the other.
    private static void Surukle(GameObject nesne, GameObject hedef)
    {
        if (nesne == null || hedef == null)
        {
            Console.WriteLine("nothing to drag there");
            return;
        }
        // One event object is reused. Begin-drag sees the object's own world position, then the
        // position moves to the target, so OnDrag and OnEndDrag both see the target's position. A
        // missing handler is skipped.
        var olay = new PointerEventData { position = nesne.transform.position };
        nesne.GetComponent<IBeginDragHandler>()?.OnBeginDrag(olay);
        olay.position = hedef.transform.position;
        nesne.GetComponent<IDragHandler>()?.OnDrag(olay);
        nesne.GetComponent<IEndDragHandler>()?.OnEndDrag(olay);
    }

    // The active objects, one a line, indented by depth; siblings of one name show once, with a count.
    private static void Bak(IEnumerable<GameObject> nesneler, int derinlik)
    {
        // Inactive objects are skipped together with their whole subtree. Grouping by name shows
        // same-named siblings once, and only the first of them is described and descended into; 90
        // copies named Balon(Clone) print as one line ending in x90.
        foreach (IGrouping<string, GameObject> grup in nesneler.Where(g => g.activeSelf).GroupBy(g => g.name))
        {
            GameObject g = grup.First();
            // Each level of depth adds two spaces, so a child of a root object starts with two
            // spaces.
            string satir = new string(' ', 2 * derinlik) + g.name + (grup.Count() > 1 ? " x" + grup.Count() : "");
            if (g.GetComponent<Image>() is Image resim)
            {
                // An Image with no sprite prints as [].
                satir += " [" + (resim.sprite == null ? "" : resim.sprite.name) + "]";
            }
            if (g.GetComponent<Text>() is Text yazi)
            {
                satir += " \"" + yazi.text + "\"";
            }
            if (g.GetComponent<Button>() is Button dugme && !dugme.interactable)
            {
                satir += " (not interactable)";
            }
            if (g.GetComponent<AudioSource>() is AudioSource ses)
            {
                // The invariant culture keeps the decimal point as a dot whatever the machine's
                // locale.
                satir += " volume=" + ses.volume.ToString(CultureInfo.InvariantCulture);
            }
            if (g.GetComponent<Animator>() is Animator animator && animator.enabled)
            {
                satir += " animator on";
            }
            Console.WriteLine(satir);
            // The recursion descends only into the children of the first object of the group.
            Bak(g.transform.Cast<Transform>().Select(t => t.gameObject), derinlik + 1);
        }
    }
}
