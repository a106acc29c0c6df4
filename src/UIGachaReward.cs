/*
 * Shows the popup that follows a pull: a text line with the number of newly unlocked chips, and
 * the normal awards as item icons that appear one at a time. OpenWith always passes no special
 * list, so that section is hidden, though InitWith still supports one. Closing runs CloseUI and
 * then the caller's callback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AssetBundles.Manager;


public class UIGachaReward : WindowAnimator
{
    public Button btnClose;
    public GameObject textNormal;
    public Transform normalParent;
    public GameObject textSpecial;
    public Transform specialParent;
    public Text textTips;

	private Callback closeCallback;

    private BookObjectMgr spriteCache;

	public float mAnimTime = 0.25f;
	private List<PB.ItemInstance> mSpecialList = new List<PB.ItemInstance>();
	private List<PB.ItemInstance> mNormalList = new List<PB.ItemInstance>();

	public static void OpenWith(List<PB.ItemInstance> normalList, int chipCount, Callback closeCallback, string fromUi)
    {
        WindowMgr.Instance.ShowWindow<UIGachaReward>("UIGachaReward", (wnd) =>
        {
            wnd.InitWith(null, normalList, chipCount, closeCallback);
        }, fromUi);
    }

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);
    }
    
    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

	private void InitWith(List<PB.ItemInstance> specialList, List<PB.ItemInstance> normalList, int chipCount, Callback closeCallback)
    {
		mSpecialList = specialList;
		mNormalList = normalList;
		this.closeCallback = closeCallback;

		// Spawning starts here, while the tip text and section visibility are set just below in
		// the same call.
		StartCoroutine("CreateItems");

        textTips.text = string.Format("新解锁拼图：{0}个", chipCount);
		if (mSpecialList == null || mSpecialList.Count == 0)
		{
            textSpecial.SetActive(false);
            specialParent.gameObject.SetActive(false);
		}
        else
        {
            textSpecial.SetActive(true);
            specialParent.gameObject.SetActive(true);
        }
    }

	IEnumerator CreateItems()
	{
		// The prefab is taken from the loaded asset before its bundle is unloaded by asset name.
		// Every icon below is cloned from this prefab.
		AssetBundleLoadAssetOperation assetRequest = AssetBundleManager.Instance.LoadAsset(PropItem.AssetName, typeof(GameObject), true, "System");
		GameObject prefabGob = assetRequest.GetAsset<GameObject>();
		AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(PropItem.AssetName, "System");
		for (int i = 0; i < mNormalList.Count; i++)
		{
            GameObject go = Instantiate(prefabGob, Vector3.zero, Quaternion.identity, normalParent) as GameObject;
			PropItem item = go.GetComponent<PropItem>();
		    item.RefreshWith(spriteCache, mNormalList[i], true);
            // Staggered reveal: with 4 awards and mAnimTime 0.25, icons appear at 0, 0.25, 0.5 and
            // 0.75 seconds. Special items, when present, follow the normal ones.
            yield return new WaitForSeconds(mAnimTime);
		}

		if (mSpecialList != null && mSpecialList.Count > 0)
		{
			for (int i = 0; i < mSpecialList.Count; i++)
			{
				GameObject go = Instantiate(prefabGob, Vector3.zero, Quaternion.identity, specialParent) as GameObject;
				PropItem item = go.GetComponent<PropItem>();
                item.RefreshWith(spriteCache, mSpecialList[i], true);
				yield return new WaitForSeconds(mAnimTime);
			}
		}
        
	}

	private void OnClickCloseBtn()
	{
        CloseUI();
		// The callback is optional and runs after CloseUI, so this window closes before the caller
		// reacts, such as the clothes screen requesting its guide.
		if (closeCallback != null)
		{
			closeCallback();
		}
	}
}
