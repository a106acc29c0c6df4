/// <summary>
/// One chapter row. The book field links it to SABook.bookID, and the chapter field gives its order
/// within that book.
/// </summary>
public class SAChapter
{
    /// <summary>
    /// 章节ID
    /// </summary>
    public int ID;

    /// <summary>
    /// 所属图书ID
    /// </summary>
    public int book;

    /// <summary>
    /// 所属图书章节，很据章节排序
    /// </summary>
    public int chapter;

    /// <summary>
    /// 章节名称
    /// </summary>
    public string name;

    /// <summary>
    /// 章节简介
    /// </summary>
    public string Introduction;

    /// <summary>
    /// 章节简介背景图片
    /// </summary>
    public string IntroductionPic;
}
