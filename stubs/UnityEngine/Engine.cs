// Stand-in for the Unity engine's main loop, coroutines and scene loading (no registry serves the
// engine). The player calls Engine.Load once and then Engine.Frame, 60 frames a game second.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static long kare;
        internal static KeyCode? basilan;
        internal static int? yuklenecek;

        /// <summary>The objects of the scene at its root, in the order they were made.</summary>
        public static IEnumerable<GameObject> Kokler => objects.Where(g => g.transform.parent == null).ToList();

        /// <summary>
        /// Builds the scene through SceneManager.sceneBuilder, after destroying the one before, and
        /// wakes and starts it.
        /// </summary>
        public static void Load(int index)
        {
            foreach (GameObject g in objects.ToList())
            {
                g.Yoket();
            }
            coroutines.Clear();
            Console.WriteLine("LoadScene " + index);
            SceneManager.sceneBuilder(index);
            Uyandir();
        }

        /// <summary>The key is down for the next frame only.</summary>
        public static void Press(KeyCode key) => basilan = key;

        // Awake, then Start once, for the behaviours of active objects that have not had them.
        private static List<MonoBehaviour> Uyandir()
        {
            List<MonoBehaviour> davranislar = objects.Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour m in davranislar.Where(m => !m.uyandi))
            {
                m.uyandi = true;
                m.Cagir("Awake");
            }
            foreach (MonoBehaviour m in davranislar)
            {
                if (!m.basladi && m.Calisir)
                {
                    m.basladi = true;
                    m.Cagir("Start");
                }
            }
            return davranislar;
        }

        public static void Frame()
        {
            List<MonoBehaviour> davranislar = Uyandir();
            foreach (MonoBehaviour m in davranislar)
            {
                if (m.basladi && m.Calisir)
                {
                    m.Cagir("Update");
                }
            }
            foreach (Coroutine c in coroutines.ToList())
            {
                if (c.sahibi.destroyed || (c.bekle <= kare && !c.Ilerle()))
                {
                    coroutines.Remove(c);
                }
            }
            kare++;
            basilan = null;
            if (yuklenecek is int i)
            {
                yuklenecek = null;
                Load(i);
            }
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour sahibi;
        internal IEnumerator adimlar;
        internal long bekle;

        // Runs to the next yield; WaitForSeconds(s) resumes on the first frame s game seconds on,
        // anything else on the next frame.
        internal bool Ilerle()
        {
            if (!adimlar.MoveNext())
            {
                return false;
            }
            double saniye = adimlar.Current is WaitForSeconds w ? w.saniye : 0;
            bekle = Engine.kare + Math.Max(1, (long)Math.Ceiling(saniye * 60 - 1e-6));
            return true;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float saniye;

        public WaitForSeconds(float seconds) => saniye = seconds;
    }
}
