/*
 * Callbacks a LazyScrollView owner implements to create, reload and clear items and to scroll to
 * either end, with a completion callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DragonU3DSDK.Asset;
using DragonU3DSDK;
using PB;


public interface ILazyScrollView
{
    /// <summary>
    /// ownerList is passed by ref, so the implementer may assign a new list that the caller then
    /// holds.
    /// </summary>
    void IScrollViewCreateItem(LazyScrollView scrollView, int count, Transform parent, ref List<RectTransform> ownerList);
    void IScrollViewReloadItem(LazyScrollView scrollView, int index, RectTransform child);
    void IScrollViewCleanItem(LazyScrollView scrollView);
    void IScrollViewToTop(LazyScrollView scrollView, Action callback);
    void IScrollviewToBottom(LazyScrollView scrollView, Action callback);
}
