/*
 * Popup window that shows one preview picture. OpenWith shows the window and requests preview data
 * for the activity id. Init then loads the returned picture through a sprite cache and sizes the
 * image to it. Clicking the background closes the window, and the cache is released in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;
using Animator = UnityEngine.Animator;

public class UIPreviewNewBook : WindowAnimator {
    public Image m_imgBook;
    public Button m_btnBg;
    private BookObjectMgr m_spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 1);

    public static void OpenWith(int actId, string fromUi = "NULL") {
        WindowMgr.Instance.ShowWindow<UIPreviewNewBook>("UIPreviewNewBook", wnd => {
            Singleton<BusinessMgr>.Instance.operateActivityBusiness.RequestPreviewNewBook(actId, wnd.Init);
        }, fromUi);
    }

    private void Init(PB.PreviewNewBookRet ret) {
        m_spriteCache.SetImageValue(m_imgBook, BundleUtil.SysActivityManifestName, ret.Pic);
        // Runs after the sprite is assigned, so the image takes that picture's own pixel size.
        m_imgBook.SetNativeSize();
    }

    void Start () {
        m_btnBg.onClick.AddListener(OnBtnClose);
    }

    private void OnBtnClose() {
        CloseUI();
    }

    private void OnDestroy() {
        m_spriteCache.Destroy();
    }
}
