/*
 * Defines the protobuf enums for kinds of collection item and for the parts of a value condition:
 * how conditions combine, which comparison operator applies, and where the compared value comes
 * from. Each member's OriginalName attribute gives the protobuf name that Google.Protobuf
 * reflection and JSON use, even where it differs from the C# spelling, as with CG and Cg.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Enums

  public enum CollectionType {
    [pbr::OriginalName("NoUse")] NoUse = 0,
    [pbr::OriginalName("CG")] Cg = 1,
    /// <summary>
    /// 语音
    /// </summary>
    [pbr::OriginalName("Voice")] Voice = 2,
    /// <summary>
    /// 相框
    /// </summary>
    [pbr::OriginalName("PhotoFrame")] PhotoFrame = 3,
    /// <summary>
    /// 获得的故事
    /// </summary>
    [pbr::OriginalName("Story")] Story = 4,
    /// <summary>
    /// 商品的故事
    /// </summary>
    [pbr::OriginalName("Goods")] Goods = 5,
    /// <summary>
    /// 商品的衣服 统一类型，前向兼容
    /// </summary>
    [pbr::OriginalName("Clothes")] Clothes = 6,
    [pbr::OriginalName("HeadFrame")] HeadFrame = 7,
  }

  /// <summary>
  /// AndRelation is 0, the proto3 default, so a condition whose relation field was never set reads
  /// as AndRelation.
  /// </summary>
  public enum ConditionRelation {
    /// <summary>
    /// 且判断
    /// </summary>
    [pbr::OriginalName("AndRelation")] AndRelation = 0,
    /// <summary>
    /// 或判断
    /// </summary>
    [pbr::OriginalName("OrRelation")] OrRelation = 1,
  }

  public enum CompareType {
    [pbr::OriginalName("Equal")] Equal = 0,
    [pbr::OriginalName("NoEqual")] NoEqual = 1,
    [pbr::OriginalName("Bigger")] Bigger = 2,
    [pbr::OriginalName("BiggerAndEqual")] BiggerAndEqual = 3,
    [pbr::OriginalName("Smaller")] Smaller = 4,
    [pbr::OriginalName("SmallerAndEqual")] SmallerAndEqual = 5,
  }

  public enum CompareDataType {
    /// <summary>
    /// Gdata数值 和策划沟通的配置表格Gdata表
    /// </summary>
    [pbr::OriginalName("GData")] Gdata = 0,
    /// <summary>
    /// GData and GDataValue are non-preferred aliases of Gdata; all three are 0, compare equal in
    /// C#, and cannot sit as separate cases in one switch.
    /// </summary>
    [pbr::OriginalName("GData", PreferredAlias = false)] GData = 0,
    [pbr::OriginalName("GDataValue", PreferredAlias = false)] GDataValue = 0,
    /// <summary>
    /// 拥有的道具判断
    /// </summary>
    [pbr::OriginalName("Item")] Item = 1,
    /// <summary>
    /// 固定数值
    /// </summary>
    [pbr::OriginalName("FixedValue")] FixedValue = 2,
  }
  #endregion
}

#endregion Designer generated code
