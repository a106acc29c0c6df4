/*
 * MonoBehaviour carrying an Inspector-editable audioName string, plus two lifecycle-style methods.
 */
using UnityEngine;

public class EnableSound : MonoBehaviour
{
    public string audioName;

    void OnAwake()
    {
        gameObject.SetActive(false);
    }

    void OnEnable()
    {
    }    
}
