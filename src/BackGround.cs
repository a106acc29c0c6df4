using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The root script of a story background prefab: draw order against the previous background,
/// fading, shaking, and the position effects placed in it (children named after the effect).
/// </summary>
public class BackGround : MonoBehaviour
{
    public enum SortingLayer
    {
        ABOVE,
        UNDER,
    }

    /// <summary>
    /// Largest offset of a shake, in local units.
    /// </summary>
    public float shakePower = 10f;

    private SortingLayer sort = SortingLayer.ABOVE;

    private bool isShaking;
    private float shakeEndTime;
    private Vector3 shakeOrigin;

    /// <summary>
    /// ABOVE draws over the other backgrounds of the same root (last sibling), UNDER below them.
    /// </summary>
    public SortingLayer Sort
    {
        get
        {
            return sort;
        }
        set
        {
            sort = value;
            if (sort == SortingLayer.ABOVE)
            {
                transform.SetAsLastSibling();
            }
            else
            {
                transform.SetAsFirstSibling();
            }
        }
    }

    public float Alpha
    {
        get
        {
            return GetCanvasGroup().alpha;
        }
        set
        {
            GetCanvasGroup().alpha = value;
        }
    }

    /// <summary>
    /// Shakes for time seconds; a time of 0 or less shakes until EndShake.
    /// </summary>
    public void BeginShake(float time = -1f)
    {
        if (!isShaking)
        {
            shakeOrigin = transform.localPosition;
        }
        isShaking = true;
        shakeEndTime = time > 0 ? Time.time + time : float.MaxValue;
    }

    public void EndShake()
    {
        if (isShaking)
        {
            isShaking = false;
            transform.localPosition = shakeOrigin;
        }
    }

    /// <summary>
    /// Turns each named effect of the background on or off; an effect the background does not
    /// have is skipped.
    /// </summary>
    public void SetEffect(List<PB.AvgBgPositionEffect> effectList)
    {
        if (effectList == null)
        {
            return;
        }
        for (int i = 0; i < effectList.Count; i++)
        {
            PB.AvgBgPositionEffect effect = effectList[i];
            if (string.IsNullOrEmpty(effect.EffectName))
            {
                continue;
            }
            Transform effectTran = transform.Find(effect.EffectName);
            if (effectTran != null)
            {
                effectTran.gameObject.SetActive(effect.Play);
            }
        }
    }

    private CanvasGroup GetCanvasGroup()
    {
        CanvasGroup canvasGroup = GetComponent<CanvasGroup>();
        if (canvasGroup == null)
        {
            canvasGroup = gameObject.AddComponent<CanvasGroup>();
        }
        return canvasGroup;
    }

    void Update()
    {
        if (!isShaking)
        {
            return;
        }
        if (Time.time >= shakeEndTime)
        {
            EndShake();
            return;
        }
        transform.localPosition = shakeOrigin + new Vector3(Random.Range(-shakePower, shakePower), Random.Range(-shakePower, shakePower), 0);
    }

    void OnDisable()
    {
        EndShake();
    }
}
