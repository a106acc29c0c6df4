/*
 * Creates a persistent GameObject named PLATFORM_OBJ_NAME, attaches PlatformAPI and initialises
 * it, then forwards the free-space queries to that component.
 */
using UnityEngine;

public class PlatformUtility
{
    private PlatformAPI api = null;

    public PlatformUtility()
    {
        Init();
    }

    private void Init()
    {
        GameObject go = new GameObject(PlatformConst.PLATFORM_OBJ_NAME);
        Object.DontDestroyOnLoad(go);
        api = go.AddComponent<PlatformAPI>();
        api.Init();
    }

	public long GetExtendedFreeSpace()
	{
        return api.GetExtendedFreeSpace();
    }

	public long GetInternalFreeSpace()
	{
        return api.GetInternalFreeSpace();
    }
}
