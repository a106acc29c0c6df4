/*
 * Description block of the book page. InitWith splits the introduction on '#', selects the save
 * that matches the current index, writes the chapter progress line and shows the hot, read and
 * share counts. The More button toggles between short and full text. AutoExpandDesp then waits for
 * end of frame, so layout has sized the text, and copies its height into the parent LayoutElement.
 * OnEnable requests fresh share counts and applies them only if the component has not been
 * destroyed by then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIBookDescription : MonoBehaviour
{
    public Text textChapter;            //更新至第x节/全xx节
    public Text txtDesp;                //描述
    public Button btnMore;              //更多按钮
    public Text textReadNums;           //阅读量
    public Text txtShare;
    public Text txtHot;

    PB.BookInfoRet bookInfo;
    PB.BookSaveInfo curBookSaveInfo;
    BookObjectMgr bookBannerPicMgr;    

    /// <summary>
    /// False means collapsed. It is toggled by OnBtnMore and read by both UpdateDesp and
    /// AutoExpandDesp.
    /// </summary>
    bool m_showMoreDesp;
    string[] strDesps;
    LayoutElement despSize;
    /// <summary>
    /// Collapsed height, captured from the LayoutElement in Awake; the expanded height is never
    /// allowed below it.
    /// </summary>
    float m_defHeight;
    /// <summary>
    /// Set in OnDestroy so that a share-info reply arriving after destruction does not write to
    /// destroyed Text components.
    /// </summary>
    bool isDestroy = false;
   
    private void Awake()
    {
        bookBannerPicMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 1);
        despSize = txtDesp.transform.parent.GetComponent<LayoutElement>();
        m_defHeight = despSize.preferredHeight;
    }

    private void OnDestroy()
    {
        isDestroy = true;
        bookBannerPicMgr.Destroy();
    }

    public void InitWith(PB.BookInfoRet bookInfo )
    {
        this.bookInfo = bookInfo;
        // Introduction is split on '#'; UpdateDesp reads part 0, and part 1 when it exists.
        strDesps = bookInfo.Introduction.Split('#');
        ChgBookSaveIndex(bookInfo.CurrentSaveIndex);
        UpdateShareInfo(bookInfo.Book.HotNum, bookInfo.Book.ReadNum, bookInfo.Book.ShareNum);
    }
    void Start()
    {
        btnMore.onClick.AddListener(OnBtnMore);
    }

    void OnBtnMore()
    {
        m_showMoreDesp = !m_showMoreDesp;
        UpdateDesp();
    }

    void UpdateDesp()
    {
        if(m_showMoreDesp)
        {
            // Parts 0 and 1 are joined with no separator. An Introduction without '#' yields a
            // single part, so its expanded text is the collapsed text without the trailing
            // ellipsis.
            txtDesp.text = strDesps[0] + (strDesps.Length > 1 ? strDesps[1] : "");
            btnMore.GetComponentInChildren<Text>().text = "收  起";
        }
        else
        {
            txtDesp.text = strDesps[0] + "…";
            btnMore.GetComponentInChildren<Text>().text = "更多 >";
        }

        // A coroutine cannot start on an inactive object, so the height update is deferred to
        // OnEnable, which starts it again.
        if(gameObject.activeInHierarchy)
        {
            StartCoroutine("AutoExpandDesp");
        }
    }

    private void OnEnable()
    {
        isDestroy =false;
        StartCoroutine("AutoExpandDesp");
        if (bookInfo != null)
        {
            Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RequestShareInfo(bookInfo.Book.BookId, (ret) =>
            {

                if(!isDestroy)
                {
                    UpdateShareInfo(ret.HotNum, ret.ReadNum, ret.ShareNum);

                }

            });
        }

    }

    private void OnDestory()
    {
        isDestroy =true;
    }

    IEnumerator AutoExpandDesp()
    {
        yield return new WaitForEndOfFrame();
        float height = m_defHeight;
        if(m_showMoreDesp)
        {
            height = txtDesp.rectTransform.sizeDelta.y;
            if(height < m_defHeight)
            {
                height = m_defHeight;
            }
        }
        despSize.preferredHeight = height;
    }

    public void ChgBookSaveIndex(int index)
    {
        bookInfo.CurrentSaveIndex = index;
        for (int i = 0; i < bookInfo.SaveList.Count; i++)
        {
            if (bookInfo.SaveList[i].SaveIndex == index)
            {
                curBookSaveInfo = bookInfo.SaveList[i];
                break;
            }
        }
        textChapter.text = string.Format("更新至第{0}节／全{1}节",bookInfo.Book.NewChapter, bookInfo.Book.ChapterNum);
        UpdateDesp();
    }

    public void UpdateShareInfo(int hot,int read,int share)
    {
        bookInfo.Book.HotNum = hot;
        bookInfo.Book.ReadNum = read;
        bookInfo.Book.ShareNum = share;
        txtHot.text = string.Format("热度 {0}", UIUtil.IntToShortString(hot));
        textReadNums.text = string.Format("阅读 {0}", UIUtil.IntToShortString(read));
        txtShare.text = string.Format("分享 {0}",UIUtil.IntToShortString(share));
    }
}
