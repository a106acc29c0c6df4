/*
 * Fills one chapter row with a title built from the chapter id and name, plus the intro text. The
 * picture is hidden when ChapterPic is empty; otherwise it is loaded under resSeriesName through
 * the BookObjectMgr the caller passes in.
 */
using UnityEngine;
using UnityEngine.UI;

public class BookChapterItemInfo : MonoBehaviour
{
    public Image imgChapter;
    public Text textName;
    public Text textDesc;

    public void SetData(PB.ChapterInfo data, string resSeriesName, BookObjectMgr chapterPicMgr)
    {
        textName.text = string.Format("第{0}节 {1}", data.ChapterId, data.ChapterName);
        textDesc.text = data.ChapterIntro;
        if (!string.IsNullOrEmpty(data.ChapterPic))
        {
            imgChapter.gameObject.SetActive(true);
            chapterPicMgr.SetImageValue(imgChapter, resSeriesName, data.ChapterPic, null);
        }
        else
        {
            imgChapter.gameObject.SetActive(false);
        }
    }
}
