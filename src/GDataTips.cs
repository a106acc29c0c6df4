using System.Collections.Generic;

/// <summary>
/// The progress tips of one global data slot: each stage covers values in [minValue, maxValue)
/// and has a text to show when the value moves into it. GDataTips_Parse reads and writes it.
/// </summary>
public class GDataTips
{
    public class StageTip
    {
        public int minValue;
        public int maxValue;
        public string tipContent = string.Empty;
        public TalkParamList tipsParamList;
    }

    /// <summary>
    /// GData索引
    /// </summary>
    public int index = -1;

    public List<StageTip> listStageTips = new List<StageTip>();

    public int TipsCount
    {
        get
        {
            return listStageTips.Count;
        }
    }
}
