/*
 * Builds one button per book from a hidden template, naming each after its book id, labelling it
 * with the book name and marking new books through RemindEventListener. A tap closes the window
 * and passes the book id on unless it is the current book. The close button never calls back.
 * OpenWith stores the character and current book ids in a static string for GetWindowValue.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Lets the player pick one of a character's books. Each book is a copy of itemTemplate showing
/// the book name and a "new" mark; the current book cannot be picked again. Picking another book
/// closes the window and hands its id to the callback.
/// </summary>
public class UISelectBook : WindowAnimator
{
    public static string AssetName = "UISelectBook";

    public Transform itemRoot;
    public Button itemTemplate;
    public Button btnClose;

    private static string sUiValue = "NULL";

    /// <summary>
    /// Clones from the last InitWith, destroyed before the list is rebuilt.
    /// </summary>
    private List<Button> itemList = new List<Button>();
    private Callback<int> selectCallback;
    private int curBookId;

    public static void OpenWith(IList<PB.BookInfoSelect> books, int curBookId, int characterId, Callback<int> callback, string fromUi = "NULL")
    {
        sUiValue = string.Format("characterId:{0},bookId:{1}", characterId, curBookId);
        WindowMgr.Instance.ShowWindow<UISelectBook>(AssetName, (wnd) =>
        {
            wnd.InitWith(books, curBookId, callback);
        }, fromUi);
    }

    void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    void InitWith(IList<PB.BookInfoSelect> books, int curBookId, Callback<int> callback)
    {
        this.curBookId = curBookId;
        selectCallback = callback;

        for (int i = 0; i < itemList.Count; i++)
        {
            Destroy(itemList[i].gameObject);
        }
        itemList.Clear();
        itemTemplate.gameObject.SetActive(false);
        // A null list leaves the window empty, with only the close button working.
        if (books == null)
        {
            return;
        }

        for (int i = 0; i < books.Count; i++)
        {
            PB.BookInfoSelect book = books[i];
            Button item = Instantiate<Button>(itemTemplate);
            item.transform.SetParent(itemRoot, Vector3.zero, Vector3.one);
            item.gameObject.name = book.BookId.ToString();
            item.gameObject.SetActive(true);

            Text textName = item.GetComponentInChildren<Text>();
            if (textName != null)
            {
                textName.text = book.BookName;
            }
            // The current book is shown but cannot be tapped.
            item.interactable = book.BookId != curBookId;
            RemindEventListener.Get(item.gameObject).SetStatus(RemindType.New, book.IsNew, new Vector3(60f, 20f));

            // Copied to a local so each listener keeps its own id.
            int bookId = book.BookId;
            item.onClick.AddListener(() => OnClickBook(bookId));
            itemList.Add(item);
        }
    }

    void OnClickBook(int bookId)
    {
        Callback<int> callback = selectCallback;
        // Cleared before closing, so the callback runs at most once.
        selectCallback = null;
        CloseUI();
        // The id check repeats the disabled button's rule for the current book.
        if (bookId != curBookId && callback != null)
        {
            callback(bookId);
        }
    }

    void OnClickCloseBtn()
    {
        CloseUI();
    }

    public override string GetWindowValue()
    {
        return sUiValue;
    }
}
