// Stands in for the Unity engine: only the members the scripts call.
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Mathf
    {
        public static int Max(int a, int b) => System.Math.Max(a, b);
    }

    public struct LayerMask
    {
        public int value;

        public static implicit operator LayerMask(int value) => new LayerMask { value = value };

        public static int NameToLayer(string layerName) =>
            File.ReadLines("ProjectSettings/TagManager.asset")
                .Where(line => line.StartsWith("  -"))
                .Select(line => line[3..].Trim()).ToList().IndexOf(layerName);
    }

    public class Object
    {
        bool destroyed;

        /// <summary>
        /// Marks the object destroyed at once, so it tests false right away; Unity delays
        /// destruction until after the current frame's Update loop.
        /// </summary>
        public static void Destroy(Object obj) => obj.destroyed = true;

        public static implicit operator bool(Object obj) => obj?.destroyed == false;
    }

    public class GameObject : Object
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }

        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, null);
    }
}
