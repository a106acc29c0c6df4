/*
 * Holds per-session player and game state as a singleton: red-point flags, account and user info,
 * key settings, play speed rates, secret keys and the managers for global variables, names, tips
 * and creation data. Most flag setters store the value and fire a GameEventMgr event so the UI can
 * redraw. The mail, task and rank flags also recompute the combined Mine red point, and the
 * new-head flag recomputes the Mine new point. Assigning SysSettingData applies audio settings,
 * recomputes six play rates and fires push events that the constructor's listeners forward.
 * Initialize creates the sub-managers, and ClearData resets session state.
 */
using System.Collections.Generic;
using System;
using PB;
using Google.Protobuf.Collections;
using ProtoMessage = Google.Protobuf.IMessage;
using Script.Services.JPushWrapper;
using UnityEngine;
using Google.Protobuf;

public class GameDataMgr : Singleton<GameDataMgr>
{
    public RegisterGuide guideRegisterData;
    public string openId = string.Empty;
    private CoinItemMgr _coinItemMgr;
    public float ticketPrice; //单价

    public DateTime showFreshmanSignInTime;
    public bool advertAutoDisplay = true;
    
    private bool _needFreshmanSignIn;
    private bool _needContinueSignIn;
    private bool _needVipReward;
    private bool redMail = false;
    private bool redTask = false;
    private bool redRank = false;
    private bool newRoom;
    private bool redRoom;
    private bool redMine;
    private bool newMine;
    private bool newHead;
    private bool hasUnReceivedAchv = false;
    private bool hasUnReceivedCollection = false;
    private bool hasUnattenedRemind = false;  // 是否有已关注的主播新动态
    private bool hasFriendRemind = false;  // 是否有新的好友请求
    private StandingCard standCard = null;

    /// <summary>
    /// Defaults for keys held and keys spent per chapter; RefreshSysConf overwrites both from the
    /// server config.
    /// </summary>
    public int keyMax = 3;
    public int keyConsumeForRead = 20;
    public int keyPrice = -1;
    public float choiceCoinPrice = 0.5f;

    // 抽奖
    public int SingleToyGachaCost = 200;
    public int TenToyGachaCost = 1800;

    /// <summary>
    /// Speed multipliers per play type. SysSettingData picks from Slow, Normal and Fast for manual
    /// play and from AutoSlow, AutoNormal and AutoFast for auto play.
    /// </summary>
    public RepeatedField<SpeedRate> rateConfig = new RepeatedField<SpeedRate>()
    {
        new SpeedRate(){Type = PlayRateType.Text, Slow = 1f, Normal = 1.5f, Fast = 3f, AutoSlow = 1f, AutoNormal = 1.5f, AutoFast = 3f},
        new SpeedRate(){Type = PlayRateType.Sound, Slow = 1f, Normal = 1f, Fast = 1f, AutoSlow = 1f, AutoNormal = 1.25f, AutoFast = 1.5f},
        new SpeedRate(){Type = PlayRateType.Other, Slow = 1f, Normal = 1.5f, Fast = 2f, AutoSlow = 1f, AutoNormal = 1.5f, AutoFast = 2f}
    };
    
    private PB.SettingData _sysSettingData = new PB.SettingData();

    public string openKey = string.Empty;
    public ulong globalId;
    private UserInfoStruct userInfo;
    public bool showFriendHelp = true; // 一进入游戏是否弹出新手提示，每次重进后重置为true
    public int modifyNameCost;
    
    private bool isRealName = false;
    public bool IsAdult;
    
    private ResponseInfo accountInfo;

    private string clipBoardContent; // 剪切板缓存

    /// <summary>
    /// Read through getSecretKey, which returns null for a missing key.
    /// </summary>
    public MapField<string, string> secretKeys = new MapField<string, string>();
    public List<BannerStruct> homeBannerList = new List<BannerStruct>();

    public GData gData;
    public GName gName;

    public GDataTipsMgr gTipsMgr;
    public UgcMakerDataMgr ugcMakerDataMgr;

    public BookPlayParam bookPlayParam = null; // 书籍的播放参数
    public BaseBookPlayParam bookJumpParam = null; // 书籍的播放参数

