// Stand-in for the Unity engine: the UI pieces and events that src/ uses, and the pointer that clicks a button.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine
{
    /// <summary>Nothing is drawn here, so the alpha is not kept.</summary>
    public class CanvasRenderer : Component
    {
        public void SetAlpha(float alpha) { }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = string.Empty;
        public Color color { get; set; } = Color.black;
    }

    public class Button : Behaviour
    {
        public UnityEvent onClick { get; } = new UnityEvent();
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) => listeners.Add(call);
        public void RemoveAllListeners() => listeners.Clear();

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray())
                call();
        }
    }
}

namespace UnityEngine.EventSystems
{
    /// <summary>The player's touch on a button: as in the engine, a disabled or inactive button ignores it.</summary>
    public static class EventSystem
    {
        public static void Click(Button button)
        {
            if (button.enabled && button.gameObject.activeInHierarchy)
                Engine.Run(button.onClick.Invoke, nameof(Button) + ".onClick");
        }
    }
}
