/*
 * Sets a static flag, readable from anywhere, once Unity reports that the application is quitting.
 */
using UnityEngine;

public class AppStatus : MonoBehaviour
{
    private static bool isApplicationQuit = false;

    public static bool IsAppQuit
    {
        get { return isApplicationQuit; }
    }
    
    private void OnApplicationQuit()
    {
        isApplicationQuit = true;
    }
}
