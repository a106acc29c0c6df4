/*
 * Asks the room service for the character's achievement records when the window opens. On reply it
 * rebuilds one text line per record from a hidden template, and sets the head frame image when the
 * reply has one. The reward button starts disabled and is enabled only when there is at least one
 * record, every record is finished and a head frame is present. Claiming disables the button
 * again, then opens the rewards window and raises the room event when the reply comes.
 */
using System.Collections.Generic;
using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// "Love record" of the room's character: the list of room achievements with the date each was
/// reached, and the head frame earned when all are done. The list comes from
/// RoomBusiness.LoveRecordRequest; the reward is claimed with LoveRecordRewardRequest, after which
/// the room reloads (event 22003).
/// </summary>
public class UILoveRecord : WindowAnimator
{
    public static string AssetName = "UILoveRecord";

    public Text textTitle;
    public Transform recordRoot;
    public Text recordTemplate;
    public Image imgHeadFrame;
    public Button btnReward;
    public Button btnClose;

    private static int sCharacterId = 0;

    /// <summary>
    /// The lines made by the last reply, destroyed before the next set is built.
    /// </summary>
    private List<Text> recordList = new List<Text>();
    private BookObjectMgr spriteCache;

    public static void OpenWith(int characterId, string fromUi = "NULL")
    {
        sCharacterId = characterId;
        WindowMgr.Instance.ShowWindow<UILoveRecord>(AssetName, (wnd) =>
        {
            wnd.InitWith(characterId);
        }, fromUi);
    }

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 2);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start()
    {
        btnReward.onClick.AddListener(OnClickRewardBtn);
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    void InitWith(int characterId)
    {
        // Stays disabled until a reply shows that the reward can be claimed.
        btnReward.interactable = false;
        recordTemplate.gameObject.SetActive(false);
        Singleton<BusinessMgr>.Instance.roomBusiness.LoveRecordRequest(characterId, OnLoveRecord);
    }

    /// <summary>
    /// A reached record shows its date (server time stamp); the others show "not yet".
    /// </summary>
    void OnLoveRecord(HouseAchievementRequestRet ret)
    {
        if (IsDestroy)
        {
            return;
        }
        textTitle.text = ret.Title;

        for (int i = 0; i < recordList.Count; i++)
        {
            Destroy(recordList[i].gameObject);
        }
        recordList.Clear();

        // Starts false for an empty list, so having no records never enables the reward. Each
        // record then ANDs in its own state, e.g. three records with one unfinished give false.
        bool allFinish = ret.Achievements.Count > 0;
        for (int i = 0; i < ret.Achievements.Count; i++)
        {
            HouseAchievement record = ret.Achievements[i];
            Text item = Instantiate<Text>(recordTemplate);
            item.transform.SetParent(recordRoot, Vector3.zero, Vector3.one);
            item.gameObject.SetActive(true);
            if (record.IsFinish)
            {
                // The server time stamp is converted to a local date and written as
                // year.month.day.
                string date = GameTimeMgr.ConvertStampToDateTime(record.Time).ToString("yyyy.MM.dd");
                item.text = string.Format("{0}  {1}", record.Message, date);
            }
            else
            {
                item.text = string.Format("{0}  {1}", record.Message, RoomConst.LOVERECORD_UNFINISH_STR);
            }
            allFinish &= record.IsFinish;
            recordList.Add(item);
        }

        // Hidden when the reply carries no head frame; the sprite is only loaded when one is
        // present.
        imgHeadFrame.gameObject.SetActive(ret.HeadFrame != null);
        if (ret.HeadFrame != null)
        {
            spriteCache.SetImageValue(imgHeadFrame, ret.HeadFrame.Template.Series, ret.HeadFrame.Template.Icon, null);
        }
        btnReward.interactable = allFinish && ret.HeadFrame != null;
    }

    void OnClickRewardBtn()
    {
        // Disabled before sending, so repeated taps cannot send the claim twice while it is
        // pending.
        btnReward.interactable = false;
        Singleton<BusinessMgr>.Instance.roomBusiness.LoveRecordRewardRequest((GetHouseAchievementAwardRequestRet ret) =>
        {
            UIGetRewards.OpenWith(ret.Items, AssetName, "恭喜获得", null, string.Empty, true);
            GameEventMgr.Instance.FireEvent(GameEventList.Room_Achivent_ReceivFinish);
        });
    }

    void OnClickCloseBtn()
    {
        CloseUI();
    }

    public override string GetWindowValue()
    {
        return string.Format("characterId:{0}", sCharacterId);
    }
}
