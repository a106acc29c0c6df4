/// <summary>
/// Window that shows the operations page. OpenWith asks the window manager to show it, then
/// requests the page and passes the reply first to the optional callback and then to Init. Init
/// fills the sign-in, limited-purchase and common activity sections, and shows each section title
/// only when its list is non-empty. From Start until OnDestroy, the window listens for game event
/// 100002 and refetches the page into Init whenever it fires. The header's close button destroys
/// the window.
/// </summary>
public class UIOperateActivity : WindowBase {
	public static string AssetName = "UIOperateActivity";

	public UIContinueSignIn m_continueSignIn;
	public UnityEngine.GameObject m_limitPurchaseTitile;
	public UILimitPurchase m_limitPurchase;
	public UnityEngine.GameObject m_commonActTitle;
	public UICommonOperateActivityList m_commonActList;

	/// <summary>
	/// fromUi defaults to the literal text "NULL", not a null reference.
	/// </summary>
	public static void OpenWith(Callback<PB.GetOperationsPageRet> callback = null, string fromUi = "NULL") {
		WindowMgr.Instance.ShowWindow<UIOperateActivity>(AssetName, wnd => {
			Singleton<BusinessMgr>.Instance.operateActivityBusiness.RequestOperateActivityPage(ret => {
				if (callback != null) {
					callback(ret);
				}
				wnd.Init(ret);
			});
		}, fromUi);
	}
	
	void Start ()
	{
		UITopHeader.CreateWith(transform, OnBtnClose);
		
		// The listener is removed in OnDestroy with the same id and method, so refreshes stop once
		// the window is gone.
		GameEventMgr.Instance.AddListener(100002, RefreshUI);
	}

	private void OnDestroy() {
		GameEventMgr.Instance.RemoveListener(100002, RefreshUI);
	}

	public void Init(PB.GetOperationsPageRet ret) {
		m_continueSignIn.Init(ret.ContSignInList);
		m_limitPurchaseTitile.SetActive(ret.GoodsList != null && ret.GoodsList.Count > 0);
		m_limitPurchase.Init(ret.GoodsList);
		m_commonActTitle.SetActive(ret.ActList != null && ret.ActList.Count > 0);
		m_commonActList.Init(ret.ActList);
	}

	private void OnBtnClose() {
		WindowMgr.Instance.DestroyWindow(AssetName);
	}

	private void RefreshUI() {
		Singleton<BusinessMgr>.Instance.operateActivityBusiness.RequestOperateActivityPage(Init);
	}
}
