/*
 * Shows an announcement window with a title and link-capable content, in one of two modes. The
 * AppAnnouncement mode picks the text by channel id and keeps the close button disabled, and for a
 * future open time it schedules a prompt that runs the close callback. The bulletin mode only
 * fills in the text and enables closing. Swipe gestures add arrow characters to tempInput, and
 * when its tail contains password and a close callback exists, the window closes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

public class UINotice : WindowAnimator
{
    enum slideVector
    {
        nullVector,
        up,
        down,
        left,
        right,
    }

    public Text textTitle;
    public HrefText textContent;
    public GameObject screenMask;
    public Button btnClose;

    private Callback closeCallback;
    private Vector2 beginPos;
    /// <summary>
    /// The direction already recorded for the current stroke. It is reset on mouse up, so one
    /// stroke adds at most one arrow.
    /// </summary>
    private slideVector currentVector = slideVector.nullVector;
    private float timer = 0;
    private int timerId = -1;
    [HideInInspector]
    public string password = "↑↓←→";
    private string tempInput = string.Empty;
    private Vector2 st = Vector2.zero;
    private Vector2 end = Vector2.zero;
    /// <summary>
    /// Seconds of dragging to collect before a direction is read.
    /// </summary>
    private float offsetTime = 0.1f;

    public static void OpenWith(  AppAnnouncement announcement, Callback closeCallback, string fromUi="NULL")
    {
        WindowMgr.Instance.ShowWindow<UINotice>("UINotice", (wnd) =>
            {
                wnd.gameObject.AddComponent<SpecialExitWindow>().m_exitType = WindowExitType.Ignore;
                wnd.InitWith(announcement, closeCallback);
            }, fromUi);
    }

	public static Announcement GetAnnouncement(Dictionary<string, Announcement> anncList)
	{
		string channelId = Script.Services.LoveSdkService.Instance.GetChannelId ();
		// Falls back to the "0" entry when the channel has none, so the dictionary needs that key
		// or the indexer throws.
		if (anncList.ContainsKey(channelId)) {
			return anncList [channelId];
		}
		return anncList ["0"];
	}


    public static void OpenWith(PB.BulletinStruct bulletin, string fromUi= "NULL")
    {
        WindowMgr.Instance.ShowWindow<UINotice>("UINotice", (wnd) =>
            {
                wnd.InitWith(bulletin);
            }, fromUi);
    }

    private void OnEnable()
    {
        textContent.onHrefClick.AddListener( OnHrefClick );
    }

    private void OnDisable()
    {
        textContent.onHrefClick.RemoveListener( OnHrefClick );
    }

    private void Start()
    {
        btnClose.onClick.AddListener(OnClickClose);
    }

    private void InitWith(AppAnnouncement appAnnc, Callback closeCallback) // 随cdn上的公告
    {
        this.closeCallback = closeCallback;

        btnClose.interactable = false;

		Announcement announcement = GetAnnouncement (appAnnc.announcement);
        textTitle.text = announcement.title;
		textContent.text = announcement.content;

        // A timeStamp of -1 means no scheduled open. A time at or after now schedules the prompt
        // after the difference: timeStamp 1000 with now 940 gives a delay of 60. A past time only
        // logs both stamps with their dates.
        if (appAnnc.timeStamp != -1 && this.closeCallback != null)
        {
            int currentTimeStamp = Singleton<GameTimeMgr>.Instance.ClientTimeStamp();
            if (appAnnc.timeStamp >= currentTimeStamp)
            {
                timerId = XMonoSingleton<XTime>.Instance.AddTimer((appAnnc.timeStamp - currentTimeStamp), 1, () =>
                    {
                        UIPromp.OpenWith(UIPromp.PrompType.Confirm, string.Empty, "现已开服，点击确定将进入游戏", 
                            (result) => 
                            {  
                                this.closeCallback();
                                CloseUI();
                            },mAssetName);
                    });
            }
            else
            {
                string config = GameTimeMgr.ConvertStampToDateTime(appAnnc.timeStamp).ToString();
                string current = GameTimeMgr.ConvertStampToDateTime(currentTimeStamp).ToString();
                LoveLog.ErrorFormat(LoveLogTag.Login, "Notice Config Error timeStamp:[{0}->{1}]<currentStamp:[{2}->{3}]", appAnnc.timeStamp, config, currentTimeStamp, current);
            }
        }
    }

    private void InitWith(PB.BulletinStruct bulletInfo)//官方配置
    {
        btnClose.interactable = true;

        textTitle.text = bulletInfo.Title;
        textContent.text = bulletInfo.Content;
    }

    private void OnHrefClick( string hrefName)
    {
        Application.OpenURL( hrefName );
        Debug.Log("点击了 " + hrefName);
    }

    private void OnDragBegin(GameObject go, Vector2 pos)
    {
        beginPos = pos;
    }

    private void OnDragEnd(GameObject go, Vector2 pos)
    {
        Vector2 endPos = pos;
        // Drags of 100 or less add nothing. Longer drags add one arrow along the larger axis, so a
        // drag from (0,0) to (150,40) adds →.
        if (Vector2.Distance(beginPos, pos) > 100)
        {
            //x算
            if (Mathf.Abs(beginPos.x - pos.x) > Mathf.Abs(beginPos.y - pos.y))
            {
                tempInput += beginPos.x > pos.x ? "←" : "→";
            }
            else
            {
                tempInput += beginPos.y > pos.y ? "↓" : "↑";
            }
        }
        Debug.Log(tempInput);
        // Only the last password.Length characters are kept. With the 4-arrow password, the input
        // ←↑↓←→ becomes ↑↓←→ and matches. A match removes the open timer, closes the window and
        // runs the callback.
        if (tempInput.Length > password.Length)
        {
            tempInput = tempInput.Substring(tempInput.Length - password.Length);
        }
        if (tempInput.Contains(password) && closeCallback != null)
        {
            XMonoSingleton<XTime>.Instance.RemoveTimer(timerId);
            CloseUI();
            closeCallback();
        }
    }
    void OnClickClose()
    {
        CloseUI();
    }

    void OnGUI()
    {
        if (Event.current.type == EventType.MouseDown)
        {
            st = Event.current.mousePosition;
        }
        if (Event.current.type == EventType.MouseDrag)
        {
            //手势判定器
            timer += Time.deltaTime;
            if (currentVector == slideVector.nullVector)
            {
                if (timer > offsetTime)
                {
                    end = Event.current.mousePosition;
                    // dt is the start minus the current point in GUI coordinates, where y grows
                    // downward, and the diagonals y = x and y = -x split it into four sectors.
                    // Moving from (100,100) to (40,110) gives dt (60,-10), which meets y < x and y
                    // > -x and adds ←.
                    Vector2 dt = st - end;
                    float x = dt.x;
                    float y = dt.y;
                    //开始判定
                    if (y < x && y > -x)
                    {   //屏幕坐标y轴向下增加，x轴向右增加
                        if (currentVector == slideVector.left)
                            return;
                        tempInput += "←";
                        currentVector = slideVector.left;
                    }
                    else if (y > x && y < -x)
                    {
                        if (currentVector == slideVector.right)
                            return;
                        tempInput += "→";
                        currentVector = slideVector.right;
                    }
                                    
                    else if (y > x && y > -x)
                    {
                        if (currentVector == slideVector.up)
                            return;
                        tempInput += "↑";
                        currentVector = slideVector.up;
                    }
                    else if (y < x && y < -x)
                    {
                        if (currentVector == slideVector.down)
                            return;
                        tempInput += "↓";
                        currentVector = slideVector.down;
                    }               
                    // The timer and start point reset after each read. Since currentVector is now
                    // set, later drag events in this stroke add nothing.
                    timer = 0;
                    st = end;
                }
            }
        }
        if (Event.current.type == EventType.MouseUp)
        {
            currentVector = slideVector.nullVector;
            // The same trim and match check as OnDragEnd, run when the stroke ends.
            if (tempInput.Length > password.Length)
            {
                tempInput = tempInput.Substring(tempInput.Length - password.Length);
            }
            if (tempInput.Contains(password) && closeCallback != null)
            {
                XMonoSingleton<XTime>.Instance.RemoveTimer(timerId);
                CloseUI();
                closeCallback();
            }
        }
    }
}
