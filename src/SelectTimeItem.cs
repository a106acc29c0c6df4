/*
 * One selectable history-period entry: it shows ShowContent and, when clicked, passes itself to
 * the callback so the owner can read itemData and call SetSelect on it.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

public class SelectTimeItem : MonoBehaviour {
    public Button m_btnItem;
    public Text m_txtName;
    public GameObject m_select;

    private CharacterRankHistoryStruct m_itemData;
    private Callback<SelectTimeItem> m_callback;

    public CharacterRankHistoryStruct itemData
    {
        get{return m_itemData;}
    }
    public void InitWith(CharacterRankHistoryStruct itemData, Callback<SelectTimeItem> callback)
    {
        m_itemData = itemData;
        m_callback = callback;
        m_txtName.text = m_itemData.ShowContent;
    }
	// Use this for initialization
	void Start () {
        // The callback is read only when clicked, so InitWith may run before or after Start.
        m_btnItem.onClick.AddListener(OnBtnClick);
	}

    void OnBtnClick()
    {
        if(m_callback != null)
        {
            m_callback(this);
        }
    }

    public void SetSelect(bool sel)
    {
        m_select.SetActive(sel);
    }
}
