// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).scene = new Scene { name = "DontDestroyOnLoad" };
        }
    }

    public class GameObject : Object
    {
        public Scene scene = SceneManager.GetActiveScene();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            // Only Awake is called; Unity also calls OnEnable and Start.
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> prefs = new();
        public static string GetString(string key, string defaultValue) => prefs.GetValueOrDefault(key) as string ?? defaultValue;
        public static void SetString(string key, string value) => prefs[key] = value;
        public static void SetInt(string key, int value) => prefs[key] = value;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        static Scene active;
        public static Scene GetActiveScene() => active;
        /// <summary>
        /// Swaps at once, destroying nothing; Unity finishes loading next frame and destroys
        /// objects not kept alive.
        /// </summary>
        public static void LoadScene(string name) => active = new Scene { name = name };
    }
}
