// Stand-in for the Unity engine, which is not rebuilt here: only the few UnityEngine members that
// the project calls. GameObject holds components and delivers SendMessage by reflection, the way
// the engine would; Debug writes to the console.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver,
    }

    public class GameObject
    {
        private List<MonoBehaviour> m_components = new List<MonoBehaviour>();

        /// <summary>
        /// Adds the component and, as the engine does, calls its Awake at once.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            m_components.Add(component);
            Call(component, "Awake", null);
            return component;
        }

        /// <summary>
        /// Calls the named method on every component that has it.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool bReceived = false;
            foreach (MonoBehaviour component in m_components.ToArray())
            {
                bReceived |= Call(component, methodName, value);
            }

            if (!bReceived && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        private static bool Call(MonoBehaviour component, string methodName, object value)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                return false;
            }
            method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
            return true;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            gameObject.SendMessage(methodName, null, options);
        }
    }
}
