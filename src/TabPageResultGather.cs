/*
 * Collection tab. SetData stores the ending items, the owned template ids and a click callback,
 * writes the owned/total counter, and builds the list at once if the page is on. ShowPage rebuilds
 * only once per SetData: it clones the goodsItem template for each item and passes an owned flag
 * and the sprite cache, which is created in Awake and destroyed in OnDestroy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;


public class TabPageResultGather : TabPageBase
{
    public Text textCount;
    public ResultGoodsItem goodsItem;
    bool isShow;
    List<PB.ItemInstance> endingElemList;
    List<int> selfElemList;
    Callback<PB.ItemInstance> clickItem;
    BookObjectMgr spriteCache;

    List<ResultGoodsItem> goodsItemList = new List<ResultGoodsItem>();

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 30);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    public void SetData(List<PB.ItemInstance> elemList, List<int> selfElemList, Callback<PB.ItemInstance> clickItem)
    {
        this.endingElemList = elemList;
        this.selfElemList = selfElemList;
        this.clickItem = clickItem;
        isShow = false;
        if (isOn)
        {
            ShowPage();
        }

        textCount.text = string.Format("我的收集：{0}/{1}", ExistCount(), endingElemList.Count);
    }

    /// <summary>
    /// Counts items whose template id is in selfElemList, so 3 of 5 owned gives a counter of 3/5;
    /// duplicate items are each counted.
    /// </summary>
    private int ExistCount()
    {
        var count = 0;
        for (var i = 0; i < this.endingElemList.Count; i++)
        {
            var item = endingElemList[i];
            count += this.selfElemList.Contains(item.Template.Id) ? 1 : 0;
        }
        return count;
    }

    void OnClickItem(PB.ItemInstance item)
    {
        if (clickItem != null)
        {
            clickItem(item);
        }
    }

    public override void ShowPage()
    {
        // Runs before the isShow check, so the guide popup opens on every ShowPage while
        // HasRedGoods is set.
        if (Singleton<AvgStoryCtrl>.Instance.HasRedGoods)
        {
            PopupGuideGoods.OpenWith(PopupPreviewResult.AssetName);
            Singleton<AvgStoryCtrl>.Instance.GuideCollectGoods = true;
        }

        if (isShow)
        {
            return;
        }
        isShow = true;

        for (int i = 0; i < goodsItemList.Count; i++)
        {
            GameObject.Destroy(goodsItemList[i].gameObject);
        }
        goodsItemList.Clear();

        // The template is activated so its clones start active, then hidden again.
        goodsItem.gameObject.SetActive(true);
        for (var i = 0; i < this.endingElemList.Count; i++)
        {
            var item = endingElemList[i];
            GameObject goObj = UnityEngine.Object.Instantiate(this.goodsItem.gameObject, this.goodsItem.transform.parent);
            var comp = goObj.GetComponent<ResultGoodsItem>();
            comp.InitWith(spriteCache, item, this.selfElemList.Contains(item.Template.Id), OnClickItem);
            goodsItemList.Add(comp);
        }
        goodsItem.gameObject.SetActive(false);
    }

    public override void HidePage()
    {
        base.HidePage();
    }
}
