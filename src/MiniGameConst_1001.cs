/// <summary>
/// String constants for game 1001: a tips format whose {0} takes the remaining chances, a message
/// for when none remain, short names that read as scene object names such as Bg, ItemBar, Item and
/// Line, and sound keys. Several keys equal field names of MiniGameVO_1001 and its items, such as
/// successFx, failFx, startBgFx and itemFailFx, while ERR_FX holds errorClickFx instead.
/// </summary>
public class MiniGameConst_1001 : MiniGameConstBase
{
    public const string TOP_TIPS_STR = "剩余操作机会：{0}";
    public const string TOP_TIPS_FINISH_STR = "叫你读书你要放猪 ~_~ 没机会了";

    public const string BG = "Bg";
    public const string BG_EFFECT_ROOT = "BgEffect";
    public const string EFFECT_CAMERA = "EffectCamera";

    public const string ITEM_BAR = "ItemBar";
    public const string ITEM_BAR_CONTENT = "Content";
    public const string ITEM_BAR_CHILD = "ItemBarChild";

    public const string ITEM_ROOT = "ItemRoot";//物体行
    public const string ITEM = "Item";//单个物体
    public const string LINE_RENDERER = "Line";

    public const string ITEM_EFFECT = "ItemEffect";//物体行
    public const string ITEM_EFFECT_CHILD = "ItemEffectChild";//单个物体

    public const string TOP_TIPS = "TopTips";
    public const string BOTTOM_TIPS = "BottomTips";
    public const string TIPS_TEXT = "Info";

    public const string PLAYER_SOUND_FX = "playerSoundFx";//玩家点击
    public const string FX = "fx";//连线音效
    public const string ERR_FX = "errorClickFx"; //点击错误音效
    public const string NEXT_FX = "nextRightClickFx"; //正确进入下一题音效
    public const string SUCCESS_FX = "successFx"; //完成全部闯关
    public const string START_BG_FX = "startBgFx";
    public const string START_BG_SOUND = "startBgSound";
    public const string FAIL_FX = "failFx";
    public const string ITEM_FAIL_FX = "itemFailFx";
}
