/*
 * Fills one row of a character ranking from a PB.CharacterRankItem: the name, a week or month
 * guard label, the guard value, a two-digit rank and a head image. InitWith returns early when it
 * gets the same type and data again. It reloads the head image only when the thumbnail changes, so
 * refreshing a reused row repeatedly does little work. Clicking the head returns the row's data,
 * and the optional guard button returns the character id.
 */
using System;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class CommonCharacterRankItem : MonoBehaviour {
    public Text m_txtName;
    public Text m_txtRankIndex;
    public Text m_txtGuardTip;
    public Text m_txtGuardVal;
    public Button m_btnGuardRank;
    public Image m_imgHead;

    protected CharacterRankType m_type;
    protected PB.CharacterRankItem m_data;
    protected BookObjectMgr m_objMgr;
    protected Callback<PB.CharacterRankItem> m_onClickCallback;
    protected Callback<int> m_guardCallback;

    public PB.CharacterRankItem itemData
    {
        get{return m_data;}
    }
    public virtual void InitWith(CharacterRankType type, PB.CharacterRankItem data, BookObjectMgr objMgr,
                                 Callback<PB.CharacterRankItem> clickCallback, Callback<int> guardCallback)
    {
        if(type == m_type && data == m_data)
        {
            return;
        }
        // The old thumbnail is read before m_data is replaced; on the first call it stays
        // string.Empty, so the image is set unless the new thumbnail is also empty.
        string tempThumb = string.Empty;
        if(m_data != null)
        {
            tempThumb = m_data.Thumbnail;
        }
        m_type = type;
        m_data = data;
        m_objMgr = objMgr;
        m_onClickCallback = clickCallback;
        m_guardCallback = guardCallback;
        m_txtName.text = m_data.CharacterName;
        if(m_txtGuardTip != null)
        {
            if(m_type == CharacterRankType.Week)
            {
                m_txtGuardTip.text = "本周守护值";
            }
            else if(m_type == CharacterRankType.Month)
            {
                m_txtGuardTip.text = "本月守护值";
            }
        }
        m_txtGuardVal.text = UIUtil.Convert_intger( m_data.AllGuardValue );
        if(m_txtRankIndex != null)
        {
            // Ranks below 10 get a leading zero: 7 shows as "07", while 12 shows as "12".
            if(m_data.RankIndex >= 10)
            {
                m_txtRankIndex.text = m_data.RankIndex.ToString();
            }
            else
            {
                m_txtRankIndex.text = "0" + m_data.RankIndex;
            }
        }
        // Skips SetImageValue when the new row has the same thumbnail as the previous one, so the
        // same image is not loaded again.
        if(!tempThumb.Equals( m_data.Thumbnail))
        {
            m_objMgr.SetImageValue(m_imgHead, m_data.ResSeriesName, m_data.Thumbnail, string.Empty);
        }
    }

	// Use this for initialization
	void Start () {
        if(m_btnGuardRank != null)
        {
            m_btnGuardRank.onClick.AddListener(OnBtnGuard);
        }
        // Unlike the guard button, m_imgHead is required and must carry a Button component.
        m_imgHead.GetComponent<Button>().onClick.AddListener(OnClick);
	}

    void OnBtnGuard()
    {
        if(m_guardCallback != null)
        {
            m_guardCallback(m_data.CharacterId);
        }
    }

    void OnClick()
    {
        if(m_onClickCallback != null)
        {
            m_onClickCallback(m_data);
        }
    }
}
