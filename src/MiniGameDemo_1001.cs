/*
 * Initializes the AvgGameService singleton when the object starts. Init and Logic only log the
 * runtime type.
 */
using UnityEngine;

public class MiniGameDemo_1001 : MonoBehaviour
{
    private void Start()
    {
        XMonoSingleton<AvgGameService>.Instance.Initialize();
    }

    public void Init()
    {
        Debug.Log(">>>>>> init from " + this.GetType());
    }

    public void Logic()
    {
        Debug.Log(">>>>>> logic from " + this.GetType());
    }
}
