// Stand-in for the Unity engine's object model (no registry serves the engine): game objects with
// their components and transforms, only the members that src/ and the player call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        // A destroyed object compares equal to null, as in the engine.
        public static bool operator ==(Object a, Object b)
        {
            bool aYok = (object)a == null || a.destroyed, bYok = (object)b == null || b.destroyed;
            return aYok || bYok ? aYok && bYok : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;

        public override int GetHashCode() => base.GetHashCode();

        public static void Destroy(Object obj)
        {
            // Destruction happens at once in this stub, removing the object and its children from
            // the scene, unlike Unity, which destroys at the end of the current frame.
            if (obj is GameObject g)
            {
                g.transform.parent?.children.Remove(g.transform);
                g.Yoket();
            }
            else if (obj != null)
            {
                obj.destroyed = true;
            }
        }

        /// <summary>
        /// Copies the object of the given component or game object with its components and children,
        /// named name(Clone), at the given position at the scene's root. References between the copied
        /// parts, the onClick listeners included, point at the copies.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject kaynak = original as GameObject ?? ((Component)(Object)original).gameObject;
            var eslesme = new Dictionary<Object, Object>();
            GameObject kopya = kaynak.Kopyala(null, eslesme);
            kopya.name = kaynak.name + "(Clone)";
            // Only the position is applied; the rotation argument is ignored in this stub, unlike
            // Unity, which gives the copy that rotation.
            kopya.transform.localPosition = position;
            foreach (Component c in eslesme.Values.OfType<Component>())
            {
                for (System.Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object deger = f.GetValue(c);
                        if (deger is Object o && eslesme.TryGetValue(o, out Object yeni))
                        {
                            f.SetValue(c, yeni);
                        }
                        else if (deger is UnityEvent olay)
                        {
                            f.SetValue(c, olay.Kopyala(eslesme));
                        }
                    }
                }
            }
            return (T)eslesme[original];
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool aktif = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<RectTransform>();
            Engine.objects.Add(this);
        }

        private GameObject()
        {
            Engine.objects.Add(this);
        }

        public Transform transform => (Transform)components[0];

        public bool activeSelf => aktif;

        public bool activeInHierarchy => aktif && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Only the flag changes in this stub; Unity also calls OnEnable or OnDisable on the
        /// object's scripts.
        /// </summary>
        public void SetActive(bool value) => aktif = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() => components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault();

        /// <summary>The first active object of that name, in the order the scene made them.</summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        internal void Yoket()
        {
            destroyed = true;
            Engine.objects.Remove(this);
            foreach (Component c in components)
            {
                if (c is MonoBehaviour m && m.uyandi && !m.destroyed)
                {
                    m.Cagir("OnDestroy");
                }
                c.destroyed = true;
            }
            foreach (Transform t in transform.children)
            {
                t.gameObject.Yoket();
            }
        }

        internal GameObject Kopyala(Transform ust, Dictionary<Object, Object> eslesme)
        {
            var kopya = new GameObject { name = name, aktif = aktif };
            eslesme[this] = kopya;
            foreach (Component c in components)
            {
                Component k = c.Kopyala();
                k.gameObject = kopya;
                kopya.components.Add(k);
                eslesme[c] = k;
            }
            kopya.transform.parent = ust;
            ust?.children.Add(kopya.transform);
            foreach (Transform t in transform.children)
            {
                t.gameObject.Kopyala(kopya.transform, eslesme);
            }
            return kopya;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>()
        {
            // Inactive children are searched too in this stub, unlike Unity's
            // GetComponentInChildren(), which skips inactive objects.
            T c = GetComponent<T>();
            foreach (Transform t in transform.children)
            {
                if (c == null)
                {
                    c = t.GetComponentInChildren<T>();
                }
            }
            return c;
        }

        internal virtual Component Kopyala() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform parent;
        internal List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Vector3 position
        {
            // World position here is just the sum of local positions, ignoring parents' rotation
            // and scale, unlike Unity.
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }

        /// <summary>Moves under the new parent, keeping the world position.</summary>
        public void SetParent(Transform p)
        {
            Vector3 yer = position;
            parent?.children.Remove(this);
            parent = p;
            p?.children.Add(this);
            position = yer;
        }

        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

        internal override Component Kopyala()
        {
            var t = (Transform)base.Kopyala();
            t.children = new List<Transform>();
            return t;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool uyandi, basladi;

        // Enabled, not destroyed, and on an object active in the hierarchy: Start and Update run.
        internal bool Calisir => enabled && !destroyed && gameObject.activeInHierarchy;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { sahibi = this, adimlar = routine };
            if (c.Ilerle())
            {
                Engine.coroutines.Add(c);
            }
            return c;
        }

        internal void Cagir(string metod) =>
            GetType().GetMethod(metod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);

        internal override Component Kopyala()
        {
            var m = (MonoBehaviour)base.Kopyala();
            m.uyandi = m.basladi = false;
            return m;
        }
    }
}
