/*
 * Gives every feature area one shared business object through a singleton, created lazily so
 * unused features are never built. Each property constructs its object on the first read and
 * returns that same object afterwards, so all callers share its stored callbacks and cached data.
 * ClearData resets four of these objects in place instead of discarding them. CheckDiamondIsEnough
 * compares the diamond count held by GameDataMgr against a cost.
 */
using PB;
using UnityEngine;

/// <summary>
/// Holder for a success flag and an untyped payload; data is object, so readers must cast it to the
/// type the producer stored.
/// </summary>
public class BusinessResult
{
    public bool isSuccess;
    public bool errorMsg;
    public object data;
}

/// <summary>
/// 业务类对象初始化器
/// 管理各模块业务类对象的实例化，释放
/// </summary>
public class BusinessMgr : Singleton<BusinessMgr>
{
    /// <summary>
    /// 登陆管理
    /// </summary>
    private LogInBusiness _logInBusiness;
    /// <summary>
    /// 更改变量管理
    /// </summary>
    private ChgDataBusiness _chgDataBusiness;
    /// <summary>
    /// 自己创作的信息管理
    /// </summary>
    private UgcMakerBusiness _ugcMakerBusiness;
    /// <summary>
    /// 图书管理
    /// </summary>
    private AvgBookBusiness _avgBookBusiness;
    /// <summary>
    /// 章节管理
    /// </summary>
    private AvgBookInfoBusiness _avgBookInfoBusiness;
    /// <summary>
    /// 恋人管理
    /// </summary>
    private RomanticBusiness _romanticBusiness;
    /// <summary>
    /// 游戏开始时剧本管理
    /// </summary>
    private AvgPlayBusiness _avgPlayBusiness;
    /// <summary>
    /// 图书收藏管理
    /// </summary>
    private GatherBusiness _gatherBusiness;
    /// <summary>
    /// 购买钥匙或者是钻石管理
    /// </summary>
    private GachaBusiness _gachaBusiness; 
    /// <summary>
    /// 消息管理
    /// </summary>
    private MailBusiness _mailBusiness;
    /// <summary>
    /// 排行榜管理
    /// </summary>
    private RankBusiness _rankBusiness;
    /// <summary>
    /// CDkey管理
    /// </summary>
    private CDKeyBusiness _cdKeyBusiness;
    /// <summary>
    /// GM管理
    /// </summary>
    private GameMasterBusiness _gmBusiness;
    /// <summary>
    /// 活动管理
    /// </summary>
    private ActivityBusiness _activityBusiness;
    /// <summary>
    /// 用户设置管理
    /// </summary>
    private SettingBusiness _settingBusiness;
    /// <summary>
    /// 用户个人信息管理
    /// </summary>
    private UserInfoBusiness _userInfoBusiness;
    /// <summary>
    /// Backing field for tssBusiness; it stays null until the property is first read.
    /// </summary>
    private TssBusiness _tssBusiness;
    /// <summary>
    /// 用户好友关注管理
    /// </summary>
    private FriendBusiness _friendBusiness;

    /// <summary>
    /// 推送管理
    /// </summary>
    private PushBusiness _pushBusiness;
    /// <summary>
    /// Backing field for homeBusiness, created on first read, including the read inside ClearData.
    /// </summary>
    private HomeBusiness _homeBusiness;

    /// <summary>
    /// Every property below follows this pattern: check the field, construct on first use, return
    /// the cached object. There is no setter or reset, so each object lives as long as this
    /// singleton.
    /// </summary>
    public LogInBusiness logInBusiness
    {
        get
        {
            if (_logInBusiness == null)
            {
                _logInBusiness = new LogInBusiness();
            }
            return _logInBusiness;
        }
    }

    /// <summary>
    /// AvgPlayBusiness reaches this shared instance in local-play mode to apply data and name
    /// changes.
    /// </summary>
    public ChgDataBusiness chgDataBusiness
    {
        get
        {
            if (_chgDataBusiness == null)
            {
                _chgDataBusiness = new ChgDataBusiness();
            }
            return _chgDataBusiness;
        }
    }

