/*
 * Captures the screen region under m_imgPhoto into a texture, shows it in that RawImage, then
 * calls the caller's callback once. The capture waits for end of frame so ReadPixels sees the
 * finished frame. The previous texture is destroyed when a new one replaces it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TakePhotoImage : MonoBehaviour
{
    public RawImage m_imgPhoto;

    RectTransform m_rtPhoto;

    System.Action m_callback;

    Texture2D m_screenShot;

    void Start()
    {
        m_rtPhoto = m_imgPhoto.transform as RectTransform;
        m_imgPhoto.gameObject.SetActive(false);
    }

    public void TakePhoto(System.Action callback)
    {
        m_callback = callback;
        StartCoroutine("_TakePhoto");
    }

    IEnumerator _TakePhoto()
    {
        yield return new WaitForEndOfFrame();

        // Factors that convert curRealResolution units into screen pixels; a 1440-wide screen over
        // a 720-unit resolution gives 2.
        float xParam = Screen.width / WindowMgr.Instance.curRealResolution.x;
        float yParam = Screen.height / WindowMgr.Instance.curRealResolution.y;

        int width = (int)(m_rtPhoto.sizeDelta.x * xParam);
        int height = (int)(m_rtPhoto.sizeDelta.y * yParam);

        float startPosX = m_rtPhoto.anchoredPosition.x * xParam;
        float startPosY = m_rtPhoto.anchoredPosition.y * yParam;

        // anchoredPosition is read relative to the screen centre. Adding half the resolution moves
        // the origin to the bottom-left, and subtracting half the size finds the corner. With
        // scale 2, a 200-unit width (400 px) and x 0 on 720 units, startPosX is 720 − 200 = 520.
        startPosX += WindowMgr.Instance.curRealResolution.x * 0.5f * xParam;
        startPosY += WindowMgr.Instance.curRealResolution.y * 0.5f * yParam;
        
        startPosX -= width * 0.5f;
        startPosY -= height * 0.5f;
        
        Texture2D screenShot = new Texture2D(width, height, TextureFormat.RGB24, false);
        screenShot.ReadPixels(new Rect(startPosX, startPosY, width, height), 0, 0);
        screenShot.Apply();

        // Only the texture for the latest capture is kept alive.
        if (m_screenShot != null)
        {
            Destroy(m_screenShot);
        }
        m_screenShot = screenShot;
        m_imgPhoto.texture = screenShot;
        m_imgPhoto.gameObject.SetActive(true);
        if(m_callback != null)
        {
            m_callback();
        }
        // Cleared so the callback is called once per TakePhoto.
        m_callback = null;
    }
}
