/*
 * Base MonoBehaviour whose virtual InitModule does nothing unless overridden.
 */
using UnityEngine;

public class AvgModuleBase : MonoBehaviour
{
    public virtual void InitModule()
    {

    }
}
