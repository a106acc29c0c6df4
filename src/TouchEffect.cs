/*
 * Plays a click particle where the screen is touched, from a pool of up to five instances reused
 * in turn. Start registers the static Instance and hides this object, so nothing plays until
 * Enable is set to true. Update starts PlayParticle for the first touch when it begins or moves.
 */
using UnityEngine;

using System.Collections;

using System.Collections.Generic;


/// <summary>
/// 特效触发主要根据 update 执行touch方法
/// </summary>
public class TouchEffect : MonoBehaviour
{
    public GameObject m_clickPrefab;
    private List<ParticleContrller> m_listTouchParticles = new List<ParticleContrller>();
    const int maxParticle = 5;
    /// <summary>
    /// Next pool slot; it wraps to 0 after 5.
    /// </summary>
    int curLiveIndex = 0;

    private static TouchEffect Instance = null;

    public static bool Enable {
        set {
            // Before Start has run, Instance is null and setting Enable does nothing.
            if (null != Instance)
            {
                Instance.gameObject.SetActive(value);
            }
        }
    }
	void Start ()
    {
        Instance = this;
        gameObject.SetActive(false);
        selfTransRt = transform as RectTransform;

        // The prefab's own controller becomes slot 0, so copies are made from slot 1 on.
        ParticleContrller particle = m_clickPrefab.GetComponentInChildren<ParticleContrller>();
        m_listTouchParticles.Add(particle);

	}

    int touchCount;
    RectTransform selfTransRt;
	void Update () 
    {
        if(null == WindowMgr.Instance)
        {
            return;
        }
        touchCount = Input.touchCount;
        if (touchCount < 1)
        {
            return;
        }

        Touch touch = Input.GetTouch(0);

        if (touch.phase == TouchPhase.Began)
        {
            StartCoroutine("PlayParticle");
        }
        else if (touch.phase == TouchPhase.Moved)
        {
            StartCoroutine("PlayParticle"); 
        }
	}
    IEnumerator PlayParticle()
    {
        // The position is read before the yield, so a newly made instance plays where the touch
        // was.
        Vector2 touchPosition = Input.mousePosition;
        
        if (curLiveIndex >= maxParticle)
        {
            curLiveIndex = 0;
        }
        if (curLiveIndex >= m_listTouchParticles.Count)
        {
            GameObject obj = GameObject.Instantiate<GameObject>(m_clickPrefab);
            obj.transform.SetParent(transform);
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localEulerAngles = Vector3.zero;
            obj.name = curLiveIndex.ToString();
            ParticleContrller pctrl = obj.GetComponentInChildren<ParticleContrller>();
            m_listTouchParticles.Add(pctrl);

            // Waits one frame after creating a new instance before playing it.
            yield return null;
        }
        if (curLiveIndex < m_listTouchParticles.Count)
        {
            ParticleContrller particle = m_listTouchParticles[curLiveIndex];
            RectTransform transRt = particle.transform.parent as RectTransform;
            Vector2 curRealResolution = WindowMgr.Instance.curRealResolution;
            // Converts screen pixels to canvas units and shifts x by half the width difference;
            // e.g. scaleFactor 2, pointer x 800, curRealResolution.x 1000 and rect width 800 give
            // 400 - 100 = 300.
            Vector2 touchPos = (touchPosition)/WindowMgr.Instance.canvas.scaleFactor;
            touchPos.x -= (curRealResolution.x - selfTransRt.rect.width)/2;
            transRt.anchoredPosition = touchPos;
            particle.Play();
            curLiveIndex++;
        }
    }
}
