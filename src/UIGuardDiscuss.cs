/*
 * Scrolls discussion entries one at a time from right to left across a strip, then starts again
 * with the first. Init stores the entries, resets the index, and hides the strip when the list is
 * null or empty. InitItem fills and resets the view for the current entry. Update moves it left
 * each frame and, once it has passed, advances the index, wrapping to 0, and calls InitItem again.
 */
using UnityEngine;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using PB;
using DG.Tweening;

public class UIGuardDiscuss : MonoBehaviour
{
    public Image m_imgHead;
    public Image m_imgHeadFrame;
    public Text m_txtName;
    public Text m_txtContent;
    public Image m_imgRankIndex; //第几个名次
    public RectTransform m_root;
    public RectTransform m_parent;

    public List<Sprite> m_listRankIndex;

    public float m_speed = 70.0f;

    private BookObjectMgr m_objMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);

    private RepeatedField<GuardDiscussStruct> m_discussData;

    private int m_index;
    private bool m_isPlaying;

    /// <summary>
    /// Reads the entry at m_index; valid only while the list is non-empty.
    /// </summary>
    private GuardDiscussStruct m_curData
    {
        get { return m_discussData[m_index]; }
    }
    public void Init(RepeatedField<GuardDiscussStruct> data)
    {
        m_discussData = data;
        m_index = 0;
        this.gameObject.SetActive(m_discussData != null && m_discussData.Count > 0);
        
        
        if (m_discussData != null && m_discussData.Count > 0)
        {
            InitItem();
        }
    }

	private void InitItem()
	{	

		m_objMgr.SetImageValue(m_imgHead, m_curData.HeadIconItem.Template.IconSeries, m_curData.HeadIconItem.Template.Icon);
		m_objMgr.SetImageValue(m_imgHeadFrame, m_curData.HeadFrameItem.Template.IconSeries, Const.GetHeadFrameAsset(m_curData.HeadFrameItem.Template.Icon));
		m_txtName.text = m_curData.NickName;
		m_txtContent.text = m_curData.Content;

      	m_root.SetParent(m_parent);
      	m_root.anchoredPosition = Vector2.zero;
      	m_isPlaying = true;
      	m_root.gameObject.SetActive(true);

      	// Indexed by m_index, so m_listRankIndex needs at least as many sprites as there are
      	// entries.
      	m_imgRankIndex.sprite = m_listRankIndex[m_index];

      	// Recomputes the widths now, so the sizeDelta.x that Update reads is the width for this
      	// entry's text.
      	m_root.GetComponent<ContentSizeFitter>().SetLayoutHorizontal();
      	ContentSizeFitter[] contentSizeFitters = m_root.GetComponentsInChildren<ContentSizeFitter>();
      	for(int i = 0;i<contentSizeFitters.Length;i++)
      	{
      		contentSizeFitters[i].SetLayoutHorizontal();
      	}

	}

    void Update()
    {
        if (m_isPlaying)
        {
            Vector2 curPos = m_root.anchoredPosition;
            curPos.x -= Time.deltaTime * m_speed;
            m_root.anchoredPosition = curPos;

            float fatherW = m_parent.sizeDelta.x;
            float selfW = m_root.sizeDelta.x;

            // Starting at x = 0, the entry travels the parent width plus its own width: with 600
            // and 200 it ends past -800, about 11.4 seconds at speed 70.
            if (curPos.x < -(fatherW + selfW))
            {
                m_index++;
                if (m_index >= m_discussData.Count)
                {
                    m_index = 0;
                }

                // Playing stops for this frame; InitItem sets it back to true with the next entry
                // at x = 0.
                m_isPlaying = false;
                m_root.gameObject.SetActive(false);
				InitItem();

            }
        }
    }

    void OnDestroy()
    {
        m_objMgr.Destroy();
    }
}