    public UgcMakerBusiness ugcMakerBusiness
    {
        get
        {
            if (_ugcMakerBusiness == null)
            {
                _ugcMakerBusiness = new UgcMakerBusiness();
            }
            return _ugcMakerBusiness;
        }
    }

    public AvgBookBusiness avgBookBusiness
    {
        get
        {
            if (_avgBookBusiness == null)
            {
                _avgBookBusiness = new AvgBookBusiness();
            }
            return _avgBookBusiness;
        }
    }
    /// <summary>
    /// One of the four objects ClearData resets, so its cached data survives until ClearData is
    /// called.
    /// </summary>
    public AvgBookInfoBusiness avgBookInfoBusiness
    {
        get
        {
            if (_avgBookInfoBusiness == null)
            {
                _avgBookInfoBusiness = new AvgBookInfoBusiness();
            }
            return _avgBookInfoBusiness;
        }
    }

    public RomanticBusiness romanticBusiness
    {
        get
        {
            if (_romanticBusiness == null)
            {
                _romanticBusiness = new RomanticBusiness();
            }
            return _romanticBusiness;
        }
    }
    /// <summary>
    /// Because one AvgPlayBusiness is shared, two RequestAvgPlay calls in flight share its single
    /// callback field, and the later caller receives both results.
    /// </summary>
    public AvgPlayBusiness avgPlayBusiness
    {
        get
        {
            if (_avgPlayBusiness == null)
            {
                _avgPlayBusiness = new AvgPlayBusiness();
            }
            return _avgPlayBusiness;
        }
    }

    public GatherBusiness gatherBusiness
    {
        get
        {
            if (_gatherBusiness == null)
            {
                _gatherBusiness = new GatherBusiness();
            }
            return _gatherBusiness;
        }
    }

    public GachaBusiness gachaBusiness
    {
        get
        {
            if (_gachaBusiness == null)
            {
                _gachaBusiness = new GachaBusiness();
            }
            return _gachaBusiness;
        }
    }

    public MailBusiness mailBusiness
    {
        get
        {
            if (_mailBusiness == null)
            {
                _mailBusiness = new MailBusiness();
            }
            return _mailBusiness;
        }
    }

    public RankBusiness rankBusiness
    {
        get
        {
            if (_rankBusiness == null)
            {
                _rankBusiness = new RankBusiness();
            }
            return _rankBusiness;
        }
    }

    /// <summary>
    /// One shared CDKeyBusiness means only the most recent exchange request's callback is kept.
    /// </summary>
    public CDKeyBusiness cdKeyBusiness
    {
        get
        {
            if(_cdKeyBusiness == null)
            {
                _cdKeyBusiness = new CDKeyBusiness();
            }
            return _cdKeyBusiness;
        }
    }

    public GameMasterBusiness gmBusiness
    {
        get
        {
            if (_gmBusiness == null)
            {
                _gmBusiness = new GameMasterBusiness();
            }
            return _gmBusiness;
        }
    }

    public ActivityBusiness activityBusiness
    {
        get
        {
            if (_activityBusiness == null)
            {
                _activityBusiness = new ActivityBusiness();
            }
            return _activityBusiness;
        }
    }

    public SettingBusiness settingBusiness
    {
        get
        {
            if (_settingBusiness == null)
            {
                _settingBusiness = new SettingBusiness();
            }
            return _settingBusiness;
        }
    }

    public UserInfoBusiness userInfoBusiness
    {
        get
        {
            if (_userInfoBusiness == null)
            {
                _userInfoBusiness = new UserInfoBusiness();
            }
            return _userInfoBusiness;
        }
    }

    public TssBusiness tssBusiness
    {
        get
        {
            if (_tssBusiness == null)
            {
                _tssBusiness = new TssBusiness();
            }
            return _tssBusiness;
        }
    }

    public FriendBusiness friendBusiness
    {
        get
        {
            if (_friendBusiness == null)
            {
                _friendBusiness = new FriendBusiness();
            }
            return _friendBusiness;
        }
    }

    public PushBusiness pushBusiness
    {
        get
        {
            if(_pushBusiness == null)
            {
                _pushBusiness = new PushBusiness();
            }
            return _pushBusiness;
        }
    }

