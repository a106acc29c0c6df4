/*
 * Shows one character's message entry: the name, the message or a fixed placeholder, an icon
 * loaded through the supplied BookObjectMgr, and a red point. The edit button hands the stored
 * item back through the callback.
 */
using System;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class CharacterMessageItem : MonoBehaviour {
    public Image m_imgIcon;
    public Text m_txtMsg;
    public Button m_btnEdit;
    public Text m_txtName;
    public GameObject m_redPoint;

    private BookObjectMgr m_objMgr;
    private Callback<CharacterDiscussStruct> m_editCallback;
    private CharacterDiscussStruct m_itemData;
    public void InitWith(CharacterDiscussStruct itemData, BookObjectMgr objMgr, Callback<CharacterDiscussStruct> callback)
    {
        m_itemData = itemData;
        m_objMgr = objMgr;
        m_editCallback = callback;
        m_txtName.text = m_itemData.CharacterName;
        // Null and empty Content are treated alike: both show the placeholder text and, further
        // down, turn the red point on.
        if(String.IsNullOrEmpty(m_itemData.Content))
        {
            m_txtMsg.text = "暂无留言";
        }
        else
        {
            m_txtMsg.text = m_itemData.Content;
        }
        m_objMgr.SetImageValue(m_imgIcon, m_itemData.ResSeriesName, m_itemData.Thumbnail, string.Empty);
        m_redPoint.SetActive(String.IsNullOrEmpty(m_itemData.Content));
    }

	// Use this for initialization
	void Start () {
        // The listener reads m_editCallback only when clicked, so InitWith may run before or after
        // Start.
        m_btnEdit.onClick.AddListener(OnBtnEdit);
	}

    void OnBtnEdit()
    {
        if(m_editCallback != null)
        {
            m_editCallback(m_itemData);
        }
    }
}
