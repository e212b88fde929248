// Stand-in for Unity's engine services (Time, Debug, SystemInfo, GUILayout) and the inspector and
// component attributes the game's files carry.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();
        public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }
    }

    public static class Debug
    {
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
    }

    public static class SystemInfo
    {
        /// <summary>Settable in the stand-in only, so a host can run the unsupported paths.</summary>
        public static bool supportsImageEffects = true;
    }

    /// <summary>Label and Button print their text as the panel.</summary>
    public static class GUILayout
    {
        static readonly List<string> clicks = new List<string>();

        /// <summary>Stand-in only: the host's input, a click on the button with this text at its next draw.</summary>
        public static void QueueClick(string text) { clicks.Add(text); }

        public static void Label(string text) { Console.WriteLine(text); }

        public static bool Button(string text)
        {
            Console.WriteLine("[" + text + "]");
            return clicks.Remove(text);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
}

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field)]
    public class FormerlySerializedAsAttribute : Attribute { public FormerlySerializedAsAttribute(string oldName) { } }
}

namespace UnityEngine.Timeline
{
    public class TimelineAsset { }
}
