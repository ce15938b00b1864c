// A plain stand-in for the Unity engine, with only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;

    public T GetComponent<T>() where T : Component
    {
        return gameObject.components.Find(c => c is T) as T;
    }
}

public class MonoBehaviour : Component
{
    // Unlike Unity, runs the routine to its end at once: there are no frames.
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext())
        {
        }
    }
}

public class Animator : Component
{
    public void SetBool(string name, bool value)
    {
        Debug.Log(name + " = " + value);
    }
}

public class GameObject
{
    internal List<Component> components = new();

    public bool activeSelf = true;

    public void SetActive(bool value)
    {
        activeSelf = value;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}
