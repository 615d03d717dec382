// Stand-in for the Unity engine, not the engine itself: the UI components and events, with only
// the members the game's scripts call. Nothing is drawn; the player's `show` reads the texts.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
        public void Invoke(T0 arg) { foreach (var l in listeners.ToArray()) l(arg); }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
        public int fontSize = 14;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable { }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        bool on;
        public bool isOn { get { return on; } set { if (on == value) return; on = value; onValueChanged.Invoke(value); } }
        /// <summary>What a click on the toggle does: flips it.</summary>
        public void Click() { isOn = !isOn; }
    }

    public class Slider : Selectable
    {
        float v;
        /// <summary>From 0 to 1.</summary>
        public float value { get { return v; } set { v = Mathf.Clamp01(value); } }
    }
}
