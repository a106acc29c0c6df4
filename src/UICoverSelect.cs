/*
 * Builds one clickable copy of the template for each non-null texture in coverList, and turns a
 * picked texture into Base64 text through UIUtil. Finish is shared by cover taps and the clear
 * button: it closes the window and then passes the result on. The back button closes without
 * calling the callback, so the caller's cover is left as it was.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Picks the cover of a book being made from the covers the window offers (coverList, one copy of
/// itemTemplate each). The callback gets the picked cover as Base64 JPG text, the form the book
/// stores; the clear button gives null, which removes the cover.
/// </summary>
public class UICoverSelect : WindowBase
{
    public static string AssetName = "UICoverSelect";

    public List<Texture2D> coverList = new List<Texture2D>();
    public Transform itemRoot;
    public RawImage itemTemplate;
    public Button clearButton;
    public Button backButton;

    /// <summary>
    /// Tracks the clones so a later InitWith destroys them instead of stacking a second set under
    /// itemRoot.
    /// </summary>
    private List<RawImage> itemList = new List<RawImage>();
    private Callback<string> selectCallback;

    public static void OpenWith(Callback<string> callback, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<UICoverSelect>(AssetName, (wnd) =>
        {
            wnd.InitWith(callback);
        }, fromUi);
    }

    void Start()
    {
        clearButton.onClick.AddListener(OnClickClearBtn);
        backButton.onClick.AddListener(OnClickBackBtn);
    }

    void InitWith(Callback<string> callback)
    {
        selectCallback = callback;

        for (int i = 0; i < itemList.Count; i++)
        {
            Destroy(itemList[i].gameObject);
        }
        itemList.Clear();
        itemTemplate.gameObject.SetActive(false);

        for (int i = 0; i < coverList.Count; i++)
        {
            // A per-iteration local, so each listener keeps its own texture.
            Texture2D cover = coverList[i];
            if (cover == null)
            {
                continue;
            }
            RawImage item = Instantiate<RawImage>(itemTemplate);
            item.transform.SetParent(itemRoot, Vector3.zero, Vector3.one);
            item.gameObject.SetActive(true);
            item.texture = cover;
            Button button = item.GetComponent<Button>();
            // A template without a Button gets one added, so every clone can be tapped.
            if (button == null)
            {
                button = item.gameObject.AddComponent<Button>();
            }
            button.onClick.AddListener(() => OnClickCover(cover));
            itemList.Add(item);
        }
    }

    void OnClickCover(Texture2D cover)
    {
        string base64 = UIUtil.Texture2DToBase64String(cover);
        // An empty conversion result shows a prompt and keeps the window open without calling
        // back.
        if (string.IsNullOrEmpty(base64))
        {
            UIPromptMessage.AddMessage("封面读取失败", AssetName);
            return;
        }
        Finish(base64);
    }

    void OnClickClearBtn()
    {
        Finish(null);
    }

    void Finish(string cover)
    {
        Callback<string> callback = selectCallback;
        // Cleared before the window is destroyed, so a second tap cannot deliver a second result.
        selectCallback = null;
        WindowMgr.Instance.DestroyWindow(AssetName);
        if (callback != null)
        {
            callback(cover);
        }
    }

    void OnClickBackBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }
}
