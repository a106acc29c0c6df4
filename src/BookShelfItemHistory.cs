/*
 * Fills one bookshelf history entry from an AvgBookHistory record and reports clicks back with
 * that record. SetData shows the cover, the shortened name, chapter progress and state badges.
 * Start hooks the button to OnClickButton, which hands the last record set to the stored callback.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

public class BookShelfItemHistory : MonoBehaviour
{
    public Image imgBook;
    public Text textName;
    public Text textProg;
    public Image imgUpdate;
    public Image imgLeave;
    public Button btnBook;

    private AvgBookHistory curData;
    private Callback<AvgBookHistory> onclick;

    public void SetData(AvgBookHistory data, BookObjectMgr bookThumMgr, Callback<AvgBookHistory> onclick)
    {
        curData = data;
        this.onclick = onclick;
        bookThumMgr.SetImageValue(imgBook, curData.ResSeriesName, curData.BookCover);
        textName.text = UIUtil.StringLengthHandler(curData.BookName, 8);
        // Example: chapter 3 of 10 gives "(3节/10节)".
        textProg.text = string.Format("({0}节/{1}节)", curData.CurrentChapter, curData.TotalChapter);

        imgUpdate.gameObject.SetActive(curData.State == BookState.Renew);
        // A book in the Leave state gets a new gray material from the UI/Default_Gray shader.
        // Other states reset the material to null, so a reused item drops the gray.
        imgBook.material = curData.State == BookState.Leave ? new Material(Shader.Find("UI/Default_Gray")) : null;
        imgLeave.gameObject.SetActive(curData.State == BookState.Leave);
    }

    void Start()
    {
        btnBook.onClick.AddListener(OnClickButton);
    }

    void OnClickButton()
    {
        if (onclick != null)
        {
            onclick(curData);
        }
    }
}
