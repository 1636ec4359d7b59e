// Stands in for the Unity engine: only the members that the nine scripts call.
using System;

namespace UnityEngine
{
    public class MonoBehaviour { }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }

    public static class Debug
    {
        // Unity's Console is standard output here.
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Mathf
    {
        public static float Pow(float f, float p) => (float)Math.Pow(f, p);
    }
}
