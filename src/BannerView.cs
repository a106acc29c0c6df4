using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Home page banner: shows one focus picture with its title and text at a time and moves on to
/// the next every switchSeconds. The owner is told which banner is shown and which was tapped, by
/// index into the list given to Init.
/// </summary>
public class BannerView : MonoBehaviour
{
    public Image imgBanner;
    public Text textTitle;
    public Text textDesc;
    public Button btnBanner;
    public float switchSeconds = 5f;

    private IBanner owner;
    private List<BookBannerAsset> bannerList = new List<BookBannerAsset>();
    private int curIndex = -1;
    private float nextSwitchTime = 0;
    private BookObjectMgr spriteCache;

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 5);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start()
    {
        btnBanner.onClick.AddListener(OnClickBanner);
    }

    public void Init(IBanner owner, List<BookBannerAsset> banners)
    {
        this.owner = owner;
        bannerList.Clear();
        if (banners != null)
        {
            bannerList.AddRange(banners);
        }
        curIndex = -1;
        imgBanner.gameObject.SetActive(bannerList.Count > 0);
        if (bannerList.Count > 0)
        {
            ShowBanner(0);
        }
    }

    void Update()
    {
        if (bannerList.Count > 1 && Time.time >= nextSwitchTime)
        {
            ShowBanner((curIndex + 1) % bannerList.Count);
        }
    }

    void ShowBanner(int index)
    {
        curIndex = index;
        nextSwitchTime = Time.time + switchSeconds;
        BookBannerAsset banner = bannerList[index];
        spriteCache.SetImageValue(imgBanner, banner.bookStrId, banner.assetName, null);
        textTitle.text = banner.titleContent;
        textDesc.text = banner.description;
        if (owner != null)
        {
            owner.OnShowBanner(index);
        }
    }

    void OnClickBanner()
    {
        if (owner != null && curIndex >= 0 && curIndex < bannerList.Count)
        {
            owner.OnClickBanner(curIndex);
        }
    }
}
