/*
 * Turns game actions such as diamond purchases, reading progress, gacha pulls, item gains and
 * startup steps into calls on the GlobalAnalytics singleton. Each event method builds either an
 * item or mission name by string interpolation or a string-to-object parameter dictionary, then
 * makes one forwarding call. No state is kept between calls. Initialize sets the account, server
 * and versions on the same singleton that the event methods report through.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BIService : Singleton<BIService>
{
    /// <summary>
    /// Reported by name, not number: GetItem and Collection send channel.ToString(), so
    /// ChapterReward is sent as the text ChapterReward, and renaming a member changes the reported
    /// value.
    /// </summary>
    public enum GetChannel
    {
        Mail,
        ChapterReward,
        Gacha,
        CollectionReward
    }

    /// <summary>
    /// Input for GuardCharacter, which reads only GuardValue from each entry.
    /// </summary>
    public class GuardCharacterBIData
    {
        public int ItemId;
        public int ItemCount;
        public int GuardValue;
    }

    /// <summary>
    /// The item name joins all four ids: book 2, chapter 5, fragment 1, option 0 gives
    /// option_2_5_1_0. The quantity is fixed at 1 and cost is passed as the price.
    /// </summary>
    public void BuyOptionByDiamond(int bookId, int chapterId, int fragmentId, int optionIndex, int cost)
    {
        UnitySingleton<GlobalAnalytics>.Instance.ItemPurchase(
            $"option_{bookId}_{chapterId}_{fragmentId}_{optionIndex}", 1, cost);
    }

    public void BuyGachaCoinByDiamond(int count, int cost)
    {
        UnitySingleton<GlobalAnalytics>.Instance.ItemPurchase("item_gacha", count, cost);
    }

    public void BuyCollectionByDiamond(int bookId, int characterId, PB.CollectionType collectionType, int objectId,
        int cost)
    {
        // The enum is cast to its number here, whereas Collection sends the member name, so one
        // collection type shows up as a digit in purchase names and as text in item_collection
        // events.
        int collection = (int) collectionType;
        UnitySingleton<GlobalAnalytics>.Instance.ItemPurchase(
            $"collection_{bookId}_{characterId}_{collection}_{objectId}",
            1, cost);
    }

    public void GuardCharacter(int characterId, List<GuardCharacterBIData> listItem)
    {
        // Sums GuardValue across entries, so values 5 and 3 report IntValue 8. An empty list
        // reports 0, and a null list throws at the foreach.
        int addValue = 0;
        foreach (var data in listItem)
        {
            addValue += data.GuardValue;
        }

        var para = new Dictionary<string, object>()
        {
            {"guard_character", $"character_{characterId}"},
            {"IntValue", addValue},
        };
        UnitySingleton<GlobalAnalytics>.Instance.EventOnce("guard_character", para);
    }

    /// <summary>
    /// The key book_{bookId}_{chapterId} is built the same way here and in ContinueReadBook,
    /// ReReadChapter and ReReadBook, and ReadChapterAtOver completes that key. Book 3 chapter 7
    /// therefore begins and ends as book_3_7, and changing the format in one method breaks the
    /// pairing.
    /// </summary>
    public void StartReadBook(int bookId, int chapterId)
    {
        //开始读书埋点
        UnitySingleton<GlobalAnalytics>.Instance.MissionBegin($"book_{bookId}_{chapterId}");
    }

    public void ContinueReadBook(int bookId, int chapterId)
    {
        //接续读书埋点
        UnitySingleton<GlobalAnalytics>.Instance.MissionBegin($"book_{bookId}_{chapterId}");
    }

    /// <summary>
    /// Completes the mission the reading methods begin, so its key must match theirs exactly.
    /// </summary>
    public void ReadChapterAtOver(int bookId, int chapterId)
    {
        //完读某章埋点
        UnitySingleton<GlobalAnalytics>.Instance.MissionCompleted($"book_{bookId}_{chapterId}");
    }

    public void ReReadChapter(int bookId, int chapterId)
    {
        //回读某章的埋点
        UnitySingleton<GlobalAnalytics>.Instance.MissionBegin($"book_{bookId}_{chapterId}");
    }

    /// <summary>
    /// atChapter fills the chapter slot, so this begins the same key a chapter-level begin for that
    /// chapter would.
    /// </summary>
    public void ReReadBook(int bookId, int atChapter)
    {
        //回读某书埋点
        UnitySingleton<GlobalAnalytics>.Instance.MissionBegin($"book_{bookId}_{atChapter}");

    }

    public void RelationValueChange(int bookId, int chapterId, int characterId, int newValue)
    {
        //“relation”(好感度变化时发)
        var para = new Dictionary<string, object>()
        {
            {"bookId", bookId},
            {"chapterId", chapterId},
            {"characterId", characterId},
            {"newValue", newValue},
        };

        UnitySingleton<GlobalAnalytics>.Instance.EventOnce("relation", para);
    }

    /// <summary>
    /// Sends the same four ids that BuyOptionByDiamond packs into its item name, here as separate
    /// parameters, with the price under costDiamond.
    /// </summary>
    public void OptionSelect(int bookId, int chapterId, int fragmentId, int optionIndex, int cost)
    {
        //“option_select”(选择选项)
        var paraDic = new Dictionary<string, object>()
        {
            {"bookId", bookId},
            {"chapterId", chapterId},
            {"fragmentId", fragmentId},
            {"optionIndex", optionIndex},
            {"costDiamond", cost},
        };

        UnitySingleton<GlobalAnalytics>.Instance.EventOnce("option_select", paraDic);
    }

    /// <summary>
    /// The key puts bookId before extraStoryId, the reverse of the parameter order: extra story 4
    /// in book 9 becomes book_extra_9_4.
    /// </summary>
    public void ReadExtraBook(int extraStoryId, int bookId)
    {

        //阅读番外的埋点
        UnitySingleton<GlobalAnalytics>.Instance.MissionBegin($"book_extra_{bookId}_{extraStoryId}");

    }

    public void HomePageAdClick(string adId, int book)
    {
        //“ad_click”(广告点击统计)
        var paraDic = new Dictionary<string, object>()
        {
            {"adClick", "home_page"},
            {"adId", adId},
            {"book", book},
        };

        UnitySingleton<GlobalAnalytics>.Instance.EventOnce("ad_click", paraDic);
    }

    public void GachaWithOneTimes(int characterId, int clothId)
    {
        //“gacha”(抽卡)
        var paraDic = new Dictionary<string, object>()
        {
            {"gacha", "one_time"},
            {"characterId", characterId},
            {"clothId", clothId},
        };

        UnitySingleton<GlobalAnalytics>.Instance.EventOnce("gacha", paraDic);
    }

    /// <summary>
    /// Shares the gacha event name with GachaWithOneTimes, and only the gacha parameter, ten_time
    /// versus one_time, tells them apart.
    /// </summary>
    public void GachaWithTenTimes(int characterId, int clothId)
    {
        var paraDic = new Dictionary<string, object>()
        {
            {"gacha", "ten_time"},
            {"characterId", characterId},
            {"clothId", clothId},
        };

        UnitySingleton<GlobalAnalytics>.Instance.EventOnce("gacha", paraDic);
    }

    public void GetNewClothByGacha(int characterId, int clothId)
    {
        var paraDic = new Dictionary<string, object>()
        {
            {"characterId", characterId},
            {"clothId", clothId},
        };

        UnitySingleton<GlobalAnalytics>.Instance.EventOnce("gacha_get_new_cloth", paraDic);
    }

    /// <summary>
    /// itemName is sent under the key itemType.
    /// </summary>
    public void GetItem(int itemId, int itemCount, string itemName, GetChannel channel)
    {
        var paraDic = new Dictionary<string, object>()
        {
            {"itemId", itemId},
            {"itemCount", itemCount},
            {"itemType", itemName},
            {"channel", channel.ToString()},
        };
        
        UnitySingleton<GlobalAnalytics>.Instance.EventOnce("item_get", paraDic);
    }

    public void Collection(int itemId, int itemCount, PB.CollectionType collectionType, GetChannel channel)
    {
        var paraDic = new Dictionary<string, object>()
        {
            {"itemId", itemId},
            {"itemCount", itemCount},
            {"collectionType", collectionType.ToString()},
            {"channel", channel.ToString()},
        };
        
        UnitySingleton<GlobalAnalytics>.Instance.EventOnce("item_collection", paraDic);
    }

    public void AppStartup(string step, string value)
    {
        var paraDic = new Dictionary<string, object>()
        {
            {"step", step},
            {"value", value},
        };
        
        UnitySingleton<GlobalAnalytics>.Instance.EventOnce("app_startup", paraDic);
    }

    /// <summary>
    /// Initalize runs first, then the account, server and version are set. The account is the
    /// device's unique identifier. The server URL is read through GlobalConfigMgr's GConfigVO, so a
    /// null GConfigVO makes this throw.
    /// </summary>
    public void Initialize()
    {
        UnitySingleton<GlobalAnalytics>.Instance.Initalize();
        UnitySingleton<GlobalAnalytics>.Instance.SetAccount(SystemInfo.deviceUniqueIdentifier);
        UnitySingleton<GlobalAnalytics>.Instance.SetGameServer(UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO
            .gameServerUrl);
        UnitySingleton<GlobalAnalytics>.Instance.SetGameVersion(new Dictionary<string, object>
        {
            {"AppVersion", Application.version},
            {"UnityVersion", Application.unityVersion},
        });
    }

    public void Update()
    {
    }

    public void Destroy()
    {
    }
}
