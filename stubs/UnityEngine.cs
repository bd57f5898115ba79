// Plain stand-in for the Unity engine: only the members this project calls.
using System;

namespace UnityEngine {
    public class SerializeField : Attribute { }
    public class Sprite { public string name; }
    public class GameObject { }
    /// <summary>
    /// Each component gets its own new GameObject, while in Unity gameObject is the object the
    /// component is attached to.
    /// </summary>
    public class MonoBehaviour { public GameObject gameObject = new GameObject(); }
    /// <summary>
    /// Writes to standard output, unlike Unity, which sends it to its own console and log.
    /// </summary>
    public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
}

namespace UnityEngine.Events {
    public delegate void UnityAction();
    public class UnityEvent {
        UnityAction mCalls;
        public void AddListener(UnityAction call) { mCalls += call; }
        public void RemoveListener(UnityAction call) { mCalls -= call; }
        public void Invoke() { mCalls?.Invoke(); }
    }
}

namespace UnityEngine.UI {
    public class Image : MonoBehaviour { public Sprite sprite; }
    public class Button : MonoBehaviour { public Events.UnityEvent onClick = new Events.UnityEvent(); }
}
