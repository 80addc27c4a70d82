// Stand-in for the Unity engine and its Android runtime, which do not run here. It holds only the
// members the plugin calls; AndroidJavaClass stands for the Android SDK behind the plugin and only
// writes each call as a line on standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        readonly List<object> components = new List<object>();

        /// <summary>
        /// Creates each component and calls its Awake, as Unity does when an object is made.
        /// </summary>
        public GameObject(string name, params Type[] components)
        {
            foreach (Type type in components)
            {
                object component = Activator.CreateInstance(type, true);
                this.components.Add(component);
                type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                    ?.Invoke(component, null);
            }
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }
    }

    public class AndroidJavaObject
    {
        readonly string description;

        public AndroidJavaObject()
        {
        }

        /// <summary>
        /// Stands for a new Java object; it is written as its class and constructor arguments.
        /// </summary>
        public AndroidJavaObject(string className, params object[] args)
        {
            description = className + "(" + string.Join(", ", args) + ")";
        }

        public override string ToString()
        {
            return description ?? base.ToString();
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        /// <summary>
        /// What CallStatic&lt;T&gt; answers, by method name; empty unless a caller fills it.
        /// </summary>
        public static readonly Dictionary<string, object> Answers = new Dictionary<string, object>();

        readonly string className;

        public AndroidJavaClass(string className)
        {
            this.className = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Console.WriteLine("AndroidJavaClass " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            CallStatic(methodName, args);
            return Answers.TryGetValue(methodName, out object answer) ? (T)answer : default(T);
        }
    }
}
