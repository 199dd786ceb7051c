// Stand-in for the Unity engine's UI, events, drag handlers and scene manager (no registry serves
// the engine): only the members that src/ and the player call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class Text : Behaviour
    {
        public string text;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public Events.UnityEvent onClick = new Events.UnityEvent();

        public Image image => GetComponent<Image>();
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private List<UnityAction> dinleyiciler = new List<UnityAction>();

        public void AddListener(UnityAction call) => dinleyiciler.Add(call);

        public void Invoke()
        {
            foreach (UnityAction a in dinleyiciler.ToList())
            {
                a();
            }
        }

        // For a copied object: a listener on a copied component calls the copy.
        internal UnityEvent Kopyala(Dictionary<Object, Object> eslesme) => new UnityEvent
        {
            dinleyiciler = dinleyiciler.Select(a => a.Target is Object o && eslesme.TryGetValue(o, out Object yeni)
                ? (UnityAction)Delegate.CreateDelegate(typeof(UnityAction), yeni, a.Method) : a).ToList()
        };
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
    }

    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Builds scene i anew; the player sets it, as the engine's build settings would.</summary>
        public static Action<int> sceneBuilder;

        /// <summary>Loads at the end of the frame.</summary>
        public static void LoadScene(int sceneBuildIndex) => Engine.yuklenecek = sceneBuildIndex;
    }
}
