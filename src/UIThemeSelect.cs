/*
 * Lists every theme from the static data as buttons cloned from itemTemplate under itemRoot, with
 * thumbnails loaded through a sprite cache made in Awake and destroyed in OnDestroy. OpenWith
 * stores the theme, asks WindowMgr to show the window, then calls InitWith on it, which rebuilds
 * the buttons each time. A click closes the window before the callback runs with the chosen id.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Picks the theme of a book being made: one button per theme of the static data (a copy of
/// itemTemplate with the theme's thumbnail and name). The current theme cannot be picked again;
/// picking another closes the window and hands its id to the callback.
/// </summary>
public class UIThemeSelect : WindowBase
{
    public static string AssetName = "UIThemeSelect";

    public Transform itemRoot;
    public Button itemTemplate;
    public Button backButton;

    /// <summary>
    /// Static and set before ShowWindow, because WindowMgr logs GetWindowValue while loading,
    /// before InitWith sets curTheme.
    /// </summary>
    private static int sTheme = 0;

    private List<Button> itemList = new List<Button>();
    private Callback<int> selectCallback;
    private int curTheme;
    private BookObjectMgr spriteCache;

    public static void OpenWith(int theme, Callback<int> callback, string fromUi = "NULL")
    {
        sTheme = theme;
        WindowMgr.Instance.ShowWindow<UIThemeSelect>(AssetName, (wnd) =>
        {
            wnd.InitWith(theme, callback);
        }, fromUi);
    }

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start()
    {
        backButton.onClick.AddListener(OnClickBackBtn);
    }

    void InitWith(int theme, Callback<int> callback)
    {
        curTheme = theme;
        selectCallback = callback;

        // ShowWindow on an already open instance runs InitWith again, so the old buttons go first
        // or every theme would appear twice.
        for (int i = 0; i < itemList.Count; i++)
        {
            Destroy(itemList[i].gameObject);
        }
        itemList.Clear();
        // The template stays hidden so it never shows as an extra theme; each clone is switched on
        // below.
        itemTemplate.gameObject.SetActive(false);

        List<SATheme> themes = UnitySingleton<StaticDataMgr>.Instance.GetAllTheme();
        for (int i = 0; i < themes.Count; i++)
        {
            SATheme saTheme = themes[i];
            Button item = Instantiate<Button>(itemTemplate);
            item.transform.SetParent(itemRoot, Vector3.zero, Vector3.one);
            item.gameObject.name = saTheme.ID.ToString();
            item.gameObject.SetActive(true);
            spriteCache.SetImageValue(item.image, saTheme.bundle, saTheme.thum, null);
            Text textName = item.GetComponentInChildren<Text>();
            if (textName != null)
            {
                textName.text = saTheme.name;
            }
            item.interactable = saTheme.ID != curTheme;

            // Each listener keeps its own id rather than reading the loop's state when clicked.
            int themeId = saTheme.ID;
            item.onClick.AddListener(() => OnClickTheme(themeId));
            itemList.Add(item);
        }
    }

    void OnClickTheme(int themeId)
    {
        // The callback is cleared before closing, so a second click while the window closes finds
        // null and calls nothing.
        Callback<int> callback = selectCallback;
        selectCallback = null;
        WindowMgr.Instance.DestroyWindow(AssetName);
        if (themeId != curTheme && callback != null)
        {
            callback(themeId);
        }
    }

    void OnClickBackBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    public override string GetWindowValue()
    {
        return string.Format("theme:{0}", sTheme);
    }
}
