/*
 * Defines PlayerPrefs key names and gives typed access to some of them. The guide flags are stored
 * through LocalDataMgr, so they are kept per account as 1 or 0. ClipboardCDKey uses PlayerPrefs
 * directly, so it is shared by all accounts on the device. Keys containing {0} or {1} are format
 * patterns whose placeholders must be filled before use.
 */
using UnityEngine;

public class PlayerPrefsConst
{
    public const string Guide_RelationShip = "guide_relationship";

    //刷出的好感的记录
    public const string Guide_ResultGoods = "guide_resultgoods_bookid[{0}]_type[{1}]";

    //收集界面指引
    public const string Guide_Gather = "guide_gather";
    //服装界面指引
    public const string Guide_Clothes = "guide_clothes";

    //时间戳
    public const string LoginTime = "LoginTime";
    //登录的天数
    public const string LoginDayCount = "LoginDayCount";
    //记录显示朋友广告界面
    public const string ShowAdvert = "ShowAdvert";
    //显示广告的时间
    public const string ShowAdvertTime = "ShowAdvertTime";

    public const string ClipboardCDKey = "ClipboardCDKey";

    //粒子类型字典
    public const string Gather_ActorAsset = "gather_actor_charid[{0}]";
}

public class PlayerPrefsMgr
{
    #region 指引

    public static bool GuideGather
    {
        get
        {
            // Any stored value other than 1 reads as false, including the 0 returned when the key
            // is missing.
            return (Singleton<LocalDataMgr>.Instance.GetInt(PlayerPrefsConst.Guide_Gather) == 1);
        }
        set
        {
            Singleton<LocalDataMgr>.Instance.SetInt(PlayerPrefsConst.Guide_Gather, value ? 1 : 0);
        }
    }

    public static bool GuideClothes
    {
        get
        {
            return (Singleton<LocalDataMgr>.Instance.GetInt(PlayerPrefsConst.Guide_Clothes) == 1);
        }
        set
        {
            Singleton<LocalDataMgr>.Instance.SetInt(PlayerPrefsConst.Guide_Clothes, value ? 1 : 0);
        }
    }

    #endregion

    #region 账号
    public static string ClipboardCDKey
    {
        get
        {
            // Returns an empty string when nothing has been stored.
            return PlayerPrefs.GetString(PlayerPrefsConst.ClipboardCDKey, string.Empty);
        }

        set
        {
            PlayerPrefs.SetString(PlayerPrefsConst.ClipboardCDKey, value);
        }

    }

    #endregion

}
