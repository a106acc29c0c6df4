/*
 * Gives a lazily created, shared instance of T through Instance; double-checked locking on Lock
 * makes concurrent first calls create only one T.
 */
using System;



public abstract class Singleton<T> where T : new()
{
    protected Singleton()
    {
    }


    private static readonly System.Object Lock = new object();

    private static T _instance;



    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (Lock)
                {
                    if (_instance == null)
                    {
                        _instance = new T();
                    }
                }
            }
            return _instance;
        }
    }
}
