/*
 * Empty MonoBehaviour whose Start and Update hooks do nothing.
 */
using UnityEngine;

public class MiniGameVO_4001:MonoBehaviour
{
    void Start()
    {

    }
    void Update()
    {

    }
}
