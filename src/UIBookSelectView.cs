/*
 * Lets the user pick a book, chapter, optional first fragment and theme, then loads that book's
 * data and switches to the story scene in test play mode. Start waits four frames, wires the
 * button and dropdown, fills the dropdown from a comma-separated history kept in PlayerPrefs, and
 * initializes GameDataMgr. Clicking enter requests the public manifest, then the book's series
 * manifest, and only then runs EnterBook. EnterBook parses the inputs, moves the book to the front
 * of the history, reads the book's JSON files, prepares AvgStoryCtrl, tears down all windows and
 * loads the scene. historyBookList is shared by the dropdown, the selection handler and the
 * history saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AssetBundles.Manager;

public class UIBookSelectView : WindowBase {

    public static string AssetName = "UIBookSelectView";
    public InputField bookInput;
    public Dropdown historyDrowpDwn;
    public InputField chapterInput;
    public InputField firstFragmentInput;
    public InputField themeInput; 
    public Button enterBookButton;

    /// <summary>
    /// After loading, this holds history entries newest first; SaveBookHistory moves the entered
    /// book to the end and writes the list reversed, so the next load starts with that book.
    /// </summary>
    private List<string> historyBookList = new List<string> ();

    public UIBookSelectView()
    {
    }

    IEnumerator Start()
    {
        // Each yield null waits one frame, so the listeners and data initialization below run four
        // frames after Start begins.
        yield return null;
        yield return null;
        yield return null;
        yield return null;
        enterBookButton.onClick.AddListener (OnEnterBookClick);
        InitHistory ();
        historyDrowpDwn.onValueChanged.AddListener (OnHistoryDropDownChg);
        Singleton<GameDataMgr>.Instance.Initialize ();
    }

    void InitHistory ()
    {
        string strHis = PlayerPrefs.GetString ("readHistory", null);
        if (string.IsNullOrEmpty (strHis)) {
            return;
        }

        string[] hisList = strHis.Split (',');
        // At most 20 entries are kept, and older ones drop out of the history the next time it is
        // saved.
        for (int i = 0; i < hisList.Length && i < 20; i++) {
            historyBookList.Add (hisList [i]);
        }
        historyDrowpDwn.ClearOptions ();
        historyDrowpDwn.AddOptions (historyBookList);
        // Split never returns an empty array, so index 0 exists here; the newest book prefills the
        // input.
        bookInput.text = historyBookList[0];
    }

    void OnHistoryDropDownChg(int value)
    {
        // An index past the list leaves the input unchanged.
        if (value < historyBookList.Count) {
           bookInput.text = historyBookList [value];
        }
    }

    void OnEnterBookClick()
    {
        string book = bookInput.text;
        string chapter = chapterInput.text;
        if (string.IsNullOrEmpty (book) || string.IsNullOrEmpty (chapter)) {
            return;
        }

        // The series name falls back to the book name when the book node fails to load or has no
        // series; this name selects the second manifest.
        string bookSeriesName = null;
        BookNode booknode = BookNode.LoadBook(book);
        if (booknode != null)
        {
            bookSeriesName = booknode.bookSeriesName;
        }
        if (string.IsNullOrEmpty(bookSeriesName))
        {
            bookSeriesName = book;
        }
        // The manifests are requested in sequence, the series one inside the public one's
        // callback. EnterBook runs only after both callbacks fire, and their result arguments are
        // not checked.
        BundleManifestService.Instance.RequestManifest(BundleUtil.PublicManifestName, (retData) => {
            BundleManifestService.Instance.RequestManifest(bookSeriesName, (bookRet) =>
            {
                EnterBook();
            }, false);
        }, false);
    }

    void EnterBook()
    {
        // The inputs are read again because EnterBook runs later from the manifest callback.
        string book = bookInput.text;
        string chapter = chapterInput.text;
        if (string.IsNullOrEmpty(book) || string.IsNullOrEmpty(chapter))
        {
            return;
        }
        int chapterId = 0;
        int firstFragmentId = -1;
        int theme=1;
        // Chapter and theme must both parse; an empty or non-numeric value in either aborts before
        // the history or any data changes.
        try
        {
            chapterId = int.Parse(chapter);
            theme = int.Parse (themeInput.text);
        }
        catch
        {
            return;
        }

        try
        {
            // An unparseable first fragment becomes -1, which below means the first story id
            // returned by AvgParser is used instead.
            firstFragmentId = int.Parse (firstFragmentInput.text);

        }
        catch
        {
            //firstFragmentId非法
            firstFragmentId = -1;
        }

        // History is saved before the data file check, so a book whose files are missing still
        // moves to the front of the history.
        SaveBookHistory (book);
        // For book "b1" this gives BooksRootFolder/b1/data_b1.json.
        string path = System.IO.Path.Combine(BookNode.BooksRootFolder, string.Format("{0}/data_{0}.json", book));
        if (!System.IO.File.Exists(path))
        {
            Debug.Log("不存在文件: " + path);
            return;
        }

        string strFragment = System.IO.File.ReadAllText(path);
        Singleton<GameDataMgr>.Instance.gData.InitWithJson(strFragment);
        path = System.IO.Path.Combine(BookNode.BooksRootFolder, string.Format("{0}/name_{0}.json", book));
        // The name file is read without an existence check, so it must sit next to the data file.
        strFragment = System.IO.File.ReadAllText(path);
        Singleton<GameDataMgr>.Instance.gName.TestInit(strFragment);
        path = System.IO.Path.Combine(BookNode.BooksRootFolder, string.Format("{0}/gTips_{0}.json", book));
        // The gTips file is optional and is skipped when absent.
        if (System.IO.File.Exists(path))
        {
            strFragment = System.IO.File.ReadAllText(path);
            Singleton<GameDataMgr>.Instance.gTipsMgr.InitData(strFragment);
        }

        //获取当前书的seriesName
        string bookSeriesName = null;
        BookNode booknode = BookNode.LoadBook(book);
        if (booknode != null)
        {
            bookSeriesName = booknode.bookSeriesName;
        }
        if (string.IsNullOrEmpty(bookSeriesName))
        {
            bookSeriesName = book;
        }

        Singleton<EditorStatic>.Instance.InitBook(book);
        Dictionary<int, PB.AvgStoryData> allStoryData;
        int firstStoryId = -1;
        // AvgStoryCtrl is set up only when the chapter parses; the play parameters are still set
        // and the scene still loads either way.
        if(AvgParser.LoadBook(book, chapterId, out allStoryData, out firstStoryId))
        {
            Singleton<AvgStoryCtrl>.Instance.ClearData ();
            Singleton<AvgStoryCtrl> .Instance .SetBookInfo (1, 1, chapterId, bookSeriesName, theme);
            if(firstFragmentId != -1)
            {
                Singleton<AvgStoryCtrl> .Instance .SetFirstStoryId (firstFragmentId);
            }
            else
            {
                Singleton<AvgStoryCtrl> .Instance .SetFirstStoryId (firstStoryId);
            }

            Singleton<AvgStoryCtrl> .Instance .SetStoryForTest (allStoryData);
        }
        Singleton<GameDataMgr>.Instance.bookPlayParam = new BookPlayParam()
        {
            source = BookSouce.AVG,
            playModel = PlayModel.Test,
            bookId = -1,
        };

        AudioSystemMgr.Instance.StopMusic(true, false);//先清除音乐
        // Every window is destroyed, and after the scene load starts this view's own game object
        // is destroyed as well.
        WindowMgr.Instance.DestoryWindows(WindowMgr.DestroyRange.DestoryAll);
        WindowMgr.Instance.SetUiCameraFlagAsDepth();
        AppLove.Instance.sceneTransition.Transition (0.01f, 0.5f);
        AssetBundleManager.Instance.LoadLevelAsync("avg_scene", false, null);
        Destroy (this.gameObject);
    }

    void SaveBookHistory(string bookName)
    {
        // Removing before adding keeps each name once and makes it the newest entry.
        if(historyBookList.Contains(bookName))
        {
            historyBookList.Remove (bookName);
        }
        historyBookList.Add (bookName);
        System.Text.StringBuilder sb = new System.Text.StringBuilder ();
        //上值从后向前排
        for (int i = historyBookList.Count - 1; i > -1; i--) {
            sb.Append (historyBookList [i]);
            if (i != 0) {
                sb.Append (",");
            }
        }
        PlayerPrefs.SetString ("readHistory", sb.ToString ());
    }
}
