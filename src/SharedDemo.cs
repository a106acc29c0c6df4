/*
 * Demo MonoBehaviour declaring private send methods for QQ and WeChat link and photo shares.
 */
using cn.sharesdk.unity3d;
using UnityEngine;

public class SharedDemo : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    void SendToQQ()
    {
    }


    void SHendToWeiXinWithUrl()
    {
    }


    void SendToQQWithPhoto()
    {
    }


    void SendToWeixinWithPhoto()
    {
    }


}
