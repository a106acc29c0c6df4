namespace guide
{
    /// <summary>
    /// One row of the guideGroup table: a guide made of the consecutive guideStep rows from
    /// firstStep to lastStep. The group starts when the window named by its first step's
    /// trigerView asks for a guide and GuideCondition allows the group's Id.
    /// </summary>
    public class GuideGroup
    {
        public int Id; //组ID，GuideCondition 和已完成列表都用它 //如果赋值为0，会被自动赋值为行号
        public string purpose; //目的，功能名称，方便策划，程序调试。
        public int firstStep; //第一步的 GuideStep.Id
        public int lastStep; //最后一步的 GuideStep.Id
    }
}
