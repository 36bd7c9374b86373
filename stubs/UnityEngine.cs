// Stand-in for the Unity engine: only what the scripts, example and tests call; it prints what a player would see or hear.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    internal static List<Object> all = new();
    public string name;
    public Object() { all.Add(this); }
    /// <summary>
    /// Only a null check; Unity also treats destroyed objects as false.
    /// </summary>
    public static implicit operator bool(Object obj) => obj != null;
    public static T FindObjectOfType<T>() where T : Object => all.OfType<T>().LastOrDefault();
}

public class Component : Object { public GameObject gameObject { get; internal set; } }

public class MonoBehaviour : Component { }

public class GameObject : Object
{
    List<Component> components = new();
    public Transform transform { get; }
    public bool activeSelf { get; private set; } = true;

    public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
    /// <summary>
    /// Exact names only; Unity's Find also takes slash-separated paths.
    /// </summary>
    public static GameObject Find(string name) => all.OfType<GameObject>().LastOrDefault(g => g.name == name && g.activeSelf);
    public void SetActive(bool value)
    {
        if (activeSelf != value) Console.WriteLine(name + (value ? " shown" : " hidden"));
        activeSelf = value;
    }
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class Transform : Component
{
    List<Transform> children = new();
    /// <summary>
    /// Only appends; Unity also detaches the child from its old parent.
    /// </summary>
    public void SetParent(Transform parent) => parent.children.Add(this);
    public Transform GetChild(int index) => children[index];
}

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    public static void SetInt(string key, int value) => ints[key] = value;
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
}

public class Animator : Component
{
    public void SetBool(string name, bool value) => Console.WriteLine(gameObject.name + " " + name + " = " + value);
}

public class AudioClip : Object { }

public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip) => Console.WriteLine(clip.name + " played");
}
