#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Enums
  /// <summary>
  /// Week is 0, so a ranking request that leaves the period unset reads as weekly.
  /// </summary>
  public enum CharacterRankType {
    [pbr::OriginalName("Week")] Week = 0,
    [pbr::OriginalName("Month")] Month = 1,
    [pbr::OriginalName("Year")] Year = 2,
  }

  /// <summary>
  /// NoChg is 0, so a fragment with no effect field keeps its current background instead of
  /// switching to it at once.
  /// </summary>
  public enum FragmentBgChgEffect {
    /// <summary>
    /// 无变化
    /// </summary>
    [pbr::OriginalName("NoChg")] NoChg = 0,
    [pbr::OriginalName("NoFade", PreferredAlias = false)] NoFade = 0,
    /// <summary>
    /// 立即
    /// </summary>
    [pbr::OriginalName("Immediate")] Immediate = 1,
    /// <summary>
    /// FadeOutFadeIn
    /// </summary>
    [pbr::OriginalName("FadeOutFadeIn")] FadeOutFadeIn = 2,
    /// <summary>
    /// FadeWithColor
    /// </summary>
    [pbr::OriginalName("FadeWithColor")] FadeWithColor = 3,
    /// <summary>
    /// FadeWithEffect
    /// </summary>
    [pbr::OriginalName("FadeWithEffect")] FadeWithEffect = 4,
  }

  /// <summary>
  /// Unlocked is 0, so a collection entry whose status was never set reads as unlocked, not as not
  /// obtained. Code checking for "not obtained" must test NotObtain and not rely on the default.
  /// </summary>
  public enum CollectionStatus {
    /// <summary>
    /// 已解锁
    /// </summary>
    [pbr::OriginalName("Unlocked")] Unlocked = 0,
    [pbr::OriginalName("Unknown", PreferredAlias = false)] Unknown = 0,
    /// <summary>
    /// 钻石系列购买的爱藏
    /// </summary>
    [pbr::OriginalName("DiamondLock")] DiamondLock = 1,
    /// <summary>
    /// 未获得
    /// </summary>
    [pbr::OriginalName("NotObtain")] NotObtain = 2,
    /// <summary>
    /// 已获得
    /// </summary>
    [pbr::OriginalName("Obtain")] Obtain = 3,
  }

  public enum DeleteType {
    /// <summary>
    /// 仅仅是删除
    /// </summary>
    [pbr::OriginalName("OnlyDelete")] OnlyDelete = 0,
    /// <summary>
    /// 删除并且屏蔽
    /// </summary>
    [pbr::OriginalName("DeleteAndShield")] DeleteAndShield = 1,
  }

  /// <summary>
  /// The numbers here differ from CollectionType. Cg is 1 in both, but Cloth is 2 here while
  /// Clothes is 6 there, so never cast between the two enums.
  /// </summary>
  public enum FirstShareType {
    /// <summary>
    /// 书籍分享
    /// </summary>
    [pbr::OriginalName("Book")] Book = 0,
    /// <summary>
    /// CG分享
    /// </summary>
    [pbr::OriginalName("CG")] Cg = 1,
    /// <summary>
    /// 衣装分享
    /// </summary>
    [pbr::OriginalName("Cloth")] Cloth = 2,
    /// <summary>
    /// 良用指南
    /// </summary>
    [pbr::OriginalName("Romantic")] Romantic = 3,
    /// <summary>
    /// 坐标端景
    /// </summary>
    [pbr::OriginalName("EndingScene")] EndingScene = 4,
    /// <summary>
    /// 扭蛋抽卡
    /// </summary>
    [pbr::OriginalName("ToyGaCha")] ToyGaCha = 5,
  }
  #endregion
}

#endregion Designer generated code
