/*
 * Fills a title and a text into the window and closes it on the button. OpenWith stores the title
 * in a static field so GetWindowValue can report it, e.g. a title of Rules gives title:Rules.
 */
using UnityEngine.UI;

/// <summary>
/// Shows a titled rule or description text, e.g. the sign-in or capsule-toy rules, until closed.
/// </summary>
public class UIDescription : WindowAnimator
{
    public static string AssetName = "UIDescription";

    public Text textTitle;
    public Text textDesc;
    public Button btnClose;

    /// <summary>
    /// Static because it is set in OpenWith, before the window instance exists.
    /// </summary>
    private static string sTitle = "NULL";

    public static void OpenWith(string title, string desc, string fromUi = "NULL")
    {
        sTitle = title;
        WindowMgr.Instance.ShowWindow<UIDescription>(AssetName, (wnd) =>
        {
            wnd.InitWith(title, desc);
        }, fromUi);
    }

    void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    void InitWith(string title, string desc)
    {
        textTitle.text = title;
        textDesc.text = desc;
    }

    void OnClickCloseBtn()
    {
        CloseUI();
    }

    public override string GetWindowValue()
    {
        return string.Format("title:{0}", sTitle);
    }
}
