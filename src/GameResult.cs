/*
 * Shows the end-of-game narration panel with restart and continue buttons, and charges diamonds
 * for a restart. Init sets the tip text, InitComponent stores the display data and wires the
 * buttons, and PlayResult records the game id, score, retry price and callbacks before starting
 * the text animation. Restart checks the held diamonds against the retry price and either asks the
 * service to restart or offers the shop, while continue just invokes its stored callback. While
 * enabled, the panel listens for diamond-count events to keep its label current.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GameResultVO_1
{
    public string actor;
    public string content;
    public string textRestart;
    public string textContinue;
}

/// <summary>
/// 通关旁白界面
/// </summary>
public class GameResult_1 : ComponentBase
{
    public GameObject objDiamond;
    public Text textDiamond;
    [Space(20)]
    public Text actor;
    public ShowTextCtrl content;
    public Text textRestart;
    public Text textContinue;
    public UIOptionStateButton btnRestart;
    public UIOptionStateButton btnContinue;
    public Text textTips;
    public Image dimondIcon;
    public Text bottomBtnDiamondTxt;
    public GameObject animMask;


    /// <summary>
    /// Set by InitComponent and read by PlayAnim, so InitComponent must run before PlayResult.
    /// </summary>
    GameResultVO_1 componentVO;
    string gameId;
    int score;
    int retryPrice;
    Callback continueFun;
    Callback restartFun;

    public override void Init(MiniGame.ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {

        base.Init(componentVO,spriteCache, loadAssetFun);
        textTips.text = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_minigame_001");
    }

    public void InitComponent(GameResultVO_1 resultVO)
    {
        componentVO = resultVO;
        btnContinue.InitWithCallback(OnClickContinue);
        btnRestart.InitWithCallback(OnClickRestart);
    }

    private void OnGameDataChangeForDiamond(int diamondValue)
    {
        textDiamond.text = UIUtil.Convert_intger(diamondValue);
    }

    /// <summary>
    /// Paired with OnDisable so the listener is registered only while the panel is active and is
    /// not left behind once it hides.
    /// </summary>
    void OnEnable()
    {
        GameEventMgr.Instance.AddListener<int>(80002, OnGameDataChangeForDiamond);
    }

    private void OnDisable()
    {
        GameEventMgr.Instance.RemoveListener<int>(80002, OnGameDataChangeForDiamond);
    }

    public void PlayResult(string _gameId, int _score, int _retryPrice, Callback _continueFun, Callback _restartFun)
    {
        gameId = _gameId;
        score = _score;
        retryPrice = _retryPrice;
        continueFun = _continueFun;
        restartFun = _restartFun;
      

        // Diamond widgets appear only for a paid retry; with a price of 0 the cost label still
        // gets "0" but stays hidden.
        objDiamond.SetActive(_retryPrice > 0);
        textDiamond.text = AvgGameService.Instance.GetDiamond().ToString();
        dimondIcon.gameObject.SetActive(_retryPrice > 0);
        bottomBtnDiamondTxt.gameObject.SetActive(_retryPrice > 0);
        bottomBtnDiamondTxt.text = _retryPrice.ToString();
        StartCoroutine(PlayAnim());
    }

    IEnumerator PlayAnim()
    {
        animMask.SetActive(true);
        // Empty strings leave the button labels as they were set on the prefab.
        if (!string.IsNullOrEmpty(componentVO.textRestart)) {
            textRestart.text = componentVO.textRestart;
        }
        if (!string.IsNullOrEmpty(componentVO.textContinue)) {
            textContinue.text = componentVO.textContinue;
        }
        actor.text = componentVO.actor;
        // SetText starts the text reveal and returns its duration; the mask stays up for that long
        // and is then hidden.
        float time = content.SetText(componentVO.content);
        yield return new WaitForSeconds(time);
        animMask.SetActive(false);
    }

    void OnClickContinue()
    {
        if (continueFun != null) {
            continueFun();
        }
    }

    void OnClickRestart()
    {
        btnRestart.SetSelect(false);
        // Restart goes ahead only when the held diamond count is at least the retry price, and
        // restartFun runs from the service's completion callback.
        if (retryPrice <= GameDataMgr.Instance.coinItemMgr.GetItemCount(PB.ItemType.Diamond))
        {
            AvgGameService.Instance.GameRestart(gameId, score, () => {
                if (restartFun != null) {
                    restartFun();
                }
            });
        }
        else {

            // Shortfall shown in the prompt, e.g. a price of 5 with 2 held gives 3.
            int num = retryPrice - GameDataMgr.Instance.coinItemMgr.GetItemCount(PB.ItemType.Diamond);
            PB.ItemInstance diamond = GameDataMgr.Instance.coinItemMgr.GetItemInstance(111);
            string promptMessage = string.Format("缺少{0}个{1}，是否前往商城购买？", num, diamond.Template.Name);
            // Confirming the prompt opens the shop; any other result leaves the panel as it is.
            AvgPromp.OpenWith("确认", promptMessage, result => {
                if (result == PrompResult.Conform)
                {
                    UIShopPro.OpenWith(11, UIStoryView.AssetName, null);
                }
            }, UIStoryView.AssetName);
        }
    }
}