    public int autoShowBookId = -1; // 进入大厅自动打开书籍详情界面的ID

    public BulletinStruct loginBulletin;

    // 服务器推荐的资源路径
    public string ResUrl = "http://res.example/game/develop/android";

    public GameDataMgr()
    {
        // SysSettingData's setter fires both events, so these handlers run on every settings
        // assignment.
        GameEventMgr.Instance.AddListener<bool>(GameEventList_System.PushSetting_AvgChange, PushSetting_AvgChange);
        GameEventMgr.Instance.AddListener<bool>(GameEventList_System.PushSetting_DotDisturb, PushSetting_DotDisturb);
    }

    /// <summary>
    /// The finalizer removes the two handlers registered in the constructor.
    /// </summary>
    ~GameDataMgr()
    {
        GameEventMgr.Instance.RemoveListener<bool>(GameEventList_System.PushSetting_AvgChange, PushSetting_AvgChange);
        GameEventMgr.Instance.RemoveListener<bool>(GameEventList_System.PushSetting_DotDisturb, PushSetting_DotDisturb);
    }

    void PushSetting_AvgChange(bool value)
    {
        // Passes the negation of the setting, so true sends false.
        JPushWrapper.Instance.SetNotificationGroup("disable_record_push_001", !value);
        LoveLog.Info(LoveLogTag.Push, "push: avg update:" + value);
    }

    void PushSetting_DotDisturb(bool value)
    {
        // True limits pushes to the 8 to 23 window, and false widens it to 0 to 23.
        if (value)
        {
            JPushWrapper.Instance.SetPushTime(8, 23);
        }
        else
        {
            JPushWrapper.Instance.SetPushTime(0, 23);
        }
        LoveLog.Info(LoveLogTag.Push, "push: dot disturb:" + value);
    }
    
    public CoinItemMgr coinItemMgr 
    {
        get
        {
            // Created lazily on first read, so ClearData's call always has an instance.
            if (_coinItemMgr == null)
            {
                _coinItemMgr = new CoinItemMgr();
            }
            return _coinItemMgr;
        }
    }

    public bool needFreshmanSignIn
    {
        get
        {
            return _needFreshmanSignIn;
        }
        set
        {
            // Fires only on a real change, unlike the mail, task and rank setters below, which
            // fire every time.
            if (_needFreshmanSignIn != value)
            {
                _needFreshmanSignIn = value;
                GameEventMgr.Instance.FireEvent(GameEventList.FreshmanSignIn_RedPointChanged, RemindType.Red, value);
            }
        }
    }
    
    public bool needContinueSignIn
    {
        get
        {
            return _needContinueSignIn;
        }
        set
        {
            if (_needContinueSignIn != value)
            {
                _needContinueSignIn = value;
                GameEventMgr.Instance.FireEvent(GameEventList.ContinuousSign_RedPointChanged);
            }
        }
    }

    public bool needVipReward
    {
        get
        {
            return _needVipReward;
        }
        set
        {
            if (_needVipReward != value)
            {
                _needVipReward = value;
                GameEventMgr.Instance.FireEvent(GameEventList.MonthCard_RedPointChanged);
            }
        }
    }
    public bool HasRedMail
    {
        get
        {
            return redMail;
        }
        set
        {
            // The event and the Mine recomputation run even when the value is unchanged, so each
            // server refresh fires them again.
            if (redMail != value)
            {
                redMail = value;
            }
            GameEventMgr.Instance.FireEvent(GameEventList.Mail_RedPointChange, RemindType.Red, value);
            SetRedMine();

        }
    }
    public bool HasRedTask
    {
        get
        {
            return redTask;
        }
        set
        {
            if (redTask != value)
            {
                redTask = value;
            }
            GameEventMgr.Instance.FireEvent(GameEventList.Task_RedPointChanged, RemindType.Red, value);
            SetRedMine();

        }
    }

    public bool HasRedRank
    {
        get
        {
            return redRank;
        }
        set
        {
            if (redRank != value)
            {
                redRank = value;
            }
            GameEventMgr.Instance.FireEvent(GameEventList.ImpRank_RedPointChanged, RemindType.Red, value);
            SetRedMine();

        }
    }

