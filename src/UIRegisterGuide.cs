/*
 * Registration guide window. OpenWith shows it and passes the guide data to InitWith, which sets
 * the welcome text and logs entry. The first tap on the next button switches the text and reveals
 * one book button per guide book. A book tap logs the choice and starts reading chapter 1 of that
 * book, marked as coming from the guide.
 */
using UnityEngine;
using UnityEngine.UI;
using AssetBundles;
using AssetBundles.Manager;


public class UIRegisterGuide : WindowBase
{
    public static string AssetName = "UIRegisterGuide";

    public Text welcomeText;
    // wait click item
    public Button nextStepButton;
    public GameObject bookButtonRoot;
    public GuideBookButton[] bookButtonArray;

    PB.RegisterGuide registerGuideData;
    bool isFirstStep;

    public static void OpenWith(PB.RegisterGuide data, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<UIRegisterGuide>(
            AssetName,
            (UIRegisterGuide wnd) =>
            {
                wnd.InitWith(data);
            },
            fromUi);
    }

    void Awake()
    {
        // Book buttons stay hidden until the first tap.
        bookButtonRoot.SetActive(false);
        nextStepButton.onClick.AddListener(OnNextStepButtonClick);
    }

    public void InitWith(PB.RegisterGuide data)
    {
        registerGuideData = data;
        isFirstStep = true;
        welcomeText.text = "欢迎来到选择：恋世界，在这里你将体验最为瑰丽梦幻的恋爱，点击屏幕，打开新世界的大门。";
        Singleton<TLogBIService>.Instance.LogEvent("enter novice", "NULL");
    }

    void OnNextStepButtonClick()
    {
        // Only the first tap acts; later taps on the next button do nothing.
        if (isFirstStep)
        {
            isFirstStep = false;
            welcomeText.text = "请问你更想在哪个世界，与你梦中的他共谱恋曲？";
            ShowBookButtons();
        }
    }

    void ShowBookButtons()
    {
        bookButtonRoot.SetActive(true);
        for (int i = 0; i < bookButtonArray.Length; ++i)
        {
            var bookButton = bookButtonArray[i];
            // Buttons beyond the book count are hidden, and books beyond the button count are not
            // shown; for example, 3 books with 4 buttons hides the fourth button.
            if (i < registerGuideData.BookList.Count)
            {
                bookButton.gameObject.SetActive(true);
                PB.RegisterBook book = registerGuideData.BookList[i];
                bookButton.InitWith(i, book.BookShowName, OnBookButtonClick);
            }
            else
            { 
                bookButton.gameObject.SetActive(false);
            }
        }
    }

    void OnBookButtonClick(int index)
    {
        // The index comes from GuideBookButton and is checked again against the book list.
        if (index < registerGuideData.BookList.Count)
        {
            PB.RegisterBook book = registerGuideData.BookList[index];
            string bookSeriesName = book.BookSeries;
            int bookId = book.BookId;
            Singleton<TLogBIService>.Instance.LogEvent("read novice book_apply for_" + bookId.ToString(), "NULL");
            AvgPlayParam param = new AvgPlayParam
            {
                bookId = book.BookId,
                chapterId = 1,
                saveIndex = 0,
                bookSeriesName = bookSeriesName,
                readType = BookReadType.ReadType_ReadNewChapter,
                fromUi = AssetName,
                isFromGuideRegister = true
            };
            AvgPlayHelp.PlayAvgOutAvgScene(param);
        }
    }
}
