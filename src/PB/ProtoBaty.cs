#pragma warning disable CS1591, CS0612, CS3021, IDE1006,CA1050
using pbr = global::Google.Protobuf.Reflection;
namespace PB {
  #region Enums

  /// <summary>
  /// Wire values of this enum are shared with the server, so existing numbers must not be reused or
  /// renumbered. Finish is 0, which is also the value a proto3 field holds when it is unset, so an
  /// absent operation reads as Finish.
  /// </summary>
  public enum AvgGameOperate {
    /// <summary>
    /// 完成
    /// </summary>
    [pbr::OriginalName("Finish")] Finish = 0,
    [pbr::OriginalName("Noning", PreferredAlias = false)] Noning = 0,
    [pbr::OriginalName("Continue", PreferredAlias = false)] Continue = 0,
    /// <summary>
    /// 开始
    /// </summary>
    [pbr::OriginalName("Start")] Start = 1,
    /// <summary>
    /// 重新开始
    /// </summary>
    [pbr::OriginalName("ReStart")] ReStart = 2,
  }

  /// <summary>
  /// 剧情类型
  /// </summary>
  public enum AvgStoryType {
    /// <summary>
    /// 旁白
    /// </summary>
    [pbr::OriginalName("Aside")] Aside = 0,
    [pbr::OriginalName("Narrator", PreferredAlias = false)] Narrator = 0,
    /// <summary>
    /// 角色对话
    /// </summary>
    [pbr::OriginalName("Actor")] Actor = 1,
    /// <summary>
    /// 用户输入
    /// </summary>
    [pbr::OriginalName("Input")] Input = 2,
    /// <summary>
    /// 选择
    /// </summary>
    [pbr::OriginalName("ActionSelect")] ActionSelect = 3,
    /// <summary>
    /// 道具
    /// </summary>
    [pbr::OriginalName("Prop")] Prop = 4,
    /// <summary>
    /// 帧动画
    /// </summary>
    [pbr::OriginalName("FrameAnimate")] FrameAnimate = 5,
    /// <summary>
    /// No summary here. Value 8 is not defined between BgText and Video. An incoming 8, or any
    /// other unlisted number, is still kept as a plain int cast to this enum, so switches over it
    /// need a default branch.
    /// </summary>
    [pbr::OriginalName("AvgGame")] AvgGame = 6,
    /// <summary>
    /// 轻小说已进入文本
    /// </summary>
    [pbr::OriginalName("BgText")] BgText = 7,
    /// <summary>
    /// 视频
    /// </summary>
    [pbr::OriginalName("Video")] Video = 9,
  }

  /// <summary>
  /// 文本空闲时间
  /// </summary>
  public enum AvgTalkSpeed {
    /// <summary>
    /// 慢
    /// </summary>
    [pbr::OriginalName("Slow")] Slow = 0,
    /// <summary>
    /// 中
    /// </summary>
    [pbr::OriginalName("Normal")] Normal = 1,
    /// <summary>
    /// 快
    /// </summary>
    [pbr::OriginalName("Fast")] Fast = 2,
  }

  /// <summary>
  /// 0 is the proto3 default, so a scene line that sets no background command decodes as
  /// CmdNothing.
  /// </summary>
  public enum BgEffectCmd {
    /// <summary>
    /// 无
    /// </summary>
    [pbr::OriginalName("Cmd_Nothing")] CmdNothing = 0,
    /// <summary>
    /// 与立绘同步
    /// </summary>
    [pbr::OriginalName("Cmd_FollowAvgBg")] CmdFollowAvgBg = 1,
    /// <summary>
    /// 立即显示
    /// </summary>
    [pbr::OriginalName("Cmd_ImmediatelyShow")] CmdImmediatelyShow = 2,
    /// <summary>
    /// 出现
    /// </summary>
    [pbr::OriginalName("Cmd_FadeIn")] CmdFadeIn = 3,
    /// <summary>
    /// 立即隐藏
    /// </summary>
    [pbr::OriginalName("Cmd_ImmediatelyHide")] CmdImmediatelyHide = 4,
    /// <summary>
    /// 消失
    /// </summary>
    [pbr::OriginalName("Cmd_FadeOut")] CmdFadeOut = 5,
  }

