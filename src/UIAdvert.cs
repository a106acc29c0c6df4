using PB;
using UnityEngine.UI;

/// <summary>
/// Login adverts, one after another: the list comes from AdvertBusiness.RequestAdvert and each
/// close shows the next one until none is left. Tapping the picture follows the advert's skip.
/// The toggle hides the adverts for the rest of the server day (AdvertBusiness.showAdvert).
/// </summary>
public class UIAdvert : WindowAnimator
{
    public static string AssetName = "UIAdvert";

    public Image imgAdvert;
    public Button btnAdvert;
    public Button btnClose;
    public Toggle toggleNotShowToday;

    private LoginAdStruct curAdvert;
    private BookObjectMgr spriteCache;

    public static void OpenWith(string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<UIAdvert>(AssetName, (wnd) =>
        {
            wnd.InitWith();
        }, fromUi);
    }

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 2);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start()
    {
        btnAdvert.onClick.AddListener(OnClickAdvert);
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    void InitWith()
    {
        curAdvert = null;
        imgAdvert.gameObject.SetActive(false);
        Singleton<BusinessMgr>.Instance.advertBusiness.RequestAdvert(OnAdvertList);
    }

    void OnAdvertList(GetLoginAdListRet ret)
    {
        if (IsDestroy)
        {
            return;
        }
        ShowNextAdvert();
    }

    void ShowNextAdvert()
    {
        curAdvert = Singleton<BusinessMgr>.Instance.advertBusiness.GetNextAdvert();
        if (curAdvert == null)
        {
            // Also reached from the list reply, which may come during the enter animation, when
            // CloseUI is ignored.
            WindowMgr.Instance.DestroyWindow(AssetName);
            return;
        }
        imgAdvert.gameObject.SetActive(true);
        spriteCache.SetImageValue(imgAdvert, BundleUtil.SysActivityManifestName, curAdvert.Pic, null);
    }

    void OnClickAdvert()
    {
        if (curAdvert == null || curAdvert.Skip == null)
        {
            return;
        }
        SaveShowChoice();
        SkipInstance skip = curAdvert.Skip;
        CloseUI();
        Singleton<GameDataMgr>.Instance.HandleSkip(skip, AssetName);
    }

    void OnClickCloseBtn()
    {
        SaveShowChoice();
        ShowNextAdvert();
    }

    void SaveShowChoice()
    {
        if (toggleNotShowToday.isOn)
        {
            Singleton<BusinessMgr>.Instance.advertBusiness.showAdvert = false;
        }
    }

    public override string GetWindowValue()
    {
        return string.Format("index:{0}", Singleton<BusinessMgr>.Instance.advertBusiness.currentIndex);
    }
}
