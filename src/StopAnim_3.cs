/*
 * Shows a score result made of a rendered player figure, an NPC line and a grade icon picked by
 * score range. Init resolves child UI by path and loads the player's clothes model into a one-slot
 * cache for rendering. It also preloads every grade icon into a dictionary keyed by asset id.
 * PlayAnim picks the grade, shows either continue and restart or a single default button depending
 * on retryFlag, and fades the parts in. Continue runs StopAnim and then the stored callback;
 * restart first checks diamonds and, only after AvgGameService confirms the restart, runs
 * StopAnim, otherwise it offers the shop.
 */
using DG.Tweening;
using MiniGame;
using PB;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 表情结算_3
/// </summary>
public class StopAnim_3 : ComponentBase
{
    protected Transform transActor;
    protected SpineModelToImageCtrller renderActor;
    protected Transform pcTalkBgg;
    protected Text textNPCName;
    protected Text textNPCTalk;
    protected Image imgGrade;
    protected UIOptionStateButton btnContinue;
    protected UIOptionStateButton btnRestart;
    protected Button btnDefault;
    public Text textTips;
    protected Image dimondIcon;
    protected Text bottomBtnDiamondTxt;
    protected GameObject objDiamond;
    protected Text textDiamondCount;

    /// <summary>
    /// Filled asynchronously by the GetSprite callbacks in Init. PlayAnim reads it by iconRes, so
    /// each used icon must have finished loading before PlayAnim runs.
    /// </summary>
    private Dictionary<string, Sprite> gradeSpritDict = new Dictionary<string, Sprite>();
    private MiniGame.StopAnimVO stopAnimVO;
    private bool interactable;
    private BookObjectMgr spineCache;
    private string gameId;
    private int score;
    private int retryPrice;
    private Callback continueFun;
    private Callback restartFun;

