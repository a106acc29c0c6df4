using UnityEngine;

/// <summary>
/// Owner callbacks for a looping scroll list. Index is the data index the item shows.
/// </summary>
public interface ILoopScrollView
{
    /// <summary>
    /// 刷新界面
    /// </summary>
    /// <param name="item"></param>
    /// <param name="index"></param>
    void RefreshViewItem(GameObject item, int index); 
    /// <summary>
    /// 点击
    /// </summary>
    /// <param name="item"></param>
    /// <param name="index"></param>
    void OnClickBanner(GameObject item, int index);
    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="item"></param>
    /// <param name="index"></param>
    void OnShowBanner(GameObject item, int index);
}

/// <summary>
/// Value is normalised to [0,1]. The implementer converts it to distance itself.
/// </summary>
public interface ILoopScrollItem
{
    /// <summary>
    /// 位置改变,
    /// </summary>
    /// <param name="value">[0,1]之间，与实际距离无关，需要自己换算</param>
    void OnPositionChange(float value);
}

/// <summary>
/// Banner callbacks that take only the data index, without the item object.
/// </summary>
public interface IBanner
{
    void OnClickBanner( int index );
    void OnShowBanner( int index );
}
