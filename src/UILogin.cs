/*
 * Drives the login screen through a small state machine in which setting _State shows or hides the
 * status tips, login choices, patch progress and enter menu together. Failure events received
 * while the window is enabled send it back to the login state. The logic-server login requests
 * home data and then either shows the enter menu at once or passes this window to the patch steps
 * of the Checkupdate given to InitWith. Tapping enter fetches the public manifest, starts the
 * heartbeat and jumps to the main scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UILogin : WindowBase
{
    /// <summary>
    /// Declaration order matters, because ShowProgressTips compares states with &lt; and every
    /// value before Finshed counts as earlier.
    /// </summary>
    public enum State
    {
        None,
        Normal,
        Login,
        Update,
        Finshed,
    }

    [Serializable]
    public class LoginList
    {
        public GameObject listRoot;
        public Button btnQuick;     //快速登录
        public Button btnWechat;    //微信登录
        public Button btnQQ;        //QQ登录
        public Button btnLocal;     //本地登录
        public Button btnMobile;      //用户登录
    }

    [Serializable]
    public class LoginMenu
    {
        public GameObject menuRoot;
        public InputField inputMobile;
        public InputField inputIdentifying;
        public Button btnIdentify;
        public Text textIdentify;

        public Button btnGuest;
        public Button btnLogin;

        public Button btnWeChat;
        public Button btnQQ;
        public Button btnSina;

        public Toggle toggleTerms;
        public Button btnContract;
        public Button btnPrivacy;
    }

    [Serializable]
    public class UpdateProg
    {
        public GameObject progRoot;
        public Text textPatchTips;
        public UIProgress progBar;
    }

    [Serializable]
    public class ControlMenu
    {
        public GameObject menuRoot;
        public Button btnToggle;
        public Button btnService;
        public Button btnNotice;
        public Button btnEnter;
        public Image textEnter;
    }

    [Serializable]
    public class WelcomeTips
    {
        public RectTransform tipsRoot;
        public Text textTips;
    }


    public Text textVersion;

    public TipsWaiting textState;

    public LoginList loginList;
    public LoginMenu loginMenu;
    public Button loginThird;

    public UpdateProg updateProg;
    public ControlMenu controlMenu;
    public WelcomeTips welcomeTips;

    private State state;
    private Checkupdate loginMgr;

    private bool showMoblie = false;
    private TimeEventWrap identifyTimer;
    private bool isJumpingToMain;

	private DG.Tweening.Sequence loopSequence;

    /// <summary>
    /// Static, so it outlives the window: only the first entry into the login state in the process
    /// starts third-party login by itself. Later entries show the loginThird button instead.
    /// </summary>
    private static bool isAutoThird = true;

    public State _State
    {
        get { return state; }
        set
        {
            // Assigning the current value is ignored. On a real change each Set method gets true
            // only for the new state, so entering one state hides the others.
            if (state != value)
            {
                LoveLog.Info(LoveLogTag.Login, "uilogin state change:"+value.ToString());
                this.state = value;
                SetNormalState(state == State.Normal);
                SetLoginState(state == State.Login);
                SetUpdateState(state == State.Update);
                SetFinishState(state == State.Finshed);
            }
        }
    }

    private void SetNormalState(bool isNormal)
    {
        textState.gameObject.SetActive(isNormal);
    }

    private void SetLoginState(bool isLogin)
    {
        // All login widgets are hidden first, and only loginThird can be shown again below.
        loginMenu.menuRoot.SetActive(false);
        loginList.listRoot.SetActive(false);
        loginThird.gameObject.SetActive(false);

        if (isLogin)
        {
			// For channel type 33, third-party login starts on every entry into the login state
			// and the button stays hidden.
			if (quicksdk.QuickSDK.getInstance().channelType() == 33) {
				ThirdPlatformLogin ();
			} else {
				loginThird.gameObject.SetActive(!isAutoThird);
				if (isAutoThird) {
					isAutoThird = false;
					ThirdPlatformLogin ();
				}
			}
        }
    }

    private void SetUpdateState(bool isUpdate)
    {
        updateProg.progRoot.SetActive(isUpdate);
		// The coroutine starts on every state change, but its loop runs only while state is
		// Update, so in other states it ends at once.
		StartCoroutine (SetLoadingTips ());
    }

    private void SetFinishState(bool isFinish)
    {
        controlMenu.menuRoot.SetActive(isFinish);
        if (isFinish)
        {
            PlayEnterAnim();
        }
    }

    private void ThirdPlatformLogin()
    {
        LoveLog.Info(LoveLogTag.Login, "显示拉取状态login state");
        // The status tips appear first and the entry config is checked next. Only on success does
        // the quick login open, and its callback replaces the tips text.
        ShowStateTips("正在获取登录信息", false);
		CheckGConfig(() =>
            {
				LoginManager.Instance.OpenQuickLogin(()=>{
					ShowStateTips("账号登录中...", true);
				});
            });
    }

    #region new 2017.07.18 ------------------

    /// <summary>
    /// The same handlers are removed in OnDisable, so these events reach the window only while it
    /// is active.
    /// </summary>
    private void OnEnable()
    {
        GameEventMgr.Instance.AddListener(GameEvent.LOGIN_AUTH_THIRDPARTY_FAIL, AuthThirdPartyFail);
        GameEventMgr.Instance.AddListener(LoginMgr.LOGIN_SHOWLOGINLIST, ShowLoginList);
        GameEventMgr.Instance.AddListener<string>(GameEvent.LOGIN_ACCOUNT_FAIL, LoginAccountFail);
        GameEventMgr.Instance.AddListener(GameEvent.LOGIN_NEED_COUPON, ShowNeedCoupon);
        GameEventMgr.Instance.AddListener(GameEvent.LOGIN_LOGIC_SERVER, LoginLogicServer);
    }

    private void OnDisable()
    {
        GameEventMgr.Instance.RemoveListener(GameEvent.LOGIN_AUTH_THIRDPARTY_FAIL, AuthThirdPartyFail);
        GameEventMgr.Instance.RemoveListener(LoginMgr.LOGIN_SHOWLOGINLIST, ShowLoginList);
        GameEventMgr.Instance.RemoveListener<string>(GameEvent.LOGIN_ACCOUNT_FAIL, LoginAccountFail);
        GameEventMgr.Instance.RemoveListener(GameEvent.LOGIN_NEED_COUPON, ShowNeedCoupon);
        GameEventMgr.Instance.RemoveListener(GameEvent.LOGIN_LOGIC_SERVER, LoginLogicServer);
    }

    public override void DestoryWnd()
    {
        Singleton<TimeEventMgr>.Instance.DeleteWrap(identifyTimer);
        base.DestoryWnd();
    }

    private void Start()
    {
        loginThird.onClick.AddListener(ThirdPlatformLogin);
        controlMenu.btnToggle.onClick.AddListener(OnClickToggleBtn);
        controlMenu.btnService.onClick.AddListener(OnClickServiceBtn);
        controlMenu.btnNotice.onClick.AddListener(OnClickNoticeBtn);
        controlMenu.btnEnter.onClick.AddListener(OnClickEnterBtn);
    }

    public void InitWith(Checkupdate loginMgr)
    {
        this.loginMgr = loginMgr;
        RefreshVersionUi();
        TouchEffect.Enable = true;
    }

    private void RefreshVersionUi()
    {
        // With bundle version 1.2 and build 34 the text ends in 1.2.34, or 1.2.34(desc) when
        // gsDescription is desc.
        string version = string.Format("版本号：{0}.{1}", Plugins.Scripts.GameVersion.BundleVersion, Plugins.Scripts.GameVersion.BuildNumber);
        if (!string.IsNullOrEmpty(UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.gsDescription))
        {
            version = string.Format("{0}({1})", version, UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.gsDescription);
        }
        textVersion.text = version;
    }

    //public methods:---------------------------------------------

    public void ShowStateTips(string tips, bool showWait = true)
    {
        // Forces the Normal state so only the status tips stay visible.
        _State = State.Normal;
        textState.ShowTips(tips, true);
    }

    public void ShowLoginList()
    {
        _State = State.Login;
    }
    public void ShowProgressTips(float prog, string tips)
    {
        if (_State != State.Update)
        {
            LoveLog.InfoFormat(LoveLogTag.Login, "----current:{0}  target:{1}-------", _State, State.Update);
        }
        // Progress never moves the screen out of Finshed, but from any earlier state it switches
        // to Update. A report after ShowEnterGame only updates the hidden bar.
        if (_State < State.Finshed)
        {
            _State = State.Update;
        }

        if (null != updateProg.progBar)
        {
            updateProg.progBar.SetProgressRate(prog);
            updateProg.progBar.SetTipsText(tips);
        }
    }

    public void ShowEnterGame()
    {
        LoveLog.InfoFormat(LoveLogTag.Login, "EnterGame----{0} TO {1}-------", _State, State.Finshed);
        _State = State.Finshed;

        PB.BulletinStruct announce = Singleton<GameDataMgr>.Instance.loginBulletin;
        // The notice button and popup appear only for a bulletin with non-empty content.
        bool hasNotice = (announce != null && !string.IsNullOrEmpty(announce.Content));

        controlMenu.btnNotice.gameObject.SetActive(hasNotice);

        if (hasNotice)
        {
            UINotice.OpenWith(Singleton<GameDataMgr>.Instance.loginBulletin, mAssetName);
        }
    }

    private void ShowNeedCoupon()
    {
        // Only a failed coupon result goes back to the login list; success leaves the screen as it
        // is.
        PopupCoupon.OpenWith((result) =>
            {
                if (result == false)  // fail
                {
                    ShowLoginList();
                }
            });
    }

    public void LoginAccountServer()
    {
        LoginChannel channel = LoginManager.Instance.LoginChannel;

        ShowLoginList();
    }

    public void LoginLogicServer()
    {
        RefreshVersionUi();
        // On success this chains the home data request and the account info request, creates the
        // push system once, and copies the zone id into the payment data.
        Singleton<BusinessMgr>.Instance.logInBusiness.RequestLogin((result) =>
            {
                LoveLog.Debug(LoveLogTag.Login, "login logic success GlobalId:" + result.GlobalId);
                LoginLogicSuccess();
                Singleton<GameDataMgr>.Instance.RequestAccountInfo();
                
                if (AppLove.Instance.push == null)
                {
                    AppLove.Instance.push = new PushSystem();
                }

                MidasData.payVO.zoneId = result.ZoneId;
                AppLove.Instance.auth.UpdateRole();
            });
    }

    private void OnEventNeedIdentify()
    {
        // Starts a countdown of 60 and disables the button. Each tick writes the remaining time,
        // cut to an int, into the button text, and SetIdentifyStatus restores the text and the
        // button at the end.
        identifyTimer = Singleton<TimeEventMgr>.Instance.SetTimeWrap(TimeTventType.Normal, 60, (lifeTime, totalTime) =>
            {
                UpdateIdentifyStatus(lifeTime, totalTime);
            }, SetIdentifyStatus);
        loginMenu.btnIdentify.interactable = false;
    }

    private void UpdateIdentifyStatus(float lifeTime, float totalTime)
    {
        loginMenu.textIdentify.text = string.Format("等待:{0}", (int)lifeTime);
    }

    private void SetIdentifyStatus()
    {
        loginMenu.textIdentify.text = "获取验证码";
        loginMenu.btnIdentify.interactable = true;
    }

    private void AuthThirdPartyFail()
    {
        ShowLoginList();
    }

    private void LoginAccountFail(string errorMsg)
    {
        LoveLog.Info(LoveLogTag.Login, "LoginAccountFail..............."+errorMsg);
        // While showMoblie is set the failure is ignored. Otherwise any error text is shown as a
        // prompt, and the screen returns to the login list either way.
        if (!showMoblie)
        {
            if (!string.IsNullOrEmpty(errorMsg))
            {
                UIPromptMessage.AddMessage(errorMsg, mAssetName);
                ShowLoginList();
            }
            else
            {
                ShowLoginList();
            }
        }
    }

    private void LoginLogicSuccess()
    {
        Singleton<BusinessMgr>.Instance.homeBusiness.RequestHomeData((result) =>
            {
                OnRequestHomeFinish(result);
            });
    }

    private void OnRequestHomeFinish(PB.HomeRequestRet result)
    {
        // A completeBundle of 1 skips the patch check and shows the enter menu at once; any other
        // value hands this window to loginMgr.patchSteps.
        if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.completeBundle == 1)
        {
            ShowEnterGame();
        }
        else
        {
            loginMgr.patchSteps.CheckPatchSystem(this);
        }
    }

    private void CheckGConfig(System.Action callback, bool showTips = true)
    {
        // On Succ the callback runs. Any other result goes back to the login list, behind a
        // confirm prompt when showTips is true.
        CheckEntryGConfig.Instance.Check((result) =>
            {
                LoveLog.Info(LoveLogTag.Login, "请求配置成功" + result.ToString());
                if (result == CheckEntryGConfig.GConfigState.Succ)
                {
                    callback();
                }
                else if (showTips)
                {
                    UIPromp.OpenWith(UIPromp.PrompType.Confirm, string.Empty, StaticDataMgr.Instance.GetTextWithLanguageKey("login_fail_01"), (confirm) =>
                        {
                            ShowLoginList();
                        }, mAssetName);
                }
                else
                {
                    ShowLoginList();
                }
            });
    }

    private void OnClickToggleBtn()
    {
        // The guest branch asks for confirmation before logging out, and the other branch logs out
        // at once. Both clear game data, stop the heartbeat and return to the login list once
        // logout completes.
        System.Action<bool> LogoutAction = (guest) =>
        {
            if (guest == true)
            {
                UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, string.Empty, StaticDataMgr.Instance.GetTextWithLanguageKey("record_login_016"), (arg1) =>
                {
                    if (arg1)
                    {
                        TLogBIService.Instance.LogEvent("switch account", "NULL");
                        LoginManager.Instance.Logout(() =>
                        {
                            Singleton<GameDataMgr>.Instance.ClearData();
                            AppLove.Instance.StopHeartBeat();
                            LoginAccountServer();
                        });
                    }
                }, "NULL");
            }
            else
            {
                TLogBIService.Instance.LogEvent("switch account", "NULL");
                LoginManager.Instance.Logout(() =>
                {
                    Singleton<GameDataMgr>.Instance.ClearData();
                    AppLove.Instance.StopHeartBeat();
                    LoginAccountServer();
                });
            }
        };

        // Called with false, so the switch button takes the direct logout path.
        LogoutAction(false);
    }

    private void OnClickServiceBtn()
    {
        TLogBIService.Instance.LogEvent("cs pu co001", "NULL");
    }

    private void OnClickNoticeBtn()
    {
        UINotice.OpenWith(Singleton<GameDataMgr>.Instance.loginBulletin, mAssetName);
    }

    private void OnClickEnterBtn()
    {
        if (isJumpingToMain)
        {
            return;
        }
        isJumpingToMain = true;
        // The heartbeat start, the clearing of bookPlayParam and the scene jump all wait for the
        // manifest callback.
        BundleManifestService.Instance.RequestManifest(BundleUtil.PublicManifestName, (retObj) =>
            {
                // The flag is set before the request is sent, so taps made while the request
                // is pending are ignored.
                isJumpingToMain = true;
                AppLove.Instance.StartHeartBeat();
                Singleton<GameDataMgr>.Instance.bookPlayParam = null;
                GameSceneMgr.JumpToMain();
            });
    }
    #endregion

    private void PlayEnterAnim()
    {
		// The sequence is built once and reused, so later calls pause and replay it instead of
		// stacking new tweens. Each loop fades the enter image to 0 over 0.6 s and back to 1 over
		// 0.6 s, and the -1 loop count repeats it without end.
		if (loopSequence != null)
			loopSequence.Pause ();

		if (loopSequence == null) {
			loopSequence = DG.Tweening.DOTween.Sequence ();
			loopSequence.Append (controlMenu.textEnter.DOFade (0f, 0.6f)).SetEase (DG.Tweening.Ease.InSine);
			loopSequence.Append (controlMenu.textEnter.DOFade (1f, 0.6f)).SetEase (DG.Tweening.Ease.InSine);
			loopSequence.SetLoops (-1);
		}

		loopSequence.Play ();
    }

    private void PlayWelcomeTips()
    {
        // Slides the tips to y -130 over 0.5 s, holds for 1 s, then moves them to y 100 over 0.5
        // s.
        var seq = DG.Tweening.DOTween.Sequence();
        seq.Append(welcomeTips.tipsRoot.DOAnchorPosY(-130, 0.5f));
        seq.AppendInterval(1);
        seq.Append(welcomeTips.tipsRoot.DOAnchorPosY(100f, 0.5f));
    }

	private IEnumerator SetLoadingTips(){
		// Picks a new loading tip every 5 seconds and stops at the first check after state leaves
		// Update.
		while (state == State.Update) {
			updateProg.textPatchTips.text = StaticDataMgr.Instance.GetLoadingTips();
			yield return new WaitForSeconds (5.0f);
		}
	}
}
