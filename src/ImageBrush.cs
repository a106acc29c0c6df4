/*
 * Scratch-off effect: the texture is shown in a RawImage, and while the pointer is held over it,
 * pixels within m_radius of the pointer have their alpha set to zero. Pressing starts a looping
 * brush sound. On release inside the image, the share of nearly transparent pixels is measured.
 * Once that share reaches the threshold given to InitBrush, the image is hidden, input stops and
 * the callback runs. Update does nothing until InitBrush has set m_interactive.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 掉漆（涂鸦）
/// </summary>
public class ImageBrush : MonoBehaviour
{
    public RawImage m_imgTarget;
    public Texture2D m_texture;
    private string m_soundBrush;

    private RectTransform m_rtTarget;
    private int m_width;
    private int m_height;
    private System.Action m_brushCallback;    
    private float m_radius = 5;
    private float m_maxPercent;
    private bool m_interactive;
    private Texture2D m_textureMask = null;

    public void InitBrush(float maxVal,float radius,string sound,System.Action brushCallback)
    {
        m_maxPercent = maxVal;
        m_radius = radius;
        m_soundBrush = sound;
        m_brushCallback = brushCallback;

        m_interactive = true;
    }

    void Start()
    {
        m_textureMask = ShareUtility.GetReadableTexture(m_texture);
        m_imgTarget.texture = m_textureMask;

        // SetNativeSize sizes the rect to the texture in pixels, so the local coordinates used
        // below map one-to-one onto pixel indices.
        m_imgTarget.SetNativeSize();
        m_rtTarget = m_imgTarget.transform as RectTransform;

        // Half sizes move a local point measured from the rect's centre to pixel indices counted
        // from the bottom-left. For a 200×100 image, local (0,0) becomes pixel (100,50).
        m_width = (int)(m_rtTarget.sizeDelta.x * 0.5f);
        m_height = (int)(m_rtTarget.sizeDelta.y * 0.5f);
    }

    void Update()
    {
        if (!m_interactive)
        {
            return;
        }

        // The press frame only starts the sound. Erasing begins on the following frames, because
        // the held-button branch is an else-if.
        if (Input.GetMouseButtonDown(0))
        {
            PlayBrushSound();
        }
        else if (Input.GetMouseButton(0))
        {
            CheckPoint();
        }
        else if (Input.GetMouseButtonUp(0))
        {
            CheckProgress();
        }
    }

    private void PlayBrushSound()
    {
        if (string.IsNullOrEmpty(m_soundBrush))
        {
            return;
        }

        if (RectTransformUtility.RectangleContainsScreenPoint(m_rtTarget, Input.mousePosition, WindowMgr.Instance.uiCamera))
        {
            // The clip is marked to loop, so it keeps playing until CheckProgress calls StopSound
            // on release.
            var delaySoundRepeat = new Google.Protobuf.Collections.RepeatedField<PB.DelaySoundEffect>();
            DelaySoundEffect delaySound = new DelaySoundEffect();
            delaySound.ClipName = m_soundBrush;
            delaySound.Loop = true;
            delaySoundRepeat.Add(delaySound);

            AudioSystemMgr.Instance.PlayDelaySoundList(delaySoundRepeat, "Public");
        }
    }

    /// <summary>
    /// 检查输入像素位置
    /// </summary>
    private void CheckPoint()
    {
        Texture2D m_Texture = m_imgTarget.mainTexture as Texture2D;
        Vector2 localPoint;               
        bool flag = RectTransformUtility.ScreenPointToLocalPointInRectangle(m_rtTarget, Input.mousePosition, WindowMgr.Instance.uiCamera, out localPoint);
        if (flag)
        {
            // This is the square around the pointer in pixels. With radius 30 and local point
            // (10,-20) in a 200×100 image, left=80, right=140, top=0 and bottom=60.
            int left   = Mathf.RoundToInt(localPoint.x - m_radius + m_width);
            int right  = Mathf.RoundToInt(localPoint.x + m_radius + m_width);
            int top    = Mathf.RoundToInt(localPoint.y - m_radius + m_height);
            int bottom = Mathf.RoundToInt(localPoint.y + m_radius + m_height);

            Vector2 center = new Vector2();
            // The centre is taken before clamping, so near an edge the circle stays centred on the
            // pointer and only the loop range shrinks.
            center.x = (right + left) * 0.5f;
            center.y = (bottom + top) * 0.5f;

            // 得到最大矩形(正方形)
            left = Mathf.Clamp(left, 0, (int)m_rtTarget.sizeDelta.x);
            right = Mathf.Clamp(right, 0, (int)m_rtTarget.sizeDelta.x);
            top = Mathf.Clamp(top, 0, (int)m_rtTarget.sizeDelta.y);
            bottom = Mathf.Clamp(bottom, 0, (int)m_rtTarget.sizeDelta.y);

            // 遍历矩形内的像素，计算该像素到中心位置的距离是否大于半径，
            // 如果小于则表示该位置需要擦除。并将其设置为透明。                
            Vector2 origin = Vector2.zero;
            // Upper bounds are exclusive. The clamp keeps indices inside the texture only while
            // the texture size matches the rect size.
            for (int i = left; i < right; i++)
            {
                for (int j = top; j < bottom; j++)
                {
                    origin.x = i;
                    origin.y = j;

                    // Skipping pixels farther than the radius turns the square into a disc.
                    if (Vector2.Distance(origin, center) > m_radius)
                    {
                        continue;
                    }
                    Color col = m_Texture.GetPixel(i, j);
                    col.a = 0;
                    m_Texture.SetPixel(i, j, col);
                }
            }

            // Apply uploads the changed pixels once per frame, after all of the writes.
            m_Texture.Apply();
        }
    }

    // 检查当前涂抹进度是否已达到目标    
    private void CheckProgress()
    {
        // The brush sound stops wherever the finger is lifted; progress counts only inside the
        // image.
        AudioSystemMgr.Instance.StopSound(true, false);
        if (RectTransformUtility.RectangleContainsScreenPoint(m_rtTarget, Input.mousePosition, WindowMgr.Instance.uiCamera))
        {
            float p = GetProgress();
            // m_maxPercent is a fraction; 0.8 means 80% of all pixels must be clear. The full
            // pixel scan in GetProgress runs only on release.
            if (p >= m_maxPercent)
            {
                m_interactive = false;
                m_imgTarget.gameObject.SetActive(false);
                if (m_brushCallback != null)
                {
                    m_brushCallback();
                }
            }
        }
    }

    /// <summary>
    /// 当前已擦除百分比：已擦除面积/总面积    
    /// </summary>
    private float GetProgress()
    {
        float total = 0;
        Texture2D m_Texture = m_imgTarget.mainTexture as Texture2D;
        for (int i = 0; i < m_Texture.width; i++)
        {
            for (int j = 0; j < m_Texture.height; j++)
            {
                // A pixel counts as erased when its alpha is below 0.01, so pixels already
                // transparent in the source count from the start. For example, 6400 such pixels in
                // a 100×100 texture give 0.64.
                if (m_Texture.GetPixel(i, j).a < 0.01f)
                {
                    total++;
                }
            }
        }
        float f = total / (m_Texture.width * m_Texture.height);
        return f;
    }
}
