/*
 * Fetches home-page data, keeps the latest reply in homeData, and tracks which sections changed in
 * a HomeDataState. On each successful reply, UpdateHomeData compares the new focus graphs and book
 * lists with the stored ones, sets one flag per section, then replaces homeData. If any flag is
 * set it increments dataVersion and fires Event_HomeDataChange. The callback receives homeData
 * after that update.
 */
using System;
using PB;
using Google.Protobuf.Collections;

public class HomeBusiness
{
    public HomeRequestRet homeData;

    private Callback<HomeRequestRet> homeRequestCallback;

    public HomeDataState homeDataState = new HomeDataState();

    public void RequestHomeData(Callback<HomeRequestRet> callback)
    {
        this.homeRequestCallback = callback;
        HomeRequest request = new HomeRequest();
        UnitySingleton<NetworkMgr>.Instance.Request(AvgBusiness.HomeRequestC.GetHashCode(), request, this.OnRequestHomeDataChange, false);
    }

    private void OnRequestHomeDataChange(MsgResponse result)
    {
        // Only the error code is checked before the body is parsed.
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        HomeRequestRet data = HomeRequestRet.Parser.ParseFrom(result.bodyData);

        UpdateHomeData(data);

        if (this.homeRequestCallback != null)
        {
            this.homeRequestCallback(homeData);
        }
    }

    private void UpdateHomeData(HomeRequestRet data)
    {
        if (data == null)
        {
            return;
        }
        // The first reply, or the first one after ClearData, marks every section new, so the
        // change event always fires for it.
        if (homeData == null)
        {
            homeData = data;
            homeDataState.SetAllDataAsNew();
        }
        else
        {
            //检查是否有数据更新
            homeDataState.isFocusDataNew = IsFocusGraphUpdate(data.FocusGraphList);
            // The new list is passed first and the stored list second. The comparison is
            // symmetric, so this order does not change the result.
            homeDataState.isHotBookListNew = IsBookListUpdate(data.HotBookList, homeData.HotBookList);
            homeDataState.isExtraBookListNew = IsBookListUpdate(data.ExtraBookList, homeData.ExtraBookList);

            //完成更新
            homeData = data;
        }

        if (homeDataState.IsAnyNew())
        {
            homeDataState.dataVersion++;
            GameEventMgr.Instance.FireEvent((int)GameEventType.Event_HomeDataChange);
        }

    }

    /// <summary>
    /// 是否轮播图有更新
    /// </summary>
    /// <param name="listFocusGrapha"></param>
    /// <returns></returns>
    private bool IsFocusGraphUpdate(RepeatedField<FocusGraph> listFocusGrapha)
    {
        // Compares the counts, then only each entry's background asset name by position; other
        // fields are not compared.
        if (homeData.FocusGraphList.Count != listFocusGrapha.Count)
        {
            return true;
        }
        for (int i = 0; i < listFocusGrapha.Count; i++)
        {
            FocusGraph a = homeData.FocusGraphList[i];
            FocusGraph b = listFocusGrapha[i];
            if (a.FocusBgAssetName != b.FocusBgAssetName)
            {
                return true;
            }
        }
        return false;
    }

    private bool IsBookListUpdate(BookInfoList oldBookInfoList, BookInfoList newBookInfoList)
    {
        if (oldBookInfoList.BookList.Count != newBookInfoList.BookList.Count)
        {
            return true;
        }
        // Compares by position the id, hot count, new chapter, read count and state. For example,
        // [A,B] against [A,C] differs at index 1 and returns true, and the same books in a
        // different order also count as changed.
        for (int i = 0; i < oldBookInfoList.BookList.Count; i++)
        {
            HomeBookInfo a = oldBookInfoList.BookList[i];
            HomeBookInfo b = newBookInfoList.BookList[i];
            if (a.BookId != b.BookId)
            {
                return true;
            }
            if (a.HotNum != b.HotNum)
            {
                return true;
            }
            if (a.NewChapter != b.NewChapter)
            {
                return true;
            }
            if (a.ReadNum != b.ReadNum)
            {
                return true;
            }
            if (a.State != b.State)
            {
                return true;
            }
        }
        return false;
    }

    private void DoErrorCode(MsgResponse errorResponse)
    {
        MsgResponse_Extend.PromptMessage(errorResponse, String.Empty, "AvgBookBusiness");
    }

    public void ClearData()
    {
        homeData = null;
    }
}

public class HomeDataState
{
    /// <summary>
    /// Goes up by one for each reply that changed anything, and ClearData does not reset it, so a
    /// value saved earlier can be compared to detect a change.
    /// </summary>
    public int dataVersion = 0;
    public bool isFocusDataNew;
    public bool isHotBookListNew;
    public bool isExtraBookListNew;
    public void SetAllDataAsNew()
    {
        isFocusDataNew = true;
        isHotBookListNew = true;
        isExtraBookListNew = true;
    }
    public bool IsAnyNew()
    {
        return isFocusDataNew || isHotBookListNew || isExtraBookListNew;
    }
}
