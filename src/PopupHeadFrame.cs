/*
 * A popup lets the player choose a head image and a head frame. OpenWith shows the window and
 * feeds it server data. Awake first shows the user's current image and frame from global user
 * info. InitWith then sorts each collection with obtained items first, sets the tab progress and
 * the new-item badges, and hands the lists to the two tab pages. Selecting an item in a page
 * previews it in the shared images and texts and clears its new flag by request. Confirming sends
 * a modify request and, when the reply arrives, moves the worn flag to the selected item. One
 * sprite cache serves the popup and both pages.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;

public class PopupHeadFrame : WindowAnimator, TabOptionDelegate
{
	public Button		btnClose = null;

	public Image		imgPlayer = null;
	public Image		imgFrame = null;
	public Text         textFrame = null;
	public Text         textDesc = null;

	public TabOptionGroup tabOptionGroup = null;

	[Space(5)]
	public GatherCharacterOption	tabOptImage = null;
	public GatherCharacterOption	tabOptFrame = null;

	[Space(5)]
	public HeadImageTabPage			tabPgeImage = null;
	public HeadFrameTabPage			tabPgeFrame = null;

	/// <summary>
	/// Created in Awake, shared with both tab pages and every cell, and destroyed in OnDestroy.
	/// </summary>
	BookObjectMgr				spriteCache = null;

    GetUserHeadFrameRet		    curData = null;
	/// <summary>
	/// The worn item as flagged by the server, alongside the item being previewed. Both stay null
	/// when no obtained frame is flagged worn.
	/// </summary>
	ItemInstance			    curUsedFrame = null;
    ItemInstance			    curSelectFrame = null;
    List<ItemInstance>		    allFrameList = null;
	/// <summary>
	/// The count of obtained frames, which fill the first unlockFrameCount slots of allFrameList.
	/// </summary>
	int							unlockFrameCount = 0;
	bool						hasNewFrame = false;
    
	ItemInstance			    curUsedImage = null;
    ItemInstance			    curSelectImage = null;
    List<ItemInstance>		    allImageList = null;
	int							unlockImageCount = 0;
	bool						hasNewImage = false;

	public static void OpenWith(GetUserHeadFrameRet headFrameRet, string fromUi = "NULL")
	{
		WindowMgr.Instance.ShowWindow<PopupHeadFrame>("PopupHeadFrame", (PopupHeadFrame wnd) =>
		{
			wnd.InitWith(headFrameRet);
		}, fromUi);
	}

	void Awake()
	{
		// Hidden until InitWith runs with server data.
		imgPlayer.gameObject.SetActive(false);

		spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 999);
		spriteCache.SetImageValue(imgPlayer, Singleton<GameDataMgr>.Instance.UserInfo.HeadImgItem.Template.Series, Singleton<GameDataMgr>.Instance.UserInfo.HeadImgItem.Template.Icon);
		// Frame icons go through Const.GetHeadFrameAsset here and in the previews, while head
		// images use the raw icon name.
		spriteCache.SetImageValue(imgFrame, Singleton<GameDataMgr>.Instance.UserInfo.HeadFrameItem.Template.Series, 
			Const.GetHeadFrameAsset(Singleton<GameDataMgr>.Instance.UserInfo.HeadFrameItem.Template.Icon));
	}

	void OnDestroy()
	{
		spriteCache.Destroy();
	}

	void Start()
	{
		btnClose.onClick.AddListener(OnClickCloseBtn);
	}

	void InitWith(GetUserHeadFrameRet headFrameRet)
	{
		curData = headFrameRet;
		imgPlayer.gameObject.SetActive(true);

		// HeadDataHandle must run first because it builds the lists that the badge refreshes and
		// SetProgress read. RefreshNewHeadImage runs while hasNewFrame is still false, and
		// RefreshNewHeadFrame then recomputes HasNewHead with both flags.
		HeadDataHandle();
		RefreshNewHeadImage();
		RefreshNewHeadFrame();

		tabOptImage.SetProgress(unlockImageCount, allImageList.Count);
		tabOptFrame.SetProgress(unlockFrameCount, allFrameList.Count);

		tabPgeImage.SetData(curSelectImage, allImageList, OnSelectHeadImage, SetHeadImage, spriteCache);
		tabPgeFrame.SetData(curSelectFrame, allFrameList, OnSelectHeadFrame, SetHeadFrame, spriteCache);

		tabOptionGroup.InitWithDelegate(this);
	}

	void HeadDataHandle()
	{

		// Obtained items are gathered separately and inserted at the front, and server order is
		// kept within each group. For example, [A locked, B obtained, C locked, D obtained]
		// becomes [B, D, A, C] with an unlock count of 2.
		var unlockList = new List<ItemInstance>();
		allFrameList = new List<ItemInstance>();
		for (int i = 0; i < curData.HeadFrame.Count; i++)
		{
			var headFrame = curData.HeadFrame[i];
			if (headFrame.HeadFrame.Status == CollectionStatus.Obtain)
			{
				// If several obtained items are flagged worn, the last one in the list wins.
				if (headFrame.HeadFrame.WearStatus == WearStatus.WearOn)
				{
					curUsedFrame = headFrame;
					curSelectFrame = headFrame;
				}
				unlockList.Add(headFrame);
			}
			else 
			{
				allFrameList.Add(headFrame);
			}
		}
		unlockFrameCount = unlockList.Count;
		allFrameList.InsertRange(0, unlockList);

		unlockList = new List<ItemInstance>();
		allImageList = new List<ItemInstance>();
		for(int i = 0; i < curData.HeadImg.Count; ++i)
		{
			var headImage = curData.HeadImg[i];
			if (headImage.HeadImg.Status == CollectionStatus.Obtain)
			{
				if (headImage.HeadImg.WearStatus == WearStatus.WearOn)
				{
					curUsedImage = headImage;
					curSelectImage = headImage;
				}
				unlockList.Add(headImage);
			}
			else 
			{
				allImageList.Add(headImage);
			}
		}
		unlockImageCount = unlockList.Count;
		allImageList.InsertRange(0, unlockList);
	}

	void RefreshNewHeadFrame()
	{
		// Stops at the first frame still flagged new. Both the tab badge and the global flag
		// follow this result.
		hasNewFrame = false;
        for(int i = 0; i < allFrameList.Count; ++i)
		{
            if (allFrameList[i].HeadFrame.NewStatus == NewStatus.NewOn)
			{
				hasNewFrame = true;
				break;
			}
		}
		tabOptFrame.SetTabRemind(hasNewFrame);
        var hasNew = hasNewImage || hasNewFrame;
        // HasNewHead is the OR of the image and frame flags, and it is written only when that
        // value changes.
        if (Singleton<GameDataMgr>.Instance.HasNewHead != (hasNewImage || hasNewFrame))
        {
            Singleton<GameDataMgr>.Instance.HasNewHead = hasNew;
        }
	}

	void RefreshNewHeadImage()
	{
		hasNewImage = false;
		for(int i = 0; i < allImageList.Count; ++i)
		{
            if (allImageList[i].HeadImg.NewStatus == NewStatus.NewOn)
			{
				hasNewImage = true;
				break;
			}
		}
		tabOptImage.SetTabRemind(hasNewImage);
        var hasNew = hasNewImage || hasNewFrame;
        if (Singleton<GameDataMgr>.Instance.HasNewHead != (hasNewImage || hasNewFrame))
        {
            Singleton<GameDataMgr>.Instance.HasNewHead = hasNew;
        }
	}

    void OnSelectHeadFrame(ItemInstance select)
	{
		// This is a reference comparison. ShowPage(true) re-sends the same object, which skips the
		// re-preview and the new-flag request but still refreshes the texts.
		if (curSelectFrame != select)
		{
            curSelectFrame = select;
			spriteCache.SetImageValue(imgFrame, curSelectFrame.Template.Series, Const.GetHeadFrameAsset(curSelectFrame.Template.Icon));
            if (curSelectFrame.HeadFrame.NewStatus == NewStatus.NewOn)
            {
                // When the reply arrives, the new flag is cleared locally, the page is redrawn so
                // the cell badge disappears, and the tab and global badges are recomputed.
                Singleton<BusinessMgr>.Instance.gatherBusiness.RequestSetNew(0, curSelectFrame.Template.Type, curSelectFrame.Template.Id, (SetNewRet result) =>
                {
                    curSelectFrame.HeadFrame.NewStatus = NewStatus.NewOff;
                    tabPgeFrame.ShowPage();
                    RefreshNewHeadFrame();
                });
            }
		}
		textFrame.text = curSelectFrame.Template.Name;
		// A frame with no unlock tips shows fixed placeholder text. Otherwise only the first tip
		// is shown.
		if (curSelectFrame.HeadFrame.UnlockTips.Count <= 0)
		{
			textDesc.text = "敬请期待";
		} 
		else 
		{
			textDesc.text = curSelectFrame.HeadFrame.UnlockTips[0].Tip;
		}
	}

    void OnSelectHeadImage(ItemInstance select)
	{
        if (curSelectImage != select)
		{
            curSelectImage = select;
            spriteCache.SetImageValue(imgPlayer, curSelectImage.Template.Series, curSelectImage.Template.Icon);
            if (curSelectImage.HeadImg.NewStatus == NewStatus.NewOn)
            {
                Singleton<BusinessMgr>.Instance.gatherBusiness.RequestSetNew(0, curSelectImage.Template.Type, curSelectImage.Template.Id, (SetNewRet result) =>
                {
                    curSelectImage.HeadImg.NewStatus = NewStatus.NewOff;
                    tabPgeImage.ShowPage();
                    RefreshNewHeadImage();
                });
            }
		}
        // Image previews reuse textFrame for the name and take the description from UnlockInfo
        // rather than from tips.
        textFrame.text = curSelectImage.Template.Name;
        textDesc.text = curSelectImage.HeadImg.UnlockInfo;
	}

	void SetHeadFrame()
	{
		// The checks run in order: already worn, then not obtained, and only then the request.
		if (curUsedFrame.Template.Id == curSelectFrame.Template.Id)
		{
			UIPromptMessage.AddMessage("已经在使用此头像框", mAssetName);
		} 
		else if (curSelectFrame.HeadFrame.Status != CollectionStatus.Obtain)
		{
			UIPromptMessage.AddMessage("尚未获得哟", mAssetName);
		} 
		else 
		{
			Singleton<BusinessMgr>.Instance.userInfoBusiness.RequestModifyHeadFrame(curSelectFrame, (PB.ModifyHeadFrameRet result) =>
			{
				// Worn flags are swapped only after the server replies, and the page is then
				// redrawn to move the used marker.
				curUsedFrame.HeadFrame.WearStatus = WearStatus.WearOff;
				curUsedFrame = curSelectFrame;
				curUsedFrame.HeadFrame.WearStatus = WearStatus.WearOn;
				tabPgeFrame.ShowPage();
				UIPromptMessage.AddMessage("更换头像框成功", mAssetName);
			});
		}
	}

	void SetHeadImage()
	{
		if (curUsedImage.Template.Id == curSelectImage.Template.Id)
		{
            // These messages come from the language table by key, whereas the frame messages are
            // fixed strings.
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_headpic_001"), mAssetName);
		} 
		else if (curSelectImage.HeadImg.Status != CollectionStatus.Obtain)
		{
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_headpic_002"), mAssetName);
		} 
		else 
		{
            Singleton<BusinessMgr>.Instance.userInfoBusiness.RequestModityHeadImage(curSelectImage, (PB.ModifyHeadImgRet result) =>
			{
                curUsedImage.HeadImg.WearStatus = WearStatus.WearOff;
				curUsedImage = curSelectImage;
                curUsedImage.HeadImg.WearStatus = WearStatus.WearOn;
				tabPgeImage.ShowPage();
                UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_headpic_003"), mAssetName);
			});
		}
	}

	void OnClickCloseBtn()
	{
		CloseUI();
	}

	/// <summary>
	/// Required by TabOptionDelegate; it does nothing here.
	/// </summary>
	public void OnTabButtonChanged(int index, TabOptionGroup tab)
	{
	}
}
