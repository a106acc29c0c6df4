// 对每一个bundle的引用计数进行管理
public class BundleMonitor
{
    public string manifestName;
    public string bundleName;
    public int refrence;

    /// <summary>
    /// Stores the given values as passed; nothing in this class changes or checks the count.
    /// </summary>
    public BundleMonitor(string manifestName, string bundleName,  int refrence)
    {
        this.manifestName = manifestName;
        this.bundleName = bundleName;
        this.refrence = refrence;
    }
}