    public bool HasNewRoom
    {
        get
        {
            return newRoom;
        }
        set
        {
            if(newRoom != value)
            {
                newRoom = value;
            }
            // A red room point takes precedence: while redRoom is set, the new point is reported
            // as false whatever the value.
            if(redRoom)
            {
                GameEventMgr.Instance.FireEvent(GameEventList.Room_RedPointChange, RemindType.New, false);
            }
            else
            {
                GameEventMgr.Instance.FireEvent(GameEventList.Room_RedPointChange, RemindType.New, value);
            }         
           
        }
    }
    public bool HasRedRoom
    {
        get
        {
            return redRoom;
        }
        set
        {
            // Setting red does not fire the new-point event again; RefreshRedPoint sets this
            // before HasNewRoom so the room new point sees the fresh red flag.
            redRoom = value;
            GameEventMgr.Instance.FireEvent(GameEventList.Room_RedPointChange, RemindType.Red, value);
            
        }
    }

    public bool HasNewHead
    {
        get
        {
            return newHead;
        }
        set
        {
            // Only the Mine new point is recomputed here; the Mine red point is left as it was.
            newHead = value;
            GameEventMgr.Instance.FireEvent(GameEventList.Head_RedPointChange, RemindType.New, value);
            SetNewMine();

        }
    }

    public bool IsHasUnReceivedAchv
    {
        get { return hasUnReceivedAchv; }
        set 
        {
            if (hasUnReceivedAchv != value)
            {
                hasUnReceivedAchv = value;
            }
            GameEventMgr.Instance.FireEvent(GameEventList.ChapterAchievement_RedPoint, value);
        }
    }

    public bool IsHasUnReceivedCollection
    {
        get { return hasUnReceivedCollection; }
        set
        {
            if (hasUnReceivedCollection != value)
            {
                hasUnReceivedCollection = value;
            }
            GameEventMgr.Instance.FireEvent(GameEventList.CardCollection_RedPoint, value);
        }
    }

    public bool IsHasUnattenedRemind
    {
        get { return hasUnattenedRemind; }
        set
        {
            if (hasUnattenedRemind != value)
            {
                hasUnattenedRemind = value;
            }
            GameEventMgr.Instance.FireEvent(GameEventList.Hall_MonitorTipChanged, value);
        }
    }

    public bool IsHasFriendRemind
    {
        get { return hasFriendRemind; }
        set
        {
            if (hasFriendRemind != value)
            {
                hasFriendRemind = value;
            }
            GameEventMgr.Instance.FireEvent(GameEventList.Hall_FriendTipChanged, value);
        }
    }

    public bool HasRedMine
    {
        get
        {
            return redMine;
        }
    }

    public bool HasNewMine
    {
        get
        {
            return newMine;
        }
    }

    private void SetRedMine()
    {
        // Mail counts only when the mail feature is not forbidden. Example: task false, rank
        // false, and mail true with mail forbidden gives false.
        redMine = HasRedTask || HasRedRank||(HasRedMail && !UnitySingleton<GlobalConfigMgr>.Instance.HasForbid(ForbidConst.Mail));
        // Runs after redMine is assigned, because newMine reads it.
        SetNewMine();
        GameEventMgr.Instance.FireEvent(GameEventList.Mine_RedPointChange, RemindType.Red, redMine);
    }

    private void SetNewMine()
    {
        // Uses the non-short-circuit & on bools. The new point shows only when there is no red
        // point; example: head true with red true gives false.
        newMine = HasNewHead & !HasRedMine;
        GameEventMgr.Instance.FireEvent(GameEventList.Mine_NewPointChange, RemindType.New, newMine);
    }

    /// <summary>
    /// 刷新红点
    /// </summary>
    /// <param name="loopRet"></param>
    public void RefreshRedPoint(MainSceneLoopRet loopRet)
    {
        // Each assignment goes through a setter. Mail, task and rank each recompute the Mine red
        // point with the others' current values, so the combined state is right only after all
        // three are set.
        needFreshmanSignIn = loopRet.NeedNewPlayerSignIn; 
        needContinueSignIn = loopRet.NeedContSignIn;
        needVipReward = loopRet.NeedVipAward;
        HasRedMail = loopRet.NewMail;
        HasRedTask = loopRet.NewTask;
        HasRedRoom = loopRet.RedRoom;
        HasRedRank = loopRet.RedCharacterRank;
        HasNewRoom = loopRet.NewRoom;
        HasNewHead = loopRet.NewHead;
    }
    
