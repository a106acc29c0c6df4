/*
 * Window that OpenWith shows after storing a book and chapter id in statics; GetWindowValue
 * reports them, for example as bookId:3,chapterId:7.
 */
using UnityEngine;
using PB;

public class UIAvgEndLoading : WindowBase
{
    public static string AssetName = "UIAvgEndLoading";
    /// <summary>
    /// Static, so all instances share these values and the last OpenWith wins.
    /// </summary>
    static int sBookId;
    static int sChapterId;

    public static void OpenWith(string fromUi, int bookId, int chapterId)
    {
        UIAvgEndLoading.sBookId = bookId;
        UIAvgEndLoading.sChapterId = chapterId;

        WindowMgr.Instance.ShowWindow<UIAvgEndLoading>(UIAvgEndLoading.AssetName, null, fromUi);
    }

    public static void CloseUI(string fromUi = "NULL")
    {
        WindowMgr.Instance.DestroyWindow(UIAvgEndLoading.AssetName, fromUi);
    }

    public override string GetWindowValue()
    {
        return string.Format("bookId:{0},chapterId:{1}", UIAvgEndLoading.sBookId, UIAvgEndLoading.sChapterId);
    }
}
