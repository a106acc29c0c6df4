/*
 * Callbacks a FixCountScrollView owner implements to create items under a parent, rebind one by
 * index, and clean up.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public interface IScrollView
{
    void IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index); //是滚动条OK  
    /// <summary>
    /// ownerList is passed by ref, so a list assigned here replaces the caller's.
    /// </summary>
    void IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList);  //是滚动条OK  
    void IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList);
}