    public void RefreshSysConf(SystemConfig sysConf)
    {
        keyMax = sysConf.UserKeyLimit;
        keyConsumeForRead = sysConf.ChapterCost;
    }

    public SettingData SysSettingData
    {
        get
        {
            return _sysSettingData;
        }
        set
        {
            _sysSettingData = value;

            AudioSystemMgr.Instance.SwitchAudio = _sysSettingData.IsSoundOpen;
            AudioSystemMgr.Instance.SpeechVolume = _sysSettingData.TalkValue;
            AudioSystemMgr.Instance.SoundVolume = _sysSettingData.SoundEffectValue;
            AudioSystemMgr.Instance.MusicVolume = _sysSettingData.BgmValue;

            for (var i = 0; i < rateConfig.Count; i++)
            {
                var rateInfo = rateConfig[i];
                // A TalkSpeed of 0 picks Slow, Fast picks Fast, and any other value picks Normal;
                // AutoSpeed chooses among the auto columns the same way. Example with Normal talk
                // speed: Text gets Const.DefaultTextSpeed * 1.5 and Sound gets 1.
                var rate = (int) _sysSettingData.TalkSpeed == 0 ? rateInfo.Slow : (_sysSettingData.TalkSpeed == AvgTalkSpeed.Fast ? rateInfo.Fast : rateInfo.Normal);
                var autoRate = (int) _sysSettingData.AutoSpeed == 0 ? rateInfo.AutoSlow : (_sysSettingData.AutoSpeed == AvgTalkSpeed.Fast ? rateInfo.AutoFast : rateInfo.AutoNormal);
                switch (rateInfo.Type)
                {
                    case PlayRateType.Text:
                        defaultTextRate = Const.DefaultTextSpeed * rate;
                        autoTextRate = Const.AutoTextSpeed * autoRate;
                        break;
                    case PlayRateType.Sound:
                        // The sound and other default rates use the multiplier directly, with no
                        // base constant.
                        defaultSoundRate = rate;
                        autoSoundRate = Const.AutoSoundSpeed * autoRate;
                        break;
                    case PlayRateType.Other:
                        defaultEffectRate = rate;
                        autoEffectRate = Const.AutoEffectSpeed * autoRate;
                        break;
                }
            }
            // These reach the constructor's listeners, which update the push service.
            GameEventMgr.Instance.FireEvent(GameEventList_System.PushSetting_AvgChange, _sysSettingData.IsAvgPush);
            GameEventMgr.Instance.FireEvent(GameEventList_System.PushSetting_DotDisturb, _sysSettingData.IsAllowLightPush);
        }
    }

    /// <summary>
    /// Returns the first entry of the given type, or null if there is none.
    /// </summary>
    public SpeedRate GetSpeedRate(PlayRateType type)
    {
        for (var i = 0; i < rateConfig.Count; i++)
        {
            if (rateConfig[i].Type == type)
            {
                return rateConfig[i];
            }
        }
        return null;
    }
    
    /// <summary>
    /// All six rates stay 0 until SysSettingData is first assigned.
    /// </summary>
    public float defaultTextRate { get; private set; }

    public float defaultSoundRate { get; private set; }

    public float defaultEffectRate { get; private set; }

    public float autoTextRate { get; private set; }

    public float autoSoundRate { get; private set; }

    public float autoEffectRate { get; private set; }

    public float TextRate
    {
        // Picks the auto or manual rate from the story controller's auto-play flag and scales it
        // by Const.AvgPlaySpeed.
        get { return Const.AvgPlaySpeed * (Singleton<AvgStoryCtrl>.Instance.isAutoPlayModel ? autoTextRate : defaultTextRate); }
    }
    public float SoundRate
    {
        get { return Const.AvgPlaySpeed * (Singleton<AvgStoryCtrl>.Instance.isAutoPlayModel ? autoSoundRate : defaultSoundRate); }
    }