    /// <summary>
    /// Also reset by ClearData, which builds it if nothing has read it yet.
    /// </summary>
    public HomeBusiness homeBusiness
    {
        get
        {
            if (_homeBusiness == null)
            {
                _homeBusiness = new HomeBusiness();
            }
            return _homeBusiness;
        }
    }

    /// <summary>
    /// Returns true when the diamond count is at least cost, so a cost of 0 or less always passes;
    /// with 50 diamonds, cost 50 gives true and 51 gives false. Only the false path reads
    /// tipsForLack, and there it only writes a debug log.
    /// </summary>
    public bool CheckDiamondIsEnough(int cost, bool tipsForLack)
    {
        if (Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Diamond) >= cost)
        {
            return true;
        }
        else
        {
            if (tipsForLack)
            {
                LoveLog.Debug(LoveLogTag.None, "TODO:钻石不足，引导购买钻石!");
            }
            return false;
        }
    }

    /// <summary>
    /// Fields from here on are declared next to their properties but follow the same lazy creation.
    /// </summary>
    private GuideBusiness _guideBusiness;
    public GuideBusiness guideBusiness
    {
        get
        {
            if (_guideBusiness == null)
            {
                _guideBusiness = new GuideBusiness();
            }
            return _guideBusiness;
        }
    }

    private ShopProBusiness _shopProBusiness;
    public ShopProBusiness shopProBusiness
    {
        get
        {
            if (_shopProBusiness == null)
            {
                _shopProBusiness = new ShopProBusiness();
            }
            return _shopProBusiness;
        }
    }

    private ToyGachaBusiness _toyGachaBusiness;
    public ToyGachaBusiness toyGachaBusiness
    {
        get
        {
            if (_toyGachaBusiness == null)
            {
                _toyGachaBusiness = new ToyGachaBusiness();
            }
            return _toyGachaBusiness;
        }
    }

    /// <summary>
    /// 每日任务商务类
    /// </summary>
    private DailyQuestBusiness _dailyQuestBusiness = null;
    /// <summary>
    /// The explicit null initializer matches the default value, so this property behaves like the
    /// ones above.
    /// </summary>
    public DailyQuestBusiness dailyQuestBusiness
    {
        get
        {
            if (_dailyQuestBusiness == null)
            {
                _dailyQuestBusiness = new DailyQuestBusiness();
            }
            return _dailyQuestBusiness;
        }
    }

    /// <summary>
    /// 房间相关商务类
    /// </summary>
    private RoomBusiness _roomBusiness = null;
    public RoomBusiness roomBusiness
    {
        get
        {
            if (_roomBusiness == null)
            {
                _roomBusiness = new RoomBusiness();
            }
            return _roomBusiness;
        }
    }

    /// <summary>
    /// 获取首页分享通知数量业务类
    /// </summary>
    private FirstShareBusiness _firstShareBusiness = null;
    public FirstShareBusiness firstShareBusiness
    {
        get
        {
            if (_firstShareBusiness == null)
            {
                _firstShareBusiness = new FirstShareBusiness();
            }
            return _firstShareBusiness;
        }
    }

    private OperateActivityBusiness _operateActivityBusiness;
    public OperateActivityBusiness operateActivityBusiness
    {
        get
        {
            if (_operateActivityBusiness == null)
            {
                _operateActivityBusiness = new OperateActivityBusiness();
            }
            return _operateActivityBusiness;
        }
    }

    private AdvertBusiness _advertBusiness;
    public AdvertBusiness advertBusiness
    {
        get
        {
            if (_advertBusiness == null)
            {
                _advertBusiness = new AdvertBusiness();
            }

            return _advertBusiness;
        }
    }

    private RankV2Business m_rankV2Business = null;
    public RankV2Business rankV2Business
    {
        get
        {
            if (m_rankV2Business == null)
            {
                m_rankV2Business = new RankV2Business();
            }
            return m_rankV2Business;
        }
    }

    /// <summary>
    /// 清数据，再次登录时调用
    /// </summary>
    public void ClearData()
    {
        // Reading each property here creates the object if it was never used, so the first
        // ClearData builds these four before clearing them.
        guideBusiness.ClearData();
        homeBusiness.ClearData();
        avgBookInfoBusiness.ClearData();
        firstShareBusiness.ClearData();
    }
}
