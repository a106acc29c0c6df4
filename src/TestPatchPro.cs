/*
 * Test screen MonoBehaviour that connects UI buttons to the PatchProSystem held by
 * PatchPro.patchSystem and logs the results. The single button loads one texture into an Image.
 * The binary download button queues two asset bundles as one list with per-file, per-list and
 * progress callbacks. The abort button cancels every download, and the check button runs a version
 * check. The system, public, books and list buttons call empty handlers.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TestPatchPro : MonoBehaviour
{

    public Text processTxt;
    public Slider processBar;

    public InputField inputTxt;

    public Button bookPatchBtn;
    public Button publicPatchBtn;
    public Button systemPatchBtn;

    public Button listBtn;
    public Button singleBtn;
    public Button DownloadBinaryBtn;
    public Button AbortBinaryBtn;

    public Button CheckBtn;

    private bool patchFlag = false;

    private PatchProSystem patchSystem;

    // Use this for initialization
    void Start()
    {
        LoveLog.DebugFormat(LoveLogTag.Patch, Application.persistentDataPath);
        Init();
    }

    bool normalPatch = true;

    // Update is called once per frame
    void Update()
    {
        if (patchFlag == false) { return; }
    }

    void SetProgress(float _progress, int _currentCount, int _totalCount)
    {
    }

    #region Init

    /// <summary>
    /// Every button field must be assigned in the Inspector, because each one gets a listener here.
    /// </summary>
    void Init()
    {
        systemPatchBtn.onClick.AddListener(PatchSystemRes);
        publicPatchBtn.onClick.AddListener(PatchPublicRes);
        bookPatchBtn.onClick.AddListener(PatchBooksRes);
        listBtn.onClick.AddListener(ListRes);
        singleBtn.onClick.AddListener(SingleRes);
        DownloadBinaryBtn.onClick.AddListener(DownloadBinary);
        AbortBinaryBtn.onClick.AddListener(AbortDownloadBinary);
        CheckBtn.onClick.AddListener(CheckUpdate);
        patchSystem = PatchPro.patchSystem;
    }

    void PatchSystemRes()
    {
    }

    private void SystemCallBack(PatchResultVO _vo)
    {
    }

    void PatchPublicRes()
    {
    }

    private void PublicCallBack(PatchResultVO _vo)
    {
    }

    void PatchBooksRes()
    {
    }

    void BookCallback(PatchResultVO _VO)
    {
    }

    #region List

    void ListRes()
    {

    }

    void ListCallback()
    {
    }

    void ListCallback(PatchResultVO _vo)
    {
    }
    #endregion

    /// <summary>
    /// Wraps a single in-memory texture request in a list. respParam carries the file name, so the
    /// list callback can log which download ended.
    /// </summary>
    void SingleRes()
    {
        ReqVO single = new ReqVO();
        single.ResourcesType = PatchProResourcesType.Texture2D;
        single.saveToLocal = false;
        single.FullUrl = "http://res.example/pictures/default.png";
        single.callbackFun = SingleCallBack;

        ReqVOList _list = new ReqVOList();
        _list.reqList.Add(single);
        _list.respVOList = new RespVOList
        {
            respParam = single.FileName
        };
        _list.callbackFun = ListDownCallback;
        patchSystem.PatchTexture2D(_list, true);
    }

    /// <summary>
    /// Needs a scene object named ImageTexture with an Image component. The sprite covers the whole
    /// texture, with its pivot at the centre.
    /// </summary>
    private void SingleCallBack(RespVO _resp)
    {
        LoveLog.DebugFormat (LoveLogTag.Patch, "Downloaded:" + _resp.dataAsTexture2D);
        GameObject.Find("ImageTexture").GetComponent<Image>().sprite = Sprite.Create(_resp.dataAsTexture2D, new Rect(0, 0, _resp.dataAsTexture2D.width, _resp.dataAsTexture2D.height), new Vector2(0.5f, 0.5f));
    }

    void DownloadBinary()
    {
        DownoadList();
    }

    /// <summary>
    /// Both bundle requests share one per-file callback. The list's respParam, "test Param", comes
    /// back unchanged in ListDownCallback.
    /// </summary>
    void DownoadList()
    {
        ReqVO a1 = new ReqVO()
        {
            ResourcesType = PatchProResourcesType.AssetBundle,
            FilePathWithoutType = "Books/kam2/kam2_avgbg_l_bg004",
            callbackFun = DownloadBinaryCallback
        };

        ReqVO a2 = new ReqVO()
        {
            ResourcesType = PatchProResourcesType.AssetBundle,
            FilePathWithoutType = "Books/kam2/kam2_avgbg_l_bg002",
            callbackFun = DownloadBinaryCallback
        };


        ReqVOList aList = new ReqVOList();
        aList.reqList.Add(a1);
        aList.reqList.Add(a2);
        aList.respVOList = new RespVOList()
        {
            respParam = "test Param"
        };
        aList.OnProgressCallbackFun = OnProgress;
        aList.callbackFun = ListDownCallback;

        patchSystem.PatchAssetBundle(aList, true);
    }

    void AbortDownloadBinary()
    {
        patchSystem.AbortAll();
    }

    /// <summary>
    /// _progress is a fraction, so 0.4567 becomes "45.67%" through F2 formatting.
    /// </summary>
    private void OnProgress(long _loadedSize, long _totalSize, float _progress)
    {
        string _sProgress = (_progress * 100).ToString("F2") + "%";
        LoveLog.DebugFormat(LoveLogTag.Patch, "downloaded:{0} - {1}/{2}", _sProgress, _loadedSize, _totalSize);
    }

    void ListDownCallback(RespVOList _respVOList)
    {
        LoveLog.DebugFormat(LoveLogTag.Patch, "list call back: " + _respVOList.respParam);
    }

    /// <summary>
    /// Logs the saved path together with the hash that PatchProUtilily computes for that file.
    /// </summary>
    void DownloadBinaryCallback(RespVO _vo)
    {
        LoveLog.DebugFormat(LoveLogTag.Patch, "downloaded call back : " + _vo.localPath);
        LoveLog.DebugFormat(LoveLogTag.Patch, " =============== -> " + PatchProUtilily.GetHashFromFile(_vo.localPath));
    }


    private void ContinueDownloadBinary()
    {
    }

    void CheckUpdate()
    {
        patchSystem.CheckVersionConfig(CheckUpdateCallback);
    }


    /// <summary>
    /// Receives the version check result as an integer error code and only logs it.
    /// </summary>
    private void CheckUpdateCallback(int _errorCode)
    {
        LoveLog.DebugFormat(LoveLogTag.Patch, ">>>>>> CheckUpdateCallback !" + _errorCode);
    }


    #endregion
}
