/*
 * Gives two lazy singleton bases, one for MonoBehaviour components and one for plain classes, plus
 * an attribute that carries a path string. Reading Instance always calls Init first, which asks
 * XSingletonCreator for an object only while the static slot is empty, so the first read creates
 * it and later reads reuse it. Dispose empties the slot, so the next Instance read creates a new
 * object. The component version also calls Dispose from OnDestroy, which ties the slot to the life
 * of the scene object. Only the plain version locks around the check.
 */
using UnityEngine;

public abstract class XMonoSingleton<T> : MonoBehaviour, ISingleton where T : XMonoSingleton<T>
{
    private static T instance;

    protected XMonoSingleton()
    {
    }

    public static void Init()
    {
        if (XMonoSingleton<T>.instance == null)
        {
            XMonoSingleton<T>.instance = XSingletonCreator.CreateMonoSingleton<T>();
        }
    }

    public static T Instance
    {
        get
        {
            // Init runs on every read, but it does work only the first time or after Dispose has
            // cleared the slot.
            Init();
            return XMonoSingleton<T>.instance;
        }
    }

    public virtual void Initialize()
    {
    }

    public virtual void OnInit()
    {
    }

    protected virtual void OnDestroy()
    {
        // Destroying the component clears the static slot, so a later Instance read creates a new
        // component instead of returning a destroyed one.
        Dispose();
    }

    public void Dispose()
    {
        XMonoSingleton<T>.instance = (T)null;
    }
}

public abstract class XSingleton<T> : ISingleton where T : XSingleton<T>
{
    protected static T instance = (T)null;

    private static object instanceLock = new object();

    protected XSingleton()
    {
    }

    public static void Init()
    {
        // The lock makes the null check and the creation one step, so two threads reading Instance
        // at the same moment cannot both create an object.
        lock (instanceLock)
        {
            if (XSingleton<T>.instance == null)
            {
                XSingleton<T>.instance = XSingletonCreator.CreateSingleton<T>();
            }
        }
    }

    public static T Instance
    {
        get
        {
            Init();
            return instance;
        }
    }

    public virtual void Initialize()
    {
    }

    public virtual void OnInit()
    {
    }

    public void Dispose()
    {
        XSingleton<T>.instance = (T)null;
    }
}

[System.AttributeUsage(System.AttributeTargets.Class)]
public class XMonoSingletonAttribute : System.Attribute
{
    private string absolutePath;
    public XMonoSingletonAttribute(string _relativePath)
    {
        absolutePath = _relativePath;
    }

    public string AbsolutePath
    {
        get
        {
            return absolutePath;
        }
    }
}
