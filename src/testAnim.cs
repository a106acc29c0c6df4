/*
 * Keyboard test harness for the ComponentAnimBase found on the same object in Start: S plays the
 * start animation, J plays the loop and K stops it.
 */
using UnityEngine;

public class testAnim : MonoBehaviour
{
    private ComponentAnimBase comAnim;

    private void Start()
    {
        comAnim = gameObject.GetComponent<ComponentAnimBase>();
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.S))
        {
            comAnim.PlayStartAnim();
        }
        if (Input.GetKeyDown(KeyCode.J))
        {
            comAnim.PlayLoopAnim();
        }
        if (Input.GetKeyDown(KeyCode.K))
        {
            comAnim.StopLoopAnim();
        }
    }
}
