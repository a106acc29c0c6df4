/*
 * Opens and closes the AVG playback root. OpenAvgRoot loads the theme's shared prefab and the root
 * prefab, instantiates the root and keeps the screen awake. CloseAvgRootAndBack unloads the theme
 * bundle and destroys the root; unless reading an extra, it first refreshes home and book data
 * from the server before tearing down the story view and restoring UI music. StoryResultData
 * copies protobuf repeated fields into plain lists.
 */
using System.Collections.Generic;
using UnityEngine;
using AssetBundles.Manager;
using Google.Protobuf.Collections;
using PB;

public class AvgRootMgr : UnitySingleton<AvgRootMgr>
{
	const string AVGROOTNAME = "AvgRoot";
	private GameObject avgRoot;
	
	public void OpenAvgRoot()
	{
		// The load result is discarded. CloseAvgRootAndBack unloads by the same name, so
		// themePrefix must not change while the root is open.
		string themeCommPrefab = AvgStoryCtrl.Instance.themePrefix + "tongyongkuang";
		AssetBundleManager.Instance.LoadAsset(themeCommPrefab, typeof(GameObject),true,BundleUtil.PublicManifestName);


		AssetBundleLoadAssetOperation op = AssetBundleManager.Instance.LoadAsset(AVGROOTNAME , typeof(GameObject),true,"System");
		GameObject asset = op.GetAsset<GameObject>();
		avgRoot = GameObject.Instantiate<GameObject>(asset);
        WindowMgr.Instance.SetUiCameraFlagAsDepth();
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void CloseAvgRootAndBack()
	{
		AppLove.Instance.SetStatusBarHiddenForIphoneX(false);
		string themeCommPrefab = AvgStoryCtrl.Instance.themePrefix + "tongyongkuang";
		AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(themeCommPrefab, BundleUtil.PublicManifestName);
		DestroyImmediate(avgRoot);

		// Extra reading returns straight to the UI. Other read types wait for the home request and
		// then the book-info request, after which the same teardown runs in
		// OnUpdateBookDataFinish.
		if(AvgStoryCtrl.Instance.avgPlayParam.readType == BookReadType.ReadType_ReadExtra)
		{
			WindowMgr.Instance.DestroyWindow(UIStoryView.AssetName, "NULL");
            WindowMgr.Instance.SetUiCameraFlagAsSkyBox();
			ShowAvgBackUi();
		}
		else
		{
			UpdateBookData(AvgStoryCtrl.Instance.bookId, OnUpdateBookDataFinish);
		}
        // The sleep setting is restored right away, before any server refresh has finished.
        Screen.sleepTimeout = SleepTimeout.SystemSetting;
    }
	
	private void OnUpdateBookDataFinish(int bookId)
	{
		WindowMgr.Instance.DestroyWindow(UIStoryView.AssetName, "NULL");
        WindowMgr.Instance.SetUiCameraFlagAsSkyBox();
        ShowAvgBackUi();
        
		if(Singleton<BusinessMgr>.Instance.guideBusiness.m_enterAvgFromGuide)
		{
			UIManagePage.OpenWith(PageType.PageHome);
			// The flag is cleared after use so that later closes do not jump to the home page
			// again.
			Singleton<BusinessMgr>.Instance.guideBusiness.m_enterAvgFromGuide = false;
		}
    }

	private void UpdateBookData(int bookId, Callback<int> callback)
	{
		// Book info is requested only after home data returns, and the home response itself is not
		// used here.
		Singleton<BusinessMgr>.Instance.homeBusiness.RequestHomeData((PB.HomeRequestRet homeData) =>
		{
			Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RequestBookInfo(bookId, () =>
			{
				callback(bookId);
			});
		});
	}
	
	private void ShowAvgBackUi()
	{
		AudioSystemMgr.Instance.PlayMusicByName("UIbgm",null,true,true);
		WindowMgr.Instance.DestroyWindow(UIAvgEndLoading.AssetName, "NULL");
	}
}

public class StoryResultData
{
    public string sceneBasePerfab = string.Empty;
    public List<ItemInstance> sceneList;
    public List<int> hasSceneList;
    public string sceneCommPerfab = string.Empty;
    public string elemTitle=string.Empty;
    public List<ItemInstance> elemList;
    public List<int> hasElemList;
    public string elemCommPerfab=string.Empty;
    public StoryResultData(string sceneBasePerfab,RepeatedField<ItemInstance> sceneList,string sceneCommPerfab, 
        string elemTitle =null, RepeatedField<ItemInstance> elemList= null, string elemCommPerfab = null)
    {
        this.sceneBasePerfab = sceneBasePerfab;
        this.sceneCommPerfab = sceneCommPerfab;
        this.sceneList =new List<ItemInstance>();
        // sceneList is required because AddRange throws on null, while a null elemList just leaves
        // an empty list.
        this.sceneList.AddRange(sceneList);

        this.elemTitle = elemTitle;
        this.elemCommPerfab = elemCommPerfab;
        this.elemList = new List<ItemInstance>();
        if (elemList != null)
        {
            this.elemList.AddRange(elemList);
        }

        hasSceneList = new List<int>();
        hasElemList = new List<int>();
    }
}
