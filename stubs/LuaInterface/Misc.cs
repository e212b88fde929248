// Stand-in for ToLua's small runtime types: LuaCSFunction, LuaException, the callback and export
// attributes, Debugger and LuaMisc.
using System;
using System.Linq;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class NoToLuaAttribute : Attribute { }

    public static class Debugger
    {
        public static void Log(string format, params object[] args)
        {
            Console.WriteLine(string.Format(format, args));
        }
    }

    public static class LuaMisc
    {
        /// <summary>The C# spelling of a type, e.g. System.Action&lt;System.Boolean&gt;.</summary>
        public static string GetTypeName(Type t)
        {
            if (t.IsArray) return GetTypeName(t.GetElementType()) + "[]";
            string name = t.IsNested ? GetTypeName(t.DeclaringType) + "." + t.Name : (t.Namespace == null ? "" : t.Namespace + ".") + t.Name;
            if (!t.IsGenericType) return name;
            return name.Substring(0, name.IndexOf('`')) + "<" + string.Join(",", t.GetGenericArguments().Select(GetTypeName)) + ">";
        }
    }
}
