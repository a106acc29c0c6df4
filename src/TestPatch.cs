/*
 * Test scene driver that wires UI buttons to different patch requests on a PatchSystem and shows
 * progress each frame. Start clears Unity's asset bundle cache, hooks each button to its handler
 * and creates the PatchSystem. Every patch handler except the manifest one sets patchFlag, so
 * Update starts drawing progress. Each of those handlers also sets normalPatch to choose which set
 * of counters is shown: the normal ones for book, public and system patches, and the dynamic ones
 * for list and single requests. Results arrive through callbacks that log to the console.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

/// <summary>
/// 生成一个热更管理；进行热更的加载、卸载、清理cache缓存等；
/// </summary>
public class TestPatch : MonoBehaviour
{

    private PatchSystem patchSystem;
    public Text processTxt;
    public Slider processBar;

    public InputField inputTxt;

    public Button bookPatchBtn;
    public Button publicPatchBtn;
    public Button systemPatchBtn;

    public Button listBtn;

    public Button singleBtn;

    public Button dataFileBtn;

    private string bookName;

    /// <summary>
    /// Stays false until a patch button is pressed, so Update leaves the progress text and bar
    /// untouched before then.
    /// </summary>
    private bool patchFlag = false;

    /// <summary>
    /// When true, Update shows the normal progress counters; when false, it shows the dynamic ones.
    /// </summary>
    private bool normalPatch = true;

    private void Start()
    {
        Debug.Log("initializing...");

        // Removes every cached asset bundle, so each run of the scene downloads the bundles again.
        Caching.ClearCache();

        Init();

        TestJson();
    }

    private void TestJson()
    {

    }

    private void JsonCallback(string _jsonStr)
    {
    }

    private void Init()
    {
        //image patch.
        bookPatchBtn.onClick.AddListener(PatchBooksRes);

        publicPatchBtn.onClick.AddListener(PatchPublicRes);
        systemPatchBtn.onClick.AddListener(PatchSystemRes);

        listBtn.onClick.AddListener(ListRes);

        singleBtn.onClick.AddListener(SingleRes);

        dataFileBtn.onClick.AddListener(ManifestDataFile);

        // Created after the listeners are attached; this is fine because the handlers only read it
        // when a button is clicked.
        patchSystem = new PatchSystem();
        Debug.Log("initialized...");
    }

    /// <summary>
    /// default patch books
    /// </summary>
    private void PatchBooksRes()
    {
        // The book name is taken straight from the input field text, which may be empty.
        bookName = inputTxt.text;

        processTxt.text = string.Empty;
        //whether use the normal patch!
        normalPatch = true;

        patchFlag = true;
        patchSystem.Patch(bookName, BookCallback, PatchPriority.Low);
    }

    private void BookCallback(PatchResultVO _VO)
    {
        Debug.Log("patch book call back:" + _VO.BundleName);
    }


    private void PatchSystemRes()
    {
        normalPatch = true;
        patchFlag = true;
        patchSystem.Patch(PatchType.System, SystemCallBack, PatchPriority.High);
    }

    private void SystemCallBack(PatchResultVO _vo)
    {
        Debug.Log("system call back");
    }

    private void PatchPublicRes()
    {
        normalPatch = true;
        patchFlag = true;
        patchSystem.Patch(PatchType.Public, PublicCallBack, PatchPriority.Noramal);
    }

    private void PublicCallBack(PatchResultVO _vo)
    {
        Debug.Log("public call back");
    }

    /// <summary>
    /// set the progress to the card of process!
    /// </summary>
    private void SetProgress(float _progress, int _currentCount, int _totalCount)
    {
        // The "P" format multiplies by 100 and adds a percent sign, so 0.25 shows as about 25.00
        // %; the slider gets the raw 0 to 1 value.
        string processStr = _progress.ToString("P");
        string str = "Loading..." + processStr + "           " + _currentCount + "/" + _totalCount;
        processTxt.text = str;
        processBar.value = _progress;
    }

    private void ListRes()
    {
        normalPatch = false;
        patchFlag = true;
        List<string> dataFileList;
        List<string> assetNameList = new List<string>() { "kam2_gacha", "kam2_tangningqing", "kam2_model_yanbeigui_stand", "kam2_shared_00719467d59fa81a66cfa2bcff087e8d", "kam2_yanbeigui" };

        dataFileList = new List<string>() { "acienttodayn1_jiangbei", "acienttodayn1_gacha", "acienttodayn1_shared_872b3bd1c622ba1261efcc3ea7256ba5" };

        List<PatchDynamicRequestVO> requestList = new List<PatchDynamicRequestVO>();

        // The bound matches the five names in assetNameList, and a larger bound would index past
        // the list. Each entry comes from the same data file and has a null per-entry callback.
        for (int i = 0; i < 5; i++)
        {
            PatchDynamicRequestVO tempVO = new PatchDynamicRequestVO()
            {
                bundlePath = "/Books/kam2",
                dataFileName = "kam2",
                needToLoadName = assetNameList[i],
                callback = null
            };
            requestList.Add(tempVO);
        }

        // Three more entries from a second data file, which reuse dataFileList as the names to
        // load; the bound again matches that list's length.
        for (int i = 0; i < 3; i++)
        {
            PatchDynamicRequestVO tempVO = new PatchDynamicRequestVO()
            {
                bundlePath = "/Books/acienttodayn1",
                dataFileName = "acienttodayn1",
                needToLoadName = dataFileList[i],
                callback = null
            };
            requestList.Add(tempVO);
        }

        PatchListRequestVO requestVO = new PatchListRequestVO()
        {
            patchList = requestList,
            callback = ListCallback
        };

        patchSystem.PatchDynamic(requestVO);
    }

    /// <summary>
    /// Two overloads share this name, so which one the request's callback field binds to depends on
    /// that field's delegate type.
    /// </summary>
    private void ListCallback()
    {
        Debug.Log(" =\t=>> list call back when download completed all");
    }

    private void ListCallback(PatchResultVO _vo)
    {
        Debug.Log(" -->> list call back when download completed every time : " + _vo.BundleName);
    }

    private void SingleRes()
    {
        //just patch not show
        normalPatch = false;
        patchFlag = true;
        // Requests one named bundle at low priority; when it finishes, SingleCallBack asks for the
        // loaded bundle.
        patchSystem.PatchDynamic("/Books/acienttodayn1/", "acienttodayn1", "acienttodayn1_acienttodayn1_l_001", SingleCallBack, PatchPriority.Low);
    }

    private void SingleCallBack(PatchResultVO _vo)
    {
        Debug.Log("single call back : " + _vo.BundleName);

        // Passes the same path, data file and name as the request in SingleRes, so the bundle just
        // patched is the one fetched.
        patchSystem.GetAssetBundle("/Books/acienttodayn1/", "acienttodayn1", "acienttodayn1_acienttodayn1_l_001", BundleCallback);
    }

    private void BundleCallback(PatchResultVO _VO)
    {
        Debug.Log("bundle response: " + _VO.BundleName);
        // Dereferences _VO.bundle, so the result passed here must carry a loaded bundle.
        Debug.Log("bundle response2: " + _VO.bundle.name);
    }

    private void ManifestDataFile()
    {
        List<string> dataFileList = new List<string>() { "Books/kam2/kam2", "Books/acienttodayn1/acienttodayn1",  "Public/Public", "System/System" };
        // Fetches only the manifest data files. This handler changes neither patchFlag nor
        // normalPatch, so the progress display keeps whatever it showed before.
        patchSystem.PatchManifestDataFileOnly(dataFileList, ManifestDataFileCallback);
    }

    private void ManifestDataFileCallback()
    {
        Debug.Log("ManifestDataFileCallback invoed");
    }

    void Update()
    {
        if (patchFlag)
        {
            // Shows the counters for whichever kind of patch was started last.
            if (normalPatch)
            {
                SetProgress(patchSystem.progress, patchSystem.currentCount, patchSystem.totalCount);
            }
            else
            {
                SetProgress(patchSystem.dynamicProgress, patchSystem.dynamicCurrentCount, patchSystem.dynamicTotalCount);
            }
        }
    }
}
