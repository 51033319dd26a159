// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that the
// project's code, SmokeVFX and the start call. Objects have no hierarchy, and the log goes to
// standard error.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Calls OnDestroy on the object's components, then removes them, so that nothing reaches
        /// them any more.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                gameObject.SendMessage("OnDestroy");
                gameObject.Components.Clear();
            }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> Components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            Components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return Components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Calls the method of that name, with no parameters and of any access, on each component
        /// that has one.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in Components.ToList())
            {
                component.GetType()
                    .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                    ?.Invoke(component, null);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>
        /// With no hierarchy, only the object's own components are searched, which Unity searches
        /// first.
        /// </summary>
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }

        public static void LogException(Exception exception, Object context)
        {
            Console.Error.WriteLine($"{exception.GetType().Name}: {exception.Message} ({context?.name})");
        }
    }
}