  /// <summary>
  /// The proto spelling "PLayFade" in OriginalName is what JSON parsing and reflection match
  /// against. Renaming the C# member does not change it.
  /// </summary>
  public enum BgMusicCommand {
    /// <summary>
    /// 无
    /// </summary>
    [pbr::OriginalName("None")] None = 0,
    [pbr::OriginalName("NoneBgmCmd", PreferredAlias = false)] NoneBgmCmd = 0,
    /// <summary>
    /// 立刻播放
    /// </summary>
    [pbr::OriginalName("PlayImmediate")] PlayImmediate = 1,
    /// <summary>
    /// 渐变
    /// </summary>
    [pbr::OriginalName("PLayFade")] PlayFade = 2,
    /// <summary>
    /// 清理
    /// </summary>
    [pbr::OriginalName("Clean")] Clean = 3,
  }

  /// <summary>
  /// An unset alignment decodes as AlignLeft, the 0 value.
  /// </summary>
  public enum BgTextAlignStyle {
    /// <summary>
    /// 左对齐
    /// </summary>
    [pbr::OriginalName("AlignLeft")] AlignLeft = 0,
    /// <summary>
    /// 居中对齐
    /// </summary>
    [pbr::OriginalName("AlignCenter")] AlignCenter = 1,
    /// <summary>
    /// 右对齐
    /// </summary>
    [pbr::OriginalName("AlignRight")] AlignRight = 2,
  }

  /// <summary>
  /// An unset in-style decodes as InTogether, the 0 value.
  /// </summary>
  public enum BgTextInStyle {
    /// <summary>
    /// 一起出现
    /// </summary>
    [pbr::OriginalName("In_Together")] InTogether = 0,
    [pbr::OriginalName("Together", PreferredAlias = false)] Together = 0,
    /// <summary>
    /// 按字出现
    /// </summary>
    [pbr::OriginalName("In_TypeWriter")] InTypeWriter = 1,
    /// <summary>
    /// 按行出现
    /// </summary>
    [pbr::OriginalName("In_RowStep")] InRowStep = 2,
  }

  /// <summary>
  /// The two row-step values differ only in direction. Top2Bottom is 1 and Bottom2Top is 2.
  /// </summary>
  public enum BgTextOutStyle {
    /// <summary>
    /// 一起隐藏
    /// </summary>
    [pbr::OriginalName("Out_Together")] OutTogether = 0,
    [pbr::OriginalName("Together", PreferredAlias = false)] Together = 0,
    /// <summary>
    /// 按行隐藏[上到下]
    /// </summary>
    [pbr::OriginalName("Out_RowStep_Top2Bottom")] OutRowStepTop2Bottom = 1,
    /// <summary>
    /// 按行隐藏[下到上]
    /// </summary>
    [pbr::OriginalName("Out_RowStep_Bottom2Top")] OutRowStepBottom2Top = 2,
  }

  /// <summary>
  /// Create is 0, so a message that omits the operation type is read as a create.
  /// </summary>
  public enum BookOperateType {
    [pbr::OriginalName("Create")] Create = 0,
    [pbr::OriginalName("AddBook", PreferredAlias = false)] AddBook = 0,
    [pbr::OriginalName("Save", PreferredAlias = false)] Save = 0,
    [pbr::OriginalName("ModifyAttribute")] ModifyAttribute = 1,
  }

  /// <summary>
  /// OriginalName values here are lowercase proto names. JSON text must use "hot" and "extra", not
  /// the C# member names.
  /// </summary>
  public enum BookShowType {
    [pbr::OriginalName("hot")] Hot = 0,
    [pbr::OriginalName("extra")] Extra = 1,
  }

  #endregion

}