    public float EffectRate
    {
        get { return Const.AvgPlaySpeed * (Singleton<AvgStoryCtrl>.Instance.isAutoPlayModel ? autoEffectRate : defaultEffectRate); }
    }


    public bool isVip
    {
        set
        {
            // Fires VipStatusUpdate on every assignment, whether or not the value changed.
            userInfo.IsVip = value;
            GameEventMgr.Instance.FireEvent(GameEventList.VipStatusUpdate);
        }
        get
        {
            return userInfo.IsVip;
        }
    }

    public UserInfoStruct UserInfo
    {
        get { return userInfo; }
        set
        {
            Debug.LogWarning(value.HeadImage);
            userInfo = value;
        }
    }

    public bool IsRealName
    {
        get { return isRealName; }
        set
        {
            isRealName = value;
            GameEventMgr.Instance.FireEvent(GameEventList.GameData_ChangeRealName.GetHashCode(), value);
        }
    }
    
    public ResponseInfo AccountInfo
    {
        get
        {
            // Lazily replaced with an empty ResponseInfo, so this getter never returns null, even
            // after ClearData sets the field to null.
            if (accountInfo == null)
            {
                accountInfo = new ResponseInfo();
            }
            return accountInfo;
        }
        set { accountInfo = value; }
    }
    
