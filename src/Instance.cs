/*
 * Lazily returns one component of type T: the cached one, else any found in the loaded scenes,
 * else a new one added to a hidden GameObject flagged HideAndDontSave.
 */
using UnityEngine;






public class Instance<T> where T : UnityEngine.Component
{
	/// <summary>
	/// Returns the instance for this singleton.
	/// </summary>
    public static T Get()
	{
		if(_instance != null)
		{
            return _instance;
		}
		_instance = Object.FindObjectOfType(typeof(T)) as T;
		if(_instance != null)
			return _instance;

        GameObject gameObj = new GameObject
        {
            hideFlags = HideFlags.HideAndDontSave
        };
        _instance = (T)gameObj.AddComponent (typeof (T));
		return _instance;
	}

	#pragma warning disable 0108
	private static T _instance = null;
}
