using System;
using UnityEngine;

/// <summary>
/// Builds the instances behind XSingleton and XMonoSingleton and runs their OnInit hook once.
/// </summary>
public static class XSingletonCreator
{
    public static T CreateSingleton<T>() where T : class, ISingleton
    {
        // The constructors of singletons are protected or private, so the non-public one is used.
        T instance = (T)Activator.CreateInstance(typeof(T), true);
        instance.OnInit();
        return instance;
    }

    /// <summary>
    /// Reuses a component already placed in the scene; otherwise a GameObject named after the
    /// type is created to host it. Either way it survives scene changes.
    /// </summary>
    public static T CreateMonoSingleton<T>() where T : MonoBehaviour, ISingleton
    {
        T instance = UnityEngine.Object.FindObjectOfType(typeof(T)) as T;
        if (instance == null)
        {
            GameObject go = new GameObject(typeof(T).Name);
            instance = go.AddComponent<T>();
        }
        UnityEngine.Object.DontDestroyOnLoad(instance.gameObject);
        instance.OnInit();
        return instance;
    }
}
