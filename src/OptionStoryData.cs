/*
 * Holds an option screen's title, a countdown that defaults to -1, and its options. Each option
 * carries a target story, a condition, changes, a CG flag and condition ids that default to -1.
 */
using PB;
using System.Collections.Generic;

public class OptionStoryData
{
    public string title;

    public float countdown = -1;

    public List<Option> options = new List<Option>();

    // 选项
    public class Option
    {
        public string content;
        public int nextStory;

        public CompareData conditionData;
        public int conditionValue;

        public List<ChgData> chgDataList;

        public bool hasCg;

        public int showOptionConditionId = -1;

        public int recursionFinishConditionId = -1;
    }
}
