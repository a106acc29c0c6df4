/*
 * Fills one hot-book card from HotBooksData: cover, state badges, name, latest chapter, read
 * count, a red reminder dot and a row of tags. The tags are cloned from a hidden template item.
 * Awake hides the template, SetData refreshes everything and rebuilds the tags, and Start hooks
 * the button so that a click hands the current data to the stored callback.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;

public class BookShelfItemInfo : MonoBehaviour
{
    public Image imgBook;
    public Image imgUpdate;
    public Image imgLeave;
    public Text textName;
    public Text textChapter;
    public Text textReadNums;
    public Button button;
    public Image imgRemind;

    public Transform tagParent;
    public TagTypeItem tagItem;

    private HotBooksData curData;
    private Callback<HotBooksData> onclick;

    private List<TagTypeItem> tagList = new List<TagTypeItem>();

    public void SetData(HotBooksData data, BookObjectMgr bookObjMgr, Callback<HotBooksData> onclick)
    {
        curData = data;
        this.onclick = onclick;

        bookObjMgr.SetImageValue(imgBook, data.ResSeriesName, data.BookCover);
        // Gray material only in the Leave state. Null restores the default look when the card is
        // reused for another book.
        imgBook.material = curData.State == BookState.Leave ? new Material(Shader.Find("UI/Default_Gray")) : null;
        imgLeave.gameObject.SetActive(curData.State == BookState.Leave);
        imgUpdate.gameObject.SetActive(curData.State == BookState.Renew);
        textName.text = data.BookName;
        textChapter.text = string.Format("更新至第{0}节", curData.NewChapter);
        textReadNums.text = curData.ReadNum.ToString();
        SetTagData();
        imgRemind.gameObject.SetActive(curData.IsRed);
    }

    void SetTagData()
    {
        // Clones from the previous SetData are destroyed first, so calling SetData again does not
        // stack tags.
        for (int i = 0; i < tagList.Count; i++)
        {
            Destroy(tagList[i].gameObject);
        }
        tagList.Clear();

        for (int i = 0; i < curData.Tags.Count; i++)
        {
            //克隆预设   
            GameObject obj = GameObject.Instantiate(tagItem.gameObject, tagParent);
            // The template is inactive after Awake, so each clone has to be switched on.
            obj.SetActive(true);
            TagTypeItem tagTypeItem = obj.GetComponent<TagTypeItem>();
            tagTypeItem.SetData(curData.Tags[i]);
            tagList.Add(tagTypeItem);
        }
    }

    void Awake()
    {
        // Hiding the template keeps it out of the layout; only its clones are shown.
        tagItem.gameObject.SetActive(false);
    }

    void Start()
    {
        button.onClick.AddListener(OnClickButton);
    }

    public void OnClickButton()
    {
        if (onclick != null)
        {
            onclick(curData);
        }
    }
}
