// Stand-in for the Unity engine's values, assets and services (no registry serves the engine): only
// the members that src/ and the player call. What a person would see or hear outside the scene is
// printed, one line each; no rendering, physics or sound.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static float Distance(Vector3 a, Vector3 b)
        {
            Vector3 d = a - b;
            return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);

        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Quaternion
    {
        public static Quaternion Euler(float x, float y, float z) => new Quaternion();
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class RuntimeAnimatorController : Object { }

    public class Animator : Behaviour
    {
        public RuntimeAnimatorController runtimeAnimatorController;
    }

    public class Rigidbody2D : Component
    {
        public float gravityScale = 1;
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;

        public void PlayOneShot(AudioClip clip) => Console.WriteLine("PlayOneShot " + clip.name);
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static int targetFrameRate;

        /// <summary>Online until the player says otherwise.</summary>
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static event Action quitting;

        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

        public static void Quit()
        {
            Console.WriteLine("Quit");
            quitting?.Invoke();
        }
    }

    /// <summary>
    /// Saved as on a device: one file in the program's output folder, read at first use and written
    /// at each change, so scene loads and new starts keep it.
    /// </summary>
    public static class PlayerPrefs
    {
        private static readonly string dosya = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        private static Dictionary<string, int> degerler;

        private static Dictionary<string, int> Degerler => degerler ??= File.Exists(dosya)
            ? File.ReadAllLines(dosya).Select(s => s.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Degerler.TryGetValue(key, out int v) ? v : 0;

        public static void SetInt(string key, int value)
        {
            Degerler[key] = value;
            Yaz();
        }

        public static void DeleteAll()
        {
            Degerler.Clear();
            Yaz();
        }

        private static void Yaz() => File.WriteAllLines(dosya, degerler.Select(d => d.Key + "=" + d.Value));
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.basilan == key;
    }

    public static class Random
    {
        private static readonly System.Random uretec = new System.Random();

        /// <summary>From min up to, not including, max.</summary>
        public static int Range(int min, int max) => uretec.Next(min, max);

        /// <summary>From min up to and including max.</summary>
        public static float Range(float min, float max) => min + (max - min) * (uretec.Next(0x1000001) / 16777216f);
    }
}
