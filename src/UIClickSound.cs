/*
 * Plays a configured sound when a UI element is clicked, then records the click through
 * TLogBIService. The log path is built by walking up from the clicked transform to the nearest
 * WindowBase, else the nearest MiniGameBase, else the scene root. ClickInfo joins text from
 * IUIClickInfo components on the object and its ancestors, then extraDesc, then the Description.
 * SendButtonTLog is static, so other code can log a click for any transform without this
 * component.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[ExecuteInEditMode()]
public class UIClickSound : MonoBehaviour, IPointerClickHandler
{
    /// <summary>
    /// Each entry is matched as a substring of the built button path, not as an exact path.
    /// </summary>
    public static readonly string[] ignoreList = new string[] { "UIStoryView/btnTrigger" };
    [HideInInspector]
    [SerializeField]
    string sound;

    public string Sound
    {
        get { return sound; }
        set { sound = value; }
    }
    
    [HideInInspector]
    [SerializeField]
    string tips = string.Empty;

    public string Tips
    {
        get { return tips; }
        set { tips = value; }
    }

    [HideInInspector]
    [SerializeField]
    string description = string.Empty;

    public string Description
    {
        get { return description; }
        set { description = value; }
    }

    [HideInInspector]
    [SerializeField]
    private SoundType type = SoundType.Click;

    /// <summary>
    /// Filled once, on the first read of ClickInfo, so IUIClickInfo components added to ancestors
    /// later are not seen.
    /// </summary>
    private List<IUIClickInfo> iUIClickInfo;

    public string ClickInfo
    {
        get
        {
            if (iUIClickInfo == null)
            {
                iUIClickInfo = new List<IUIClickInfo>();
                iUIClickInfo.AddRange(this.transform.GetComponentsInParent<IUIClickInfo>(true));
            }
                

            string _ret = string.Empty;
            string click;
            // GetComponentsInParent lists the object itself first, then its ancestors upward, so
            // iterating backwards puts the outermost info first: a window returning "b" and the
            // button returning "a" give "b,a"; empty strings are skipped.
            for (int i = iUIClickInfo.Count - 1; i >= 0; i--)
            {
                click = iUIClickInfo[i].ClickButtonInfo();
                if (!string.IsNullOrEmpty(click))
                {
                    if (!string.IsNullOrEmpty(_ret))
                    {
                        _ret += "," + click;
                    }
                    else
                    {
                        _ret = click;
                    }
                }
            }
            // The comma is added only when something precedes it: "b,a" with extraDesc "x" gives
            // "b,a,x", while an empty result gives just "x".
            _ret += string.IsNullOrEmpty(extraDesc) ? string.Empty : ((string.IsNullOrEmpty(_ret)) ? string.Empty : ",") + extraDesc;
            // The description always comes last with a prefix, e.g. "shop" becomes "type:shop".
            click = string.IsNullOrEmpty(Description) ? string.Empty : "type:" + Description;
            if (!string.IsNullOrEmpty(click))
            {
                if (!string.IsNullOrEmpty(_ret))
                {
                    _ret += "," + click;
                }
                else
                {
                    _ret = click;
                }
            }
            return _ret;
        }        
    }

    public string extraDesc = string.Empty;

    public void OnPointerClick(PointerEventData eventData)
    {
        // An empty sound only skips playback; the click is still logged below.
        if (!string.IsNullOrEmpty(sound))
        {
            AudioSystemMgr.Instance.PlaySoundByName(sound, "System");
        }

        SendButtonTLog(this.transform, ClickInfo, eventData.position);
    }

    //手动生成点击事件日志
    public static void SendButtonTLog(Transform transform, string clickInfo, Vector2 position)
    {
        // The first element is the nearest WindowBase, because the search starts at the transform
        // itself and moves upward.
        var wins = transform.GetComponentsInParent<WindowBase>(true);
        string btnTxt = string.Empty;
        var txt = transform.GetComponentInChildren<Text>();
        if (txt != null)
        {
            btnTxt = txt.text;
        }
        if (wins.Length > 0)
        {
            var win = wins[0];
            Transform child = transform;
            string childStr = child.name;
            // Parent names are prepended until the window is reached, so the path starts at the
            // window name, e.g. "UIShop/Panel/btnBuy"; a button on the window itself gives just
            // its own name.
            while (child != win.transform)
            {
                childStr = child.parent.name + "/" + childStr;
                child = child.parent;
            }

            if (!IgnoreButtonPath(childStr))
            {
                Singleton<TLogBIService>.Instance.LogButtonEvent
                    (childStr, btnTxt, clickInfo, position);
            }
        }
        else
        {
            // Mini-game paths are logged without the ignoreList check.
            var mgs = transform.GetComponentsInParent<MiniGameBase>(true);
            if (mgs.Length > 0)
            {
                var mg = mgs[0];
                Transform child = transform;
                string childStr = child.name;
                while (child != mg.transform)
                {
                    childStr = child.parent.name + "/" + childStr;
                    child = child.parent;
                }
                Singleton<TLogBIService>.Instance.LogButtonEvent
                    (childStr, btnTxt, clickInfo, position);
            }
            else
            {
                // With no container, the path runs from the scene root, and the warning below is
                // logged even when the ignore check suppresses the event.
                Transform child = transform;
                string childStr = child.name;
                while (child.parent != null)
                {
                    childStr = child.parent.name + "/" + childStr;
                    child = child.parent;
                }
                if (!IgnoreButtonPath(childStr))
                {
                    Singleton<TLogBIService>.Instance.LogButtonEvent
                        (childStr, btnTxt, clickInfo, position);
                }
                LoveLog.Warn(LoveLogTag.None, "点击的按钮找不到父界面:" + childStr);
            }
        }
    }

    /// <summary>
    /// Returns true if any ignoreList entry occurs anywhere in btnPath.
    /// </summary>
    public static bool IgnoreButtonPath(string btnPath)
    {
        for (int i = 0; i < ignoreList.Length; i++)
        {
            if (btnPath.Contains(ignoreList[i]))
            {
                return true;
            }
        }
        return false;
    }
}
