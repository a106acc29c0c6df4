#pragma warning disable CS1591, CS0612, CS3021, IDE1006,CA1050
using pbr = global::Google.Protobuf.Reflection;
namespace PB {
  #region Enums

  /// <summary>
  /// DefaultStyle is 0, so an option with no style set decodes to it. Style1 and Style2 are the
  /// only other defined values.
  /// </summary>
  public enum AvgOptionStyle {
    /// <summary>
    /// 默认选项格式
    /// </summary>
    [pbr::OriginalName("DefaultStyle")] DefaultStyle = 0,
    /// <summary>
    /// 样式1
    /// </summary>
    [pbr::OriginalName("Style1")] Style1 = 1,
    /// <summary>
    /// 样式2
    /// </summary>
    [pbr::OriginalName("Style2")] Style2 = 2,
  }

  #endregion

}