    private void Awake()
    {
        // init spine actor cache
        spineCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 1);
    }

    private void OnDestroy()
    {
        spineCache.Destroy();
        renderActor.DestoryActor();
    }

    public override void Init(MiniGame.ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        // data
        stopAnimVO = componentVO.stopAnimVO;

        //actor
        transActor = transform.Find("ResultContent/ActorPosition");
        renderActor = transform.Find("ResultContent/ActorRender").GetComponent<SpineModelToImageCtrller>();
        renderActor.InitCameraImage(960, 1280);
        // init player actor
        SAPlayer player = Singleton<EditorStatic>.Instance.GetPlayerWithId(stopAnimVO.playerId);
        SAClothes clothes = Singleton<EditorStatic>.Instance.GetClothesWithId(player.clothesId);
        string expressionName = SAPlayer.GetExpressionName(0);
        // The model loads asynchronously. Its callback places the actor at ActorPosition's local
        // position with scale 1 and the index-0 expression.
        spineCache.SetGameObjectValue(AvgStoryCtrl.Instance.bookSeriesName, clothes.asset, null, (go, asset) =>
        {
            var gameObject = asset as GameObject;
            var actor = gameObject.GetComponent<PlayerActor>();
            renderActor.InitPlayerActor(actor, 1f, transActor.localPosition, expressionName);
        });

        // init result
        for (int i = 0; i < stopAnimVO.gradeList.Count; i++)
        {
            string assetId = stopAnimVO.gradeList[i].iconRes;
            if (!string.IsNullOrEmpty(assetId))
            {
                // Maps the icon asset id to the series and name the sprite cache needs.
                var resVO = loadAssetFun.Invoke(assetId);
                spriteCache.GetSprite(resVO.resSeries, resVO.resName, (go, sprite) =>
                {
                    // Keyed by asset id, so grades that share an icon share one entry.
                    gradeSpritDict[assetId] = sprite as Sprite;
                });
            }
        }

        // dialog
        pcTalkBgg = transform.Find("ResultContent/NpcTalkBg");
        textNPCName = transform.Find("ResultContent/NpcTalkBg/nameLeftBg/nameLeftText").GetComponent<Text>();
        textNPCTalk = transform.Find("ResultContent/NpcTalkBg/Text").GetComponent<Text>();
        textNPCName.text = stopAnimVO.playerName;

        imgGrade = transform.Find("ResultContent/NpcTalkBg/ImageGrade").GetComponent<Image>();
        // button
        btnContinue = transform.Find("ResultContent/BottomBtnList/ButtonContinue").GetComponent<UIOptionStateButton>();
        btnRestart = transform.Find("ResultContent/BottomBtnList/ButtonRestart").GetComponent<UIOptionStateButton>();
        btnDefault = transform.Find("ResultContent/BottomBtnList/ButtonDefault").GetComponent<Button>();

        // Continue and the default button share one handler, so both run StopAnim and then the
        // continue callback.
        btnContinue.InitWithCallback(OnClickContinue);
        btnRestart.InitWithCallback(OnClickRestart);
        btnDefault.onClick.AddListener(OnClickContinue);

        // diamond
        objDiamond = transform.Find("uiLayer/Diamond").gameObject;
        textDiamondCount = transform.Find("uiLayer/Diamond/Count").GetComponent<Text>();
        dimondIcon = btnRestart.transform.Find("BtnChild/Icon").GetComponent<Image>();
        bottomBtnDiamondTxt = btnRestart.transform.Find("BtnChild/DiamondCount").GetComponent<Text>();

        // tips
        textTips.text = StaticDataMgr.Instance.GetTextWithLanguageKey("record_minigame_001");

        // Sets the actor image and both buttons' CanvasGroups to alpha 0, ready for PlayAnim's
        // fades.
        ResetEffect();
    }
    /// <summary>
    /// Listens for Diamond events only while the component is enabled.
    /// </summary>
    void OnGameDataChangeForDiamond(int diamondValue)
    {
        if (null != textDiamondCount)
        {
            textDiamondCount.text = UIUtil.Convert_intger(diamondValue);
        }
    }
    void OnEnable()
    {
        GameEventMgr.Instance.AddListener<int>(GameEventType.Diamond, OnGameDataChangeForDiamond);

        // textDiamondCount is null until Init runs, so an OnEnable before Init skips the refresh.
        if (null != textDiamondCount && textDiamondCount.gameObject.activeSelf)
        {
            textDiamondCount.text = XMonoSingleton<AvgGameService>.Instance.GetDiamond().ToString();
        }
    }
    void OnDisable()
    {
        GameEventMgr.Instance.RemoveListener<int>(GameEventType.Diamond, OnGameDataChangeForDiamond);
    }

    /// <summary>
    /// Keeps the game id, score, price and callbacks for the click handlers, which run after this
    /// coroutine has ended.
    /// </summary>
    public virtual IEnumerator PlayAnim(string _gameId, int _score, int _retryPrice, Callback _continueFun, Callback _restartFun)
    {
        gameId = _gameId;
        score = _score;
        retryPrice = _retryPrice;
        continueFun = _continueFun;
        restartFun = _restartFun;

        // diamond
        dimondIcon.gameObject.SetActive(_retryPrice > 0);
        bottomBtnDiamondTxt.gameObject.SetActive(_retryPrice > 0);
        bottomBtnDiamondTxt.text = _retryPrice.ToString();
        // The top diamond counter shows only when a retry costs something.
        objDiamond.SetActive(_retryPrice > 0);
        textDiamondCount.text = XMonoSingleton<AvgGameService>.Instance.GetDiamond().ToString();

        // grade
        for (int i = 0; i < stopAnimVO.gradeList.Count; i++)
        {
            ScoreGradeVO gradeVO = stopAnimVO.gradeList[i];
            if (_score >= gradeVO.minScore && _score < gradeVO.maxScore)
            {
                // 展示评分icon
                if (!string.IsNullOrEmpty(gradeVO.iconRes))
                {
                    imgGrade.gameObject.SetActive(true);
                    imgGrade.sprite = gradeSpritDict[gradeVO.iconRes];
                }
                else
                {
                    imgGrade.gameObject.SetActive(false);
                }
                // Runs even when the image is hidden, sizing it to whatever sprite it currently
                // holds.
                imgGrade.SetNativeSize();

                textNPCTalk.text = gradeVO.desc;
                break;
            }
        }

        // 显示按钮
        bool retry = stopAnimVO.retryFlag == 1 ? true : false;
        btnContinue.gameObject.SetActive(retry);
        btnRestart.gameObject.SetActive(retry);
        btnDefault.gameObject.SetActive(!retry);

        // 渐变
        renderActor.GetComponent<RawImage>().DOFade(1f, 0.3f);

        pcTalkBgg.localScale = Vector3.zero;
        pcTalkBgg.DOScale(Vector3.one, 0.5f);
        // Waits 0.3 s while the 0.5 s dialog scale is still running, then fades the buttons in.
        yield return new WaitForSeconds(0.3f);

        // The buttons fade in 0.1 s apart, so with retry the coroutine ends 0.3 + 0.1 + 0.3 = 0.7
        // s after the fades begin; without retry it ends after 0.3 s.
        if (retry)
        {
            // buttons
            btnContinue.GetComponent<CanvasGroup>().DOFade(1f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            btnRestart.GetComponent<CanvasGroup>().DOFade(1f, 0.3f);
            yield return new WaitForSeconds(0.3f);
        }
    }

    private void ResetEffect()
    {
        renderActor.GetComponent<RawImage>().DOFade(0f, 0f);
        btnContinue.GetComponent<CanvasGroup>().DOFade(0f, 0f);
        btnRestart.GetComponent<CanvasGroup>().DOFade(0f, 0f);
    }

    private void OnClickContinue()
    {
        StartCoroutine(StopAnim(() =>
        {
            if (null != continueFun)
            {
                continueFun();
            }
        }));
    }

    private void OnClickRestart()
    {
        btnRestart.SetSelect(false);
        // Having exactly the price is enough. With a price of 5, five diamonds restart the game,
        // while three diamonds make the prompt report 2 missing.
        if (retryPrice <= Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Diamond))
        {
            // StopAnim and the restart callback run only once GameRestart calls back.
            XMonoSingleton<AvgGameService>.Instance.GameRestart(gameId, score, () =>
            {
                StartCoroutine(StopAnim(() =>
                {
                    if (null != restartFun)
                    {
                        restartFun();
                    }
                }));
            });
        }
        else
        {
            int diamondCount = retryPrice - Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Diamond);

            ItemInstance instance = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemInstance(Singleton<GameDataMgr>.Instance.coinItemMgr.GetTemplateIdFromItemType(ItemType.Diamond));
            // Stays empty when there is no diamond item instance, so the message then shows no
            // currency name.
            string coinName = string.Empty;
            if (instance != null)
            {
                coinName = instance.Template.Name;
            }

            string msg_tips = string.Format("缺少{0}个{1}，是否前往商城购买？", diamondCount, coinName);
            AvgPromp.OpenWith("确认", msg_tips, (result) =>
            {
                // Only a confirm result opens the shop at the diamond page; any other result does
                // nothing here.
                if (result == PrompResult.Conform)
                {
                    UIShopPro.OpenWith((int)PB.ItemType.Diamond, UIStoryView.AssetName, null);
                }
            }, UIStoryView.AssetName);
        }
    }

    /// <summary>
    /// Reverses PlayAnim: shrinks the dialog, fades the buttons out if retry was on, then starts
    /// the actor fade. It calls action at once, without waiting for that last 0.3 s fade.
    /// </summary>
    private IEnumerator StopAnim(System.Action action)
    {
        pcTalkBgg.DOScale(Vector3.zero, 0.5f);
        yield return new WaitForSeconds(0.3f);

        // Uses the same retryFlag test as PlayAnim, so the buttons fade out only if they were
        // faded in.
        if (stopAnimVO.retryFlag == 1) // 判断重来按钮是否显示
        {
            // buttons
            btnContinue.GetComponent<CanvasGroup>().DOFade(0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            btnRestart.GetComponent<CanvasGroup>().DOFade(0f, 0.3f);
            yield return new WaitForSeconds(0.3f);
        }

        renderActor.GetComponent<RawImage>().DOFade(0f, 0.3f);

        action();
    }
}