    public void RequestAccountInfo()
    {
        RequestInfo request = new RequestInfo();
        // The ulong globalId is cast to long for the request.
        request.globalId = (long) Singleton<GameDataMgr>.Instance.globalId;
        NetworkMgr.Instance.RequestInfo(request, (ResponseData<ResponseInfo> result) =>
        {
            if (result.data != null)
            {
                //用户账户信息
                AccountInfo = result.data;
            }
            else
            {
                //请求用户账户信息失败
                UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "提示", "账号信息获取失败，请重试", (bool confirm) =>
                {
                    // Confirm sends the whole request again, and cancel leaves AccountInfo as it
                    // was; retries go on as long as the user keeps confirming.
                    if (confirm)
                    {
                        RequestAccountInfo();
                    }
                });
            }
        });
    }

    public int GetBindPlatform()
    {
        var count = 0;
        // AccountInfo cannot be null here because its getter creates one. The count runs from 0 to
        // 4; example: mobile plus one other bound gives 2.
        if (AccountInfo != null)
        {
            if (AccountInfo.isBindMobile)
            {
                count++;
            }
            if (AccountInfo.isBindQq)
            {
                count++;
            }
            if (AccountInfo.isBindWechat)
            {
                count++;
            }
            if (AccountInfo.isBindWeibo)
            {
                count++;
            }
        }
        return count;
    }

    public string ClipBoardContent
    {
        get { return clipBoardContent; }
        set
        {
            // Null, empty or unchanged values are ignored, and only a real change notifies
            // listeners.
            if (!string.IsNullOrEmpty(value) && clipBoardContent != value)
            {
                clipBoardContent = value;
                GameEventMgr.Instance.FireEvent(GameEventList.ContinuousSign_RedPointChanged);
            }
        }
    }
    
    public string getSecretKey(string key)
    {
        if (secretKeys.ContainsKey(key))
        {
            return secretKeys[key];  
        }
        return null;    
    }

    private string userTokenId;

    public string UserTokentId
    {
        get 
        {
            return userTokenId;
        }
    }

    public void Initialize()
    {
        gData = new GData();
        gName = new GName();
        gTipsMgr = new GDataTipsMgr();
        ugcMakerDataMgr = new UgcMakerDataMgr();
        // Set to two days before the current server time.
        showFreshmanSignInTime = GameTimeMgr.ConvertStampToDateTime(Singleton<GameTimeMgr>.Instance.ServerTimeStamp()).AddDays(-2);
        advertAutoDisplay = true;
        showFriendHelp = true;
        bookPlayParam = null;
        bookJumpParam = null;
    }

    public void InitTokenWithCode(string code) 
    {
        userTokenId = code;   
    }

    /// <summary>
    /// Resets session state; gData, gName and the tips and creation managers are kept until
    /// Initialize replaces them.
    /// </summary>
    public void ClearData()
    {
        guideRegisterData = null;
        openId = string.Empty;
        // Written through the field, so no mail event fires and the Mine point is not recomputed.
        // IsRealName below goes through its setter and does fire its event.
        redMail = false;
        hasUnReceivedAchv = false;
        hasUnReceivedCollection = false;
        hasUnattenedRemind = false;
        hasFriendRemind = false;
        standCard = null;
        showFreshmanSignInTime = GameTimeMgr.ConvertStampToDateTime(Singleton<GameTimeMgr>.Instance.ServerTimeStamp()).AddDays(-2);
        advertAutoDisplay = true;
        showFriendHelp = true;
        bookPlayParam = null;
        bookJumpParam = null;
        IsRealName = false;
        IsAdult = false;
        // The next read of AccountInfo creates an empty object.
        AccountInfo = null;
        Singleton<BusinessMgr>.Instance.ClearData();
        GlobalConfigMgr.Instance.ClearData();
        coinItemMgr.ClearData();
    }

    public void HandleSkip(SkipInstance skipInstance, string AssetName)
    {
        // Each case opens a screen with the jump number or string and passes AssetName on; unknown
        // types are only logged.
        switch (skipInstance.SkipType)
        {
            case SkipType.BookDetail:
                UIBookInfo.OpenWith(skipInstance.JumpNum, null, AssetName);
                break;
            case SkipType.CharacterRank:
                UIRank.Open(AssetName);
                break;
            case SkipType.ClothList:
                UIGachaClothesList.OpenWith(AssetName);
                break;
            case SkipType.BookCollection:
                UIGatherCharacter.OpenWith(0, skipInstance.JumpNum, 0, AssetName);
                break;
            case SkipType.H5:
                // Opens JumpStr as a URL through Unity.
                Application.OpenURL(skipInstance.JumpStr);
                break;
            case SkipType.Shop:
                UIShopPro.OpenWith(skipInstance.JumpNum, AssetName);
                break;
            case SkipType.SingleCloth:
                UIGachaClothesSingle.OpenWith(skipInstance.JumpNum, null, AssetName);
                break;
            case SkipType.ActiveList:
                UIOperateActivity.OpenWith(null, AssetName);
                break;
            case SkipType.PreviewNewBook:
                UIPreviewNewBook.OpenWith(skipInstance.JumpNum, AssetName);
                break;
            default:
                LoveLog.ErrorFormat(LoveLogTag.WindowMgr, "Can't suppose Skip Type {0}", skipInstance.SkipType.ToString());
                break;
        }
    }

    public void OnLoginSuc()
    {
        // Counts distinct server calendar days with a login and stores the count locally; once it
        // passes 7, nothing more is recorded. Example: a count of 7 on a new day becomes 8, and
        // later calls return here.
        var dayCount = Singleton<LocalDataMgr>.Instance.GetInt("LoginDayCount");
        if (dayCount > 7)
        {
            return;
        }
        var loginTimeStr = Singleton<LocalDataMgr>.Instance.GetString("LoginTime");
        var needUpdateDay = true;
        var curTime = GameTimeMgr.ConvertStampToDateTime(Singleton<GameTimeMgr>.Instance.ServerTimeStamp());
        if (!string.IsNullOrEmpty(loginTimeStr))
        {
            var loginTime = DateTime.Parse(loginTimeStr);
            // Same day means equal day, month and year; an empty stored time counts as a new day.
            if (loginTime.Day == curTime.Day && loginTime.Month == curTime.Month && loginTime.Year == curTime.Year)
            {
                needUpdateDay = false;
            }
        }
        
        if (needUpdateDay)
        {
            dayCount++;
            Singleton<LocalDataMgr>.Instance.SetInt("LoginDayCount", dayCount);
            // The time is stored with ToString and read back with DateTime.Parse.
            Singleton<LocalDataMgr>.Instance.SetString("LoginTime", curTime.ToString());
        }
    }

    public bool OPEN_REALNAME
    {
        get
        {
            // Always false, so this switch is off.
            return false;
        }
    }
}
