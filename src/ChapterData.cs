/// <summary>
/// Pairs a chapter's index with its name; Create builds one with an object initializer.
/// </summary>
public class ChapterData
{
    public int chapterIndex;
    public string chapterName;

    public static ChapterData Create(int index, string name)
    {
        ChapterData node = new ChapterData()
        {
            chapterIndex = index,
            chapterName = name,
        };
        return node;
    }
}
