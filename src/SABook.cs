/// <summary>
/// One book row from the static data table. The string fields hold asset paths or text loaded with
/// the table.
/// </summary>
public class SABook
{
    /// <summary>
    /// 图书ID
    /// </summary>
    public int bookID;

    /// <summary>
    /// 图书名称
    /// </summary>
    public string bookName;

    /// <summary>
    /// 图书封面
    /// </summary>
    public string cover;

    /// <summary>
    /// 标签，用","进行分割
    /// </summary>
    public string tags;

    /// <summary>
    /// 图书简介
    /// </summary>
    public string introduction;

    /// <summary>
    /// 图书简介背景图片
    /// </summary>
    public string introductionPic;

    /// <summary>
    /// 章节数量
    /// </summary>
    public int chapterNum;

    /// <summary>
    /// 图书状态，目前有[连载中，已完结]，0表示连载中，1表示已经完结
    /// </summary>
    public int status;

    /// <summary>
    /// 所需银币，0为不扣
    /// </summary>
    public int coinType;

    /// <summary>
    /// 所需金币数
    /// </summary>
    public int coinValue;

    /// <summary>
    /// 图书对应加载页面，路径
    /// </summary>
    public string loadingPic;

    /// <summary>
    /// 图书对应风格主题,int[0tem1文字]
    /// </summary>
    public int theme;

}
