using UnityEngine;


/// <summary>
/// A Singleton pattern class that derives from MonoBehaviour and thus makes its singleton instance globally accessible through 
/// UnitySingleton<YourClass>.Instance while also allowing you to set up initialization parameters in the Unity inspector.
/// </summary>
public class UnitySingleton<T> : MonoBehaviour where T:Component
{
    public UnitySingleton()
    {

    }

    /// <summary>
    /// Returns the instance for this singleton.
    /// </summary>
    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                // This reuses a scene instance first. Otherwise it creates a hidden, unsaved
                // GameObject to host the component.
                _instance = FindObjectOfType(typeof(T)) as T;

                if(_instance == null)
                {
                    GameObject gameObj = new GameObject
                    {
                        name = typeof(T).Name,
                        hideFlags = HideFlags.HideAndDontSave
                    };
                    _instance = (T)gameObj.AddComponent (typeof (T));
                }
            }
            return _instance;
        }
    }

    public virtual void Awake()
    {
        // A component that awakes after the instance is already set to another component keeps
        // the earlier one and skips OnInit.
        if (_instance != null && _instance != this)
        {
            return;
        }
        
        _instance = this as T;
        OnInit();
    }
 

    protected virtual void OnInit()
    {

    }

#pragma warning disable 0108
    private static T _instance = null;
}
