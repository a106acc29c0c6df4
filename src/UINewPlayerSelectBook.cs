/*
 * Book-choice panel for the new-player guide: two buttons pass the first or second entry of the
 * RegisterGuide's BookList to the read callback, and a third runs the "more" callback. InitWith
 * must run before any click, since the handlers read the stored guide.
 */
using UnityEngine;
using UnityEngine.UI;

public class UINewPlayerSelectBook : MonoBehaviour
{
    public Button m_btnBook1;
    public Button m_btnBook2;
    public Button m_btnMore;

    private PB.RegisterGuide m_registerGuide;
    private Callback<PB.RegisterBook> m_readBookCallback;
    private Callback m_btnMoreCallback; 

    public void InitWith(PB.RegisterGuide registerGuide, Callback<PB.RegisterBook> callback, Callback btnMoreCallback)
    {
        m_registerGuide = registerGuide;
        m_btnMoreCallback = btnMoreCallback;
        m_readBookCallback = callback;
    }

    void Start()
    {
        m_btnBook1.onClick.AddListener(OnBtnBook1);
        m_btnBook2.onClick.AddListener(OnBtnBook2);
        m_btnMore.onClick.AddListener(OnBtnMore);
    }

    void OnBtnBook1()
    {
        if (null != m_readBookCallback)
        {
            m_readBookCallback(m_registerGuide.BookList[0]);
        }
    }

    void OnBtnBook2()
    {
        if (null != m_readBookCallback)
        {
            // Indexes BookList directly, so it needs at least two entries.
            m_readBookCallback(m_registerGuide.BookList[1]);
        }
    }

    void OnBtnMore()
    {
        if (null != m_btnMoreCallback)
        {
            m_btnMoreCallback();
        }
    }
}
