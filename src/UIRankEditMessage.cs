using PB;
using UnityEngine.UI;

/// <summary>
/// Lets a top guard leave a message on a character's guard ranking. The text is sent with
/// RankV2Business.RequestRankDiscurss; the callback runs once the server has taken it. Refusals
/// (too long, sensitive words, not allowed) are shown by the business class and keep the window
/// open.
/// </summary>
public class UIRankEditMessage : WindowAnimator
{
    public static string AssetName = "UIRankEditMessage";

    public Image imgHead;
    public Text textName;
    public InputField inputMessage;
    public Button btnConfirm;
    public Button btnClose;

    private static string sUiValue = "NULL";

    private CharacterDiscussStruct discussData;
    private Callback finishCallback;
    private BookObjectMgr spriteCache;

    public static void OpenWith(CharacterDiscussStruct data, Callback callback, string fromUi = "NULL")
    {
        sUiValue = string.Format("characterId:{0}", data.CharacterId);
        WindowMgr.Instance.ShowWindow<UIRankEditMessage>(AssetName, (wnd) =>
        {
            wnd.InitWith(data, callback);
        }, fromUi);
    }

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 1);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start()
    {
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    /// <summary>
    /// An earlier message is shown for editing.
    /// </summary>
    void InitWith(CharacterDiscussStruct data, Callback callback)
    {
        discussData = data;
        finishCallback = callback;
        textName.text = data.CharacterName;
        inputMessage.text = data.Content;
        spriteCache.SetImageValue(imgHead, data.ResSeriesName, data.Thumbnail, null);
    }

    void OnClickConfirmBtn()
    {
        string content = inputMessage.text == null ? string.Empty : inputMessage.text.Trim();
        if (string.IsNullOrEmpty(content))
        {
            UIPromptMessage.AddMessage("请输入留言内容", AssetName);
            return;
        }
        Singleton<BusinessMgr>.Instance.rankV2Business.RequestRankDiscurss(discussData.CharacterId, content, () =>
        {
            discussData.Content = content;
            Callback callback = finishCallback;
            finishCallback = null;
            if (!IsDestroy)
            {
                CloseUI();
            }
            if (callback != null)
            {
                callback();
            }
        });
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
