/*
 * Renders one book card on the home page. InitWith stores the shared image manager and the click
 * handler, then RefreshWith fills the cover, state badges, chapter text, counts and tags from a
 * HomeBookInfo. Tag widgets are cloned from a hidden template and kept in a pool that only grows,
 * so later refreshes reuse them. Both the click callback and the analytics strings read the data
 * passed to the last RefreshWith.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;
using DG.Tweening;

public class HomeBookItem : DisplayBINode, IUIClickInfo
{
    public static string AssetName = "HomeBookItem";
    public Image coverImage;
    public Material matCoverImageClip;
    public Material matCoverImageClipAndGray;
    public Image imgUpdate;
    public Image imgLeave;
    public Text textCopywriting;
    public Text bookNameText;
    public Text chapterStateText;
    public Text readNumText;
    public Text hotNumText;
    public Button itemButton;
    public Transform tagParent;
    public TagTypeItem tagItem;

    private HomeBookInfo itemData;
    private List<TagTypeItem> tagList = new List<TagTypeItem>();
    private Callback<HomeBookInfo> clickCallback;
    private BookObjectMgr imageObjMgr;

    private void Awake()
    {
        // The template only serves as a source for clones and stays hidden itself.
        tagItem.gameObject.SetActive(false);
        itemButton.onClick.AddListener(OnClickButton);
    }

    public void InitWith(BookObjectMgr objMgr, Callback<HomeBookInfo> callback)
    {
        imageObjMgr = objMgr;
        clickCallback = callback;
    }

    public void RefreshWith(HomeBookInfo info)
    {
        InitBINode();
        itemData = info;

        // imageObjMgr is set in InitWith, so InitWith has to run before the first RefreshWith.
        imageObjMgr.SetImageValue(coverImage, itemData.CoverSeries, itemData.CoverAsset, null);
        // Books in Leave state get the gray variant of the clip material; every other state uses
        // the plain clip material.
        if(itemData.State == BookState.Leave)
        {
            coverImage.material = matCoverImageClipAndGray;
        }
        else
        {
            coverImage.material = matCoverImageClip;
        }
        
        imgLeave.gameObject.SetActive(itemData.State == BookState.Leave);
        imgUpdate.gameObject.SetActive(itemData.State == BookState.Renew);
        textCopywriting.text = itemData.Copywriting;
        bookNameText.text = itemData.Title;
        // A finished book shows a completed label; any other state shows the latest chapter number
        // from NewChapter.
        if(itemData.State == BookState.Finish) 
        {
            chapterStateText.text = "已完结";
        }
        else
        {
            chapterStateText.text = string.Format("更新至第{0}节", itemData.NewChapter);
        }
        readNumText.text = UIUtil.IntToShortString(itemData.ReadNum);
        hotNumText.text = UIUtil.IntToShortString(itemData.HotNum);

        RefreshBookTag();
    }

    void RefreshBookTag()
    {
        // Only the shortfall is instantiated. With 5 tags and 3 pooled items, 2 clones are made.
        // With 2 tags and 3 pooled items, none are made and the third item is hidden by the loop
        // below.
        int checkCount = itemData.Tags.Count - tagList.Count;
        if(checkCount > 0)
        {
            for(int i = 0; i < checkCount; i++)
            {
                GameObject go = GameObject.Instantiate(tagItem.gameObject, tagParent) as GameObject;
                TagTypeItem itemTag = go.GetComponent<TagTypeItem>();
                tagList.Add(itemTag);
            }
        }
        
        for (int i = 0; i < tagList.Count; i++)
        {
            TagTypeItem item = tagList[i];
            if(i < itemData.Tags.Count)
            {
                item.gameObject.SetActive(true);
                item.SetData(itemData.Tags[i]);
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }
    }

    public void OnClickButton()
    {
        // If no callback was given, a click does nothing.
        if(clickCallback != null)
            clickCallback(itemData);
    }

    public string ClickButtonInfo()
    {
        return string.Format("BIInfo:{0}", itemData.BiInfo);
    }

    protected override string GetBIInfo()
    {
        return string.Format("BIInfo:{0}", itemData.BiInfo);
    }
}
