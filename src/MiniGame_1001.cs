/*
 * Runs a memory-order mini game: configured items are cloned onto the screen, a demo taps them in
 * the answer order, and the player then taps them in the same order, with each correct tap either
 * extending a line or flying a copy into a bar. Init builds the node tree and items. StartAnim
 * resets state and points the dialog at ShowDemo, which runs RoundStart (ResetData then AutoPlay).
 * AutoPlay feeds timed hits through HitIndexCheck, and AutoPlayEnd runs the countdown in
 * ShowStartAnim, which finally enables input for Update. Update raycasts into the items. State
 * shared across these steps (currentIndex, canPlay, errFlag, rayFlag, countRemaining,
 * playerPhaseFlag) decides which branch runs, and config id 2 and 3 get their own intro, win and
 * lose paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using MiniGame;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 记忆连线，早教本
/// </summary>
class MiniGame_1001 : MiniGameBase, IPointerDownHandler, IPointerUpHandler
{
    // logic
    private Transform itemBar;

    /// <summary>
    /// Background of the bar; its sprite arrives asynchronously and the Image stays disabled when
    /// the config gives no bar image.
    /// </summary>
    private Image itemBarBg;

    /// <summary>
    /// Horizontal layout under the bar that holds either the empty "ItemBarChild" slots or the
    /// item-effect copies flown in by AddItemToContent.
    /// </summary>
    private Transform itemBarContent;

    /// <summary>
    /// Full-size container for the cloned items, the line and the error/next effects; it also
    /// carries an ItemVO_1001 with index 0 that holds the error sound.
    /// </summary>
    private Transform itemRoot;
    /// <summary>
    /// Inactive template item (Image, CircleCollider2D, hidden ItemEffect child), cloned once per
    /// configured item in InitData.
    /// </summary>
    private Transform itemSingle;
    /// <summary>
    /// Drawn in line mode; AddLinePoint appends the anchoredPosition of each correct hit and
    /// ClearLine empties it.
    /// </summary>
    private UnityEngine.UI.Extensions.UILineRenderer itemLineRenderer;

    /// <summary>
    /// Position in answerList that the next hit must match; in slot mode it also picks the bar
    /// slot. It is advanced by EffectHandler and reset to 0 by ClearItemContent.
    /// </summary>
    private int currentIndex = 0;

    // animation
    private StartAnim_2 startAnim;

    /// <summary>
    /// Shows countRemaining; UpdateTopTips swaps it for gameUpperTips2 once no tries are left.
    /// </summary>
    private MiniGameTips_1 gameUpperTips1;

    private MiniGameTips_1 gameUpperTips2;

    /// <summary>
    /// Lower tips shown while the demo is being introduced; AutoPlayEnd swaps it for
    /// gameLowerTips2.
    /// </summary>
    private MiniGameTips gameLowerTips1;

    private MiniGameTips gameLowerTips2;

    /// <summary>
    /// Result panel; StopAnim plays it with the score and the game-over and restart callbacks.
    /// </summary>
    private StopAnim_3 stopAnim_3;

    /// <summary>
    /// Its callback is reassigned during play: ShowDemo from StartAnim and RestartDemoCallback from
    /// ReShowDialog, so closing the dialog starts whichever step was set last.
    /// </summary>
    private MiniGameDialog dialogBox;

    // gameData
    private int scoreCount = 0;

    /// <summary>
    /// Chooses playerItemSortList over itemSortList in GetAnswerList (never for id 3). For id 2 it
    /// flips after every win or loss, so rounds alternate between the two lists.
    /// </summary>
    private bool playerPhaseFlag = false; // true为player演示，false为玩家操作，一轮从demo开始

    // bgEffect
    private bool effectEndFlag = false;

    /// <summary>
    /// In the id 2 intro, when this is set and the base isEnd is true, only the flag is cleared; in
    /// every other case the intro ends by starting StartAnim.
    /// </summary>
    private bool firstFlag = true;

    /// <summary>
    /// The decorations are looked up by scene name in SetBgEffect and exist only for id 2.
    /// </summary>
    private Transform backDecorate;
    private Transform frontDecorate;
    private Image backDecorateImg;
    private Image frontDecorateImg;

    // FLAG
    private bool restartFlag = false; // 第一次除外

    /// <summary>
    /// Held true between pointer down and pointer up; Update only raycasts while it is set.
    /// </summary>
    private bool downFlag = false;

    /// <summary>
    /// Arms raycasting. Bar mode disarms it after one hit so that a press counts once; pointer up
    /// and ResetData re-arm it.
    /// </summary>
    private bool rayFlag = false;

    // 是否结束，只有StopAnim才是结束
    private bool gameOverFlag = false;

    /// <summary>
    /// Last item hit, so that a drag in line mode does not register the same item again on every
    /// frame; it is cleared after a wrong hit.
    /// </summary>
    private Transform lastTransform;

    /// <summary>
    /// False during the demo. Update then ignores input, EffectHandler plays the default sound
    /// instead of the player sound, and finishing the sequence does not call RoundWin.
    /// </summary>
    private bool canPlay = false;

    /// <summary>
    /// Blocks input while true. StartAnim, AutoPlay and wrong hits set it; only ShowStartAnim
    /// clears it, after the demo and countdown.
    /// </summary>
    private bool errFlag = false;

    /// <summary>
    /// Tries left. UpdateTopTips lowers it after each wrong hit and clamps it at 0; every win or
    /// loss resets it to CountTotal.
    /// </summary>
    private int countRemaining;

    /// <summary>
    /// Maps each configured item index to the ItemVO_1001 on its clone, so AutoPlay can reach the
    /// transform for each answer. Add throws if two items share an index.
    /// </summary>
    private Dictionary<int, ItemVO_1001> itemVODict = new Dictionary<int, ItemVO_1001>();

    /// <summary>
    /// Cast of the base config; it is null when baseVO is a different type, and every member below
    /// reads through it.
    /// </summary>
    public MiniGame.MiniGameVO_1001 gameConfig
    {
        get
        {
            return baseVO as MiniGame.MiniGameVO_1001;
        }
    }

    /// <summary>
    /// Order matters: InitNodes creates itemRoot and the template before InitData clones it,
    /// HideAll then hides them for id 2 until the intro, and InitRound sets up the raycaster.
    /// </summary>
    public override void Init()
    {
        base.Init();
        Debug.Log($">>>>>> init from {this.GetType()}");
        InitNodes();
        InitData();
        HideAll();
        InitRound();
    }

    private void InitNodes()
    {
        // countRemaining赋值为CountTotal
        countRemaining = CountTotal;
        // Id 3 keeps the dialog hidden and refreshes it after 0.8 s; other ids refresh it at once.
        if (gameConfig.id == 3)
        {
            SetComponentState(dialogBox, false);
            XTime.Instance.AddTimer(0.8f, 1, dialogBox.UpdateDialog);
        }
        else
        {
            dialogBox.UpdateDialog();
        }
        // Fills answerList before the slot loop below reads its Count.
        GetAnswerList();

        //itembar
        GameObject go = new GameObject("ItemBar");
        RectTransform rect = go.AddComponent<RectTransform>();
        // Centered anchors and pivot with a 720x100 rect, placed at the configured bar position.
        rect.anchorMin = Vector2.one / 2;
        rect.anchorMax = Vector2.one / 2;
        rect.pivot = Vector2.one / 2;
        rect.SetRectSize(720, 100);
        rect.anchoredPosition = gameConfig.barBackground.position.Vector3();
        rect.SetParent(logic, false);
        itemBar = rect;
        itemBar.localScale = Vector3.one;
        // Id 2 keeps the bar hidden here; StartAnim and ResetData switch it on later.
        if (gameConfig.id == 2)
        {
            go.SetActive(false);
        }

        //itembar-bg
        GameObject goBg = new GameObject("Bg");
        RectTransform rectBg = goBg.AddComponent<RectTransform>();
        rectBg.anchorMin = Vector2.one / 2;
        rectBg.anchorMax = Vector2.one / 2;
        rectBg.pivot = Vector2.one / 2;
        itemBarBg = goBg.AddComponent<Image>();
        // The sprite loads asynchronously. For id 3 the callback also attaches successFx, and the
        // Find check stops a second copy from being added if the callback runs again.
        if (!string.IsNullOrEmpty(gameConfig.barBackground.image))
        {
            var resVo = gameConfig.GetResVO(gameConfig.barBackground.image);
            spriteCache.GetSprite(resVo.resSeries, resVo.resName, (go, sprite) =>
            {
                itemBarBg.sprite = sprite as Sprite;
                itemBarBg.SetNativeSize();
                itemBarBg.enabled = true;
                if (gameConfig.id == 3 && itemBar.Find("successFx") == null)
                {
                    // 加入游戏成功动画，加载完之后再添加到fx再和闪的动画一块显示，和result页动画效果一致
                    AddParticleFx(gameConfig.successFx, "successFx", itemBar);
                }
            });
        }
        else
        {
            itemBarBg.enabled = false;
        }
        rectBg.anchoredPosition = new Vector2(0, 0);
        rectBg.SetParent(rect, false);

        //itembar-content
        GameObject goContent = new GameObject("Content");
        RectTransform rectContent = goContent.AddComponent<RectTransform>();
        rectContent.offsetMin = new Vector2(0, 0);
        rectContent.offsetMax = new Vector2(0, 0);
        rectContent.anchorMin = Vector2.zero;
        rectContent.anchorMax = Vector2.one;
        rectContent.pivot = Vector2.one / 2;
        // Children keep their own sizes, are centered with 10 px between them, and the fitter
        // widens the content to their preferred total width.
        HorizontalLayoutGroup horizontalLayout = goContent.AddComponent<HorizontalLayoutGroup>();
        horizontalLayout.spacing = 10;
        horizontalLayout.childAlignment = TextAnchor.MiddleCenter;
        horizontalLayout.childControlWidth = false;
        horizontalLayout.childControlHeight = false;
        horizontalLayout.childForceExpandWidth = false;
        horizontalLayout.childForceExpandHeight = true;
        ContentSizeFitter csfHorizontal = goContent.AddComponent<ContentSizeFitter>();
        csfHorizontal.horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
        csfHorizontal.verticalFit = ContentSizeFitter.FitMode.MinSize;
        itemBarContent = rectContent;
        itemBarContent.SetParent(rect, false);

        // With centerFlag 0 there is one empty slot per answer, sized later by
        // InitItemBarChildSize. Otherwise there are no slots and flown effects are added straight
        // to the content.
        if (gameConfig.centerFlag == 0)
        {
            for (int i = 0; i < gameConfig.answerList.Count; i++)
            {
                GameObject goChild = new GameObject("ItemBarChild");
                RectTransform rectChild = goChild.AddComponent<RectTransform>();
                rectChild.SetParent(itemBarContent, Vector3.zero, Vector3.one);
            }
        }

        //itemRoot
        GameObject itemRootGo = new GameObject("ItemRoot");
        RectTransform itemRootRect = itemRootGo.AddComponent<RectTransform>();
        itemRootRect.offsetMin = new Vector2(0, 0);
        itemRootRect.offsetMax = new Vector2(0, 0);
        itemRootRect.anchorMin = Vector2.zero;
        itemRootRect.anchorMax = Vector2.one;
        itemRootRect.pivot = Vector2.one / 2;
        itemRoot = itemRootRect;
        itemRootRect.SetParent(logic, false);

        // errorClickFx
        AddParticleFx(gameConfig.errFx, "errorClickFx", itemRoot);
        // nextRightClickFx
        AddParticleFx(gameConfig.nextFx, "nextRightClickFx", itemRoot);

        //item
        GameObject itemOne = new GameObject("Item");
        RectTransform itemSingleRect = itemOne.AddComponent<RectTransform>();
        itemSingleRect.anchorMin = Vector2.one / 2;
        itemSingleRect.anchorMax = Vector2.one / 2;
        itemSingleRect.pivot = Vector2.one / 2;
        itemOne.AddComponent<Image>();
        itemOne.AddComponent<CircleCollider2D>();

        // item effect
        GameObject itemEffect = new GameObject("ItemEffect");
        itemEffect.SetActive(false);
        RectTransform itemEffectRect = itemEffect.AddComponent<RectTransform>();
        GameObject itemEffectChild = new GameObject("ItemEffectChild");
        RectTransform itemEffectChildRect = itemEffectChild.AddComponent<RectTransform>();


        itemSingle = itemSingleRect;
        itemEffectChildRect.SetParent(itemEffectRect, false);

        itemEffectRect.SetParent(itemSingleRect, false);
        itemSingleRect.SetParent(itemRootRect, false);
        // The template stays inactive, so it is never drawn or hit; loops elsewhere skip children
        // named "Item" for this reason.
        itemOne.SetActive(false);

        //line
        GameObject lineGo = new GameObject("Line");
        lineGo.SetActive(false);
        RectTransform lineRect = lineGo.AddComponent<RectTransform>();
        lineRect.anchorMin = Vector2.one / 2;
        lineRect.anchorMax = Vector2.one / 2;
        lineRect.pivot = Vector2.one / 2;
        itemLineRenderer = lineGo.AddComponent<UnityEngine.UI.Extensions.UILineRenderer>();
        // lineColor is parsed as an HTML color string; green is used when parsing fails.
        var isSuccess = ColorUtility.TryParseHtmlString(gameConfig.lineColor, out var linelColor);
        if (isSuccess)
        {
            itemLineRenderer.color = linelColor;
        }
        else
        {
            itemLineRenderer.color = Color.green;
        }
        itemLineRenderer.LineThickness = gameConfig.lineTickness;
        itemLineRenderer.SetAllDirty();
        itemLineRenderer.sprite = null;
        itemLineRenderer.Points = new List<Vector2>().ToArray();
        lineRect.SetParent(itemRoot, false);

        //解决LineRenderer第一次划线无颜色，动态加载一条线提前赋值
        GameObject go_t = UnityEngine.Object.Instantiate(lineGo);
        go_t.transform.SetParent(itemRoot, false);
        go_t.transform.localScale = Vector3.one;
        go_t.SetActive(true);
        lineGo.SetActive(true);
        //延时删除
        XTime.Instance.AddTimer(0.2f, 1, () =>
        {
            UnityEngine.Object.Destroy(go_t);
        });

        // add layer in fx children
        var fxRoot = logic.GetComponentsInChildren<Transform>(true);
        foreach (var fx in fxRoot)
        {
            fx.gameObject.layer = LayerMask.NameToLayer("MiniGame");
        }
    }

    private void InitData()
    {
        // Cleared first so that running this again does not make Add throw on indices already
        // stored.
        itemVODict.Clear();

        // clickFx 所有都有的点击效果声位置，都为0，放到itemRoot上
        var itemRootVO = itemRoot.gameObject.AddComponent<ItemVO_1001>();
        itemRootVO.index = 0;
        // 写入错误音效资源 errSound
        if (!string.IsNullOrEmpty(gameConfig.errSound))
        {
            var resVO_err = gameConfig.GetResVO(gameConfig.errSound);
            itemRootVO.soundFxName = resVO_err.resName;
            itemRootVO.soundFxSeries = resVO_err.resSeries;
        }
        
        // init from cfg
        foreach (var item in gameConfig.itemList)
        {
            // Each clone gets two ItemVO_1001 components: one on the item (its index and default
            // sound, read by HitIndexCheck) and one on a "playerSoundFx" child (the sound
            // EffectHandler prefers while the player is playing).
            Transform itemObj = GameObject.Instantiate<Transform>(itemSingle, itemRoot, false);

            //放置playerSoundFx特效声位置
            var innerGo = new GameObject("playerSoundFx");
            innerGo.transform.SetParent(itemObj, Vector3.zero, Vector3.one);
            var itemPlayerSoundFxVO = innerGo.AddComponent<ItemVO_1001>();
            itemPlayerSoundFxVO.index = item.index;
            if (!string.IsNullOrEmpty(item.playerSoundFx))
            {
                var resVO = gameConfig.GetResVO(item.playerSoundFx);
                itemPlayerSoundFxVO.soundFxName = resVO.resName;
                itemPlayerSoundFxVO.soundFxSeries = resVO.resSeries;
            }

            // index
            var itemSingleVO = itemObj.gameObject.AddComponent<ItemVO_1001>();
            itemSingleVO.index = item.index;
            if (!string.IsNullOrEmpty(item.soundFx))
            {
                var resVO_soundfx = gameConfig.GetResVO(item.soundFx);
                itemSingleVO.soundFxName = resVO_soundfx.resName;
                itemSingleVO.soundFxSeries = resVO_soundfx.resSeries;
            }

            AddParticleFx(item.clickFx, "fx", itemObj);
            AddParticleFx(item.itemFailFx, "itemFailFx", itemObj);

            // Only the item-level component is stored, so AutoPlay's timed hits land on the same
            // transform a raycast would return.
            itemVODict.Add(item.index, itemSingleVO);

            // InitItemBarChildSize finds items by this name as "Item1", "Item2" and so on, which
            // assumes the indices run from 1 up to the answer count.
            itemObj.name = "Item" + item.index;

            // itemBg
            itemObj.GetComponent<RectTransform>().anchoredPosition = item.itemBg.position.Vector3();
            itemObj.localScale = Vector3.one;
            // The image name wins; the prefab name is used only when the image is empty.
            string itemBgResName = string.IsNullOrEmpty(item.itemBg.image) ? item.itemBg.prefab : item.itemBg.image;
            var resVO_bg = gameConfig.GetResVO(itemBgResName);
            if (resVO_bg != null)
            {
                MiniGameUtils.UpdateBgFromConfig(item.itemBg, resVO_bg, itemObj.GetComponent<Image>(), itemRoot, spriteCache, objectCache);
            }

            // radius
            CircleCollider2D itemCollider = itemObj.gameObject.GetComponent<CircleCollider2D>();
            // The radius sets the tappable area, independent of the sprite size.
            itemCollider.radius = item.radius;

            itemObj.gameObject.SetActive(true);

            // ItemEffect comes from the template and is the object AddItemToContent clones when an
            // item flies into the bar.
            Transform itemeffect = itemObj.Find("ItemEffect");
            Transform itemeffectChild = itemeffect.Find("ItemEffectChild");
            // 多方面需求，只动childBg
            itemeffectChild.GetComponent<RectTransform>().anchoredPosition = item.itemEffectBg.position.Vector3();
            itemeffectChild.localScale = Vector3.one;
            string itemEffectBgResName = string.IsNullOrEmpty(item.itemEffectBg.image) ? item.itemEffectBg.prefab : item.itemEffectBg.image;
            var resVO_bg_e = gameConfig.GetResVO(itemEffectBgResName);
            if (resVO_bg_e != null)
            {
                // In the image case an Image is added if missing so UpdateBgFromConfig has a
                // target; in the prefab case whatever GetComponent returns is passed.
                if (!string.IsNullOrEmpty(item.itemEffectBg.image))
                {
                    if (itemeffectChild.GetComponent<Image>() == null)
                    {
                        itemeffectChild.gameObject.AddComponent<Image>();
                    }
                }
                MiniGameUtils.UpdateBgFromConfig(item.itemEffectBg, resVO_bg_e, itemeffectChild.GetComponent<Image>(), itemeffect, spriteCache, objectCache);
            }
        }
    }

    /// <summary>
    /// Id 2 plays the decoration and item fade-in intro and then starts StartAnim; id 3 only
    /// punches the items.
    /// </summary>
    public override void SetBgEffect()
    {
        base.SetBgEffect();

        SetComponentState(startAnim, false);

        if (gameConfig.id == 2)
        {
            // Leaves early when the scene has no "decorate" object; effectEndFlag then stays
            // false, so StartAnim for id 2 exits immediately.
            if (GameObject.Find("decorate") == null)
            {
                return;
            }

            backDecorate = GameObject.Find("decorate").transform;
            backDecorateImg = backDecorate.GetComponent<Image>();
            // Starting state for the intro: back decoration at 0.1 scale and alpha 0.
            backDecorate.localScale = Vector3.one * 0.1f;
            backDecorateImg.DOFade(0, 0);
            if (backDecorate.Find("successFx") == null)
            {
                // 加入游戏成功动画，加载完之后再添加到fx再和闪的动画一块显示，和result页动画效果一致
                AddParticleFx(gameConfig.successFx, "successFx", backDecorate.parent.transform);
            }
            if (backDecorate.Find("startBgFx") == null)
            {
                //海星特效和音效
                AddParticleFx(gameConfig.startBgFx, "startBgFx", backDecorate.transform);
            }
            ItemVO_1001 startBgSoundVO = null;
            // Adds the component when it is missing, then reads it back, so startBgSoundVO is the
            // one instance on the object in either case.
            if (backDecorate.gameObject.GetComponent<ItemVO_1001>() == null)
            {
                startBgSoundVO = backDecorate.gameObject.AddComponent<ItemVO_1001>();
            }
            startBgSoundVO = backDecorate.gameObject.GetComponent<ItemVO_1001>();
            startBgSoundVO.index = 0;
            if (!string.IsNullOrEmpty(gameConfig.startBgSound))
            {
                var resVO_soundfx = gameConfig.GetResVO(gameConfig.startBgSound);
                startBgSoundVO.soundFxName = resVO_soundfx.resName;
                startBgSoundVO.soundFxSeries = resVO_soundfx.resSeries;
            }


            frontDecorate = GameObject.Find("decorate (1)").transform;
            frontDecorateImg = frontDecorate.GetComponent<Image>();
            frontDecorateImg.DOFade(0, 0);
            frontDecorate.localScale = Vector3.one;

            // Timeline: 0 to 0.8 s the back fades in and grows to scale 1; at 0.5 s it turns
            // 51.42857 degrees over 0.6 s while the front punches and fades in (each Join starts
            // with the Insert before it); also at 0.5 s the effect and sound play and the item
            // reveal begins.
            Sequence deSquence = DOTween.Sequence();
            deSquence.Append(backDecorateImg.DOFade(1, 0.8f));
            deSquence.Join(backDecorate.DOScale(Vector3.one, 0.8f));
            // Relative target: current z plus 51.42857, e.g. 10 becomes 61.42857.
            var rotateDir = backDecorate.localEulerAngles.z + 51.42857f;
            deSquence.Insert(0.5f, backDecorate.DOLocalRotate(new Vector3(0, 0, rotateDir), 0.6f, RotateMode.FastBeyond360));
            deSquence.Join(frontDecorate.DOPunchScale(Vector3.one * 0.6f, 0.5f, 5, 0));
            deSquence.Join(frontDecorateImg.DOFade(1, 0.5f));
            deSquence.InsertCallback(0.5f, () =>
            {
                PlayFx(backDecorate, "startBgFx");
                // 播放海星音效
                if (!string.IsNullOrEmpty(startBgSoundVO.soundFxName))
                {
                    MiniGameUtils.PlaySound(startBgSoundVO.soundFxName, startBgSoundVO.soundFxSeries);
                }
            });
            // Reveal: itemRoot turns on at 0.2 s and each item fades in at child index × 0.15 s,
            // so the child at index 4 starts at 0.6 s; at 2 s input is allowed to start.
            deSquence.InsertCallback(0.5f, () =>
            {
                Sequence itemSequence = DOTween.Sequence();
                //延迟置底图可见，防止第四帧闪下
                itemSequence.InsertCallback(0.2f, () =>
                {
                    itemRoot.gameObject.SetActive(true);
                });
                for (int i = 0; i < itemRoot.childCount; i++)
                {
                    var item = itemRoot.GetChild(i);
                    // Skips the template, the line and the two shared effects, leaving only the
                    // cloned items.
                    if (item.name != "Item" && item.name != "Line" && item.name != "errorClickFx" && item.name != "nextRightClickFx")
                    {
                        var itemImg = item.GetComponent<Image>();
                        itemImg.DOFade(0, 0);
                        itemSequence.InsertCallback(i * 0.15f, () =>
                        {
                            itemImg.DOFade(1, 0.8f);
                            item.gameObject.SetActive(true);
                        });
                    }
                }
                // Setting effectEndFlag here is what lets StartAnim run for id 2.
                itemSequence.InsertCallback(2, () =>
                {
                    effectEndFlag = true;
                    if (firstFlag && isEnd)
                    {
                        firstFlag = false;
                    }
                    else
                    {
                        StartCoroutine(StartAnim());
                    }
                });
            });
        }
        else if (gameConfig.id == 3)
        {
            // The coroutine is started through AppLove.Instance rather than this component.
            AppLove.Instance.StartCoroutine(UpdateBgEffect());
        }
    }

    private IEnumerator UpdateBgEffect()
    {
        // Waits one frame before hiding the dialog; at 0.3 s each item is punch-scaled and set
        // back to scale 1 when the punch completes.
        yield return null;
        dialogBox.gameObject.SetActive(false);
        Sequence itemSequence = DOTween.Sequence();
        itemSequence.InsertCallback(0.3f, () =>
        {
            for (int i = 0; i < itemRoot.childCount; i++)
            {
                var item = itemRoot.GetChild(i);
                if (item.name != "Item" && item.name != "Line" && item.name != "errorClickFx" && item.name != "nextRightClickFx")
                {
                    item.DOPunchScale(Vector3.one * 0.6f, 0.5f, 5, 0).OnComplete(() => { item.localScale = Vector3.one; });
                }
            }
        });
    }

    /// <summary>
    /// Only id 2 hides everything at startup, because its intro in SetBgEffect reveals the items
    /// itself.
    /// </summary>
    private void HideAll()
    {
        if (gameConfig.id != 2)
        {
            return;
        }
        itemBar.gameObject.SetActive(false);
        itemRoot.gameObject.SetActive(false);
        SetComponentState(gameLowerTips1, false);
        SetComponentState(gameLowerTips2, false);
        SetComponentState(gameUpperTips1, false);
        SetComponentState(gameUpperTips2, false);
        SetComponentState(stopAnim_3, false);
        SetComponentState(dialogBox, false);
    }

    /// <summary>
    /// Dialog callback for the first round. It runs RoundStart (reset and timed demo) and sets
    /// restartFlag, so later StartAnim calls skip the tips pulse and the dialog.
    /// </summary>
    private void ShowDemo()
    {
        Debug.Log("show demo");
        SetComponentState(startAnim, false);
        RoundStart();
        restartFlag = true;
    }

    /// <summary>
    /// Runs after the demo: base start, the countdown animation, upper tips back to the count, and
    /// finally canPlay true and errFlag false, which is the only point where Update starts
    /// accepting taps.
    /// </summary>
    private IEnumerator ShowStartAnim()
    {
        Debug.Log("show start anim...3,2,1,start");
        yield return base.StartAnim();
        SetComponentState(startAnim, true);
        yield return StartCoroutine(startAnim.PlayAnim());
        SetComponentState(startAnim, false);
        SetComponentState(gameUpperTips1, true);
        SetComponentState(gameUpperTips2, false);
        yield return null;

        canPlay = true;
        errFlag = false;
    }

    /// <summary>
    /// Prepares a round rather than starting play: it blocks input, refreshes the tips with
    /// countRemaining, hides items and bar, shows the countdown object and, on the first run
    /// outside id 3, the dialog, then points the dialog at ShowDemo and resets the data.
    /// </summary>
    public override IEnumerator StartAnim()
    {
        // 海星未播完强行开启isStart会出现StopAnim未捕捉情况
        if ((!effectEndFlag) && gameConfig.id == 2)
        {
            yield break;
        }
        errFlag = true;
        canPlay = false;
        if (gameLowerTips1 != null)
        {
            gameLowerTips1.SetTips();
        }
        if (gameLowerTips2 != null)
        {
            gameLowerTips2.SetTips();
        }
        if (gameUpperTips1 != null)
        {
            gameUpperTips1.SetTips(countRemaining.ToString());
        }
        
        if (gameUpperTips2 != null)
        {
            gameUpperTips2.SetTips(string.Empty);
        }

        // tips
        itemBar.gameObject.SetActive(false);
        itemRoot.gameObject.SetActive(false);
        SetComponentState(gameLowerTips1, true);
        SetComponentState(gameLowerTips2, false);
        if (!restartFlag)
        {
            NormalTipsEffect(gameLowerTips1);
        }
        SetComponentState(gameUpperTips1, true);
        SetComponentState(gameUpperTips2, false);

        // start anim
        SetComponentState(startAnim, true);

        // hide congratuleAnim
        SetComponentState(stopAnim_3, false);

        // dialog
        if (!restartFlag && gameConfig.id != 3)
        {
            SetComponentState(dialogBox, true);
        }
        // Assigned on every call, so whichever dialog is closed next starts the demo.
        dialogBox.callback = ShowDemo;

        // data
        ResetData();
        yield return null;
    }

    /// <summary>
    /// gameOverFlag stops Update from raycasting; the result panel runs to completion before the
    /// next-step effect is stopped.
    /// </summary>
    public override IEnumerator StopAnim()
    {
        yield return base.StopAnim();
        gameOverFlag = true;

        // tips
        SetComponentState(gameLowerTips1, false);
        SetComponentState(gameLowerTips2, false);
        SetComponentState(gameUpperTips1, false);
        SetComponentState(gameUpperTips2, false);

        // start anim
        SetComponentState(startAnim, false);

        // congratuleAnim
        SetComponentState(stopAnim_3, true);

        // dialog
        SetComponentState(dialogBox, false);

        if (stopAnim_3 != null)
        {
            yield return StartCoroutine(stopAnim_3.PlayAnim(gameId, scoreCount, retryPrice, GameOverCallback, RestartCallback));
        }

        // stop next fx
        StopNextFx();
    }

    /// <summary>
    /// Passes the current score (100 after RoundWin, 0 after RoundLose) to the base overload.
    /// </summary>
    private void GameOverCallback()
    {
        GameOverCallback(scoreCount);
    }

    /// <summary>
    /// Replays from the result panel: restartFlag suppresses StartAnim's dialog, the dialog data is
    /// reset and refreshed after 0.5 s (2 s for id 2), and SetBgEffect reruns the intro.
    /// </summary>
    private void RestartCallback()
    {
        restartFlag = true;
        GameRestartCallback();
        // restart 对话框更新，防止hot demo修改内容后第一次不生效
        dialogBox.ResetDialogData();
        // 对话框为游戏3，2的修改，
        // 3：复玩时快速第一次关掉对话框再打开对话框，操作后底色返回为紫色
        // 2：初次时先显示试听，后隐藏保证播放音效效果，再显示演示，演示判正确。复玩时将隐藏试听与显示演示一起，保证不闪播。
        float time = 0.5f;
        if (gameConfig.id == 2)
        {
            time = 2f;
        }
        XTime.Instance.AddTimer(time, 1, () =>
        {
            dialogBox.UpdateDialog();
            NormalTipsEffect(gameLowerTips1);
        });
        // 复玩时海星底图又可见，隐藏底图及其更新游戏中显示物体底图恢复透明状态
        SetBgEffect();
    }

    /// <summary>
    /// Line mode only when lineFlag is exactly 1; any other value means bar mode.
    /// </summary>
    private bool LineFlag
    {
        get
        {
            return gameConfig.lineFlag == 1;
        }
    }

    private int CountTotal
    {
        get
        {
            return gameConfig.countTotal;
        }
    }

    #region base userInput

    // userInput
    public void OnPointerDown(PointerEventData eventData)
    {
        downFlag = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Releasing re-arms rayFlag, so in bar mode the next press can register a hit.
        downFlag = false;
        rayFlag = true;
    }

    #endregion base userInput

    #region base anim

    /// <summary>
    /// Ensures gameCamera has a Physics2DRaycaster limited to the MiniGame layer, which is the
    /// layer InitNodes gave the whole logic tree.
    /// </summary>
    public void InitRound()
    {
        DOTween.Init();
        var ray = gameCamera.gameObject.GetComponent<UnityEngine.EventSystems.Physics2DRaycaster>();
        if (ray == null)
        {
            ray = gameCamera.gameObject.AddComponent<UnityEngine.EventSystems.Physics2DRaycaster>();
        }
        ray.eventMask = LayerMask.GetMask("MiniGame");
    }

    /// <summary>
    /// Clears per-round progress: re-arms rays, clears gameOverFlag, empties line and bar, shows
    /// bar and items, rebuilds answerList for the current phase and sizes the slots.
    /// </summary>
    public override void ResetData()
    {
        base.ResetData();

        // layout

        //itemBar
        if (LineFlag)
        {
            itemBar.gameObject.SetActive(false);
        }
        else
        {
            itemBar.gameObject.SetActive(true);
        }

        rayFlag = true;
        gameOverFlag = false;

        ClearItemContent();

        itemBar.gameObject.SetActive(true);
        itemRoot.gameObject.SetActive(true);

        GetAnswerList();

        InitItemBarChildSize();
    }

    /// <summary>
    /// Rebuilds the shared list in place. For example, in id 2 after the first demo win
    /// playerPhaseFlag is true, so the next list is playerItemSortList; id 3 always uses
    /// itemSortList.
    /// </summary>
    private void GetAnswerList()
    {
        gameConfig.answerList.Clear();
        if (playerPhaseFlag && gameConfig.id != 3)
        {
            gameConfig.answerList.AddRange(gameConfig.playerItemSortList);
        }
        else
        {
            gameConfig.answerList.AddRange(gameConfig.itemSortList);
        }
    }

    /// <summary>
    /// Slot i copies the size of "Item(i+1)", e.g. slot 0 takes Item1's size, so each flown copy
    /// fits a slot of matching size.
    /// </summary>
    private void InitItemBarChildSize()
    {
        if (gameConfig.centerFlag == 0)
        {
            for (int i = 0; i < gameConfig.answerList.Count; i++)
            {
                RectTransform rect = itemRoot.Find("Item" + (i + 1)) as RectTransform;
                ((RectTransform)itemBarContent.GetChild(i)).sizeDelta = rect.sizeDelta;
            }
        }
    }

    /// <summary>
    /// Uses the first touch when there is one, otherwise the mouse; Update treats (0,0) as no
    /// position.
    /// </summary>
    private Vector2 GetPos()
    {
        Vector2 p = Vector2.zero;
        if (Input.touchCount > 0)
        {
            p = Input.GetTouch(0).position;
        }
        else
        {
            p = Input.mousePosition;
        }

        return p;
    }

    #endregion base anim

    /// <summary>
    /// The first check hides the countdown whenever it and the dialog are both visible. Then taps
    /// are only processed with canPlay true, errFlag false and the game not over.
    /// </summary>
    private void Update()
    {
        if (dialogBox != null && startAnim != null && dialogBox.gameObject.activeSelf && startAnim.gameObject.activeSelf)
        {
            SetComponentState(startAnim, false);
        }

        if (!canPlay)
        {
            return;
        }
        if (errFlag)
        {
            return;
        }

        if (gameOverFlag)
        {
            return;
        }

        if (downFlag && rayFlag)
        {
            Vector2 pos = GetPos();
            Vector2 posZero = Vector2.zero;
            if (pos != posZero)
            {
                Ray ray = gameCamera.ScreenPointToRay(pos);
                // A one-element buffer, so only the first collider along the ray counts.
                RaycastHit2D[] array = new RaycastHit2D[1];
                int count = Physics2D.GetRayIntersectionNonAlloc(ray, array);
                if (count > 0)
                {
                    Transform hitTransform = array[0].collider.transform;
                    // Line mode stays armed while the pointer is held, so dragging across items
                    // chains them, but the same item is ignored until another is hit. Bar mode
                    // disarms after one hit.
                    if (LineFlag)
                    {
                        if (lastTransform == hitTransform)
                        {
                            return;
                        }
                    }
                    else
                    {
                        rayFlag = false;
                    }
                    lastTransform = hitTransform;

                    HitIndexCheck(hitTransform);
                }
            }
        }
    }

    #region hit fx

    /// <summary>
    /// Shared by demo and player hits for a correct item: sound, click effect, an expanding ghost
    /// image, then a bar copy or a line point, and the index advance.
    /// </summary>
    private void EffectHandler(Transform _hitTransform)
    {
        // sound和fx
        GameObject hitGo = _hitTransform.gameObject;
        //默认音效资源
        ItemVO_1001 itemVO = hitGo.GetComponent<ItemVO_1001>();

        #region 玩家音效和特效

        //玩家音效特效资源
        Transform playerFxTrans = _hitTransform.Find("playerSoundFx");
        ItemVO_1001 fxVO = null;
        if (playerFxTrans != null)
        {
            fxVO = playerFxTrans.GetComponent<ItemVO_1001>();
        }

        //默认音效和特效调用
        if (!canPlay)
        {
            if (!string.IsNullOrEmpty(itemVO.soundFxName))
            {
                MiniGameUtils.PlaySound(itemVO.soundFxName, itemVO.soundFxSeries);
            }
        }
        else
        {
            if (!string.IsNullOrEmpty(fxVO.soundFxName))
            {
                MiniGameUtils.PlaySound(fxVO.soundFxName, fxVO.soundFxSeries);
            }
            else if (!string.IsNullOrEmpty(itemVO.soundFxName))
            {
                MiniGameUtils.PlaySound(itemVO.soundFxName, itemVO.soundFxSeries);
            }
        }

        if (_hitTransform.Find("fx") != null)
        {
            ParticleContrller particleController = _hitTransform.Find("fx").GetComponent<ParticleContrller>();
            particleController.Play();
        }
        #endregion

        // The ghost copies sprite, color, position and size, grows to 1.4× while fading to alpha
        // 0.3 over 0.2 s, and is destroyed on completion.
        Image itemImg = hitGo.GetComponent<Image>();
        GameObject biggerGO = new GameObject("effect");
        Image biggerImg = biggerGO.AddComponent<Image>();
        biggerImg.color = itemImg.color;
        biggerImg.sprite = itemImg.sprite;
        biggerImg.rectTransform.anchoredPosition = itemImg.rectTransform.anchoredPosition;
        biggerImg.rectTransform.sizeDelta = itemImg.rectTransform.sizeDelta;
        biggerImg.rectTransform.localScale = Vector3.one;

        biggerGO.transform.SetParent(hitGo.transform.parent, false);
        biggerGO.transform.DOScale(1.4f, 0.2f);
        biggerGO.GetComponent<Image>().DOFade(0.3f, 0.2f).OnComplete(() => { GameObject.Destroy(biggerGO); });

        // In bar mode only id 3 sends a copy into the bar; line mode always adds a point.
        if (!LineFlag)
        {
            if (gameConfig.id == 3)
            {
                AddItemToContent(_hitTransform);
            }
        }
        else
        {
            AddLinePoint(_hitTransform);
        }

        // Reaching the answer count ends the round only while playing; during the demo AutoPlayOne
        // notices the end instead.
        currentIndex++;
        if (currentIndex == gameConfig.answerList.Count)
        {
            if (canPlay)
            {
                RoundWin();
            }
        }
    }

    /// <summary>
    /// A clone of the item's ItemEffect starts at the item's position, grows to 2× (0 to 0.3 s),
    /// moves to the bar target (0.3 to 0.6 s), shrinks back to 1× (0.6 to 0.9 s), then is parented
    /// into the target at zero.
    /// </summary>
    private void AddItemToContent(Transform _item)
    {
        if (gameConfig.itemHideFlag == 1)
        {
            _item.gameObject.SetActive(false);
        }

        Transform itemEffectParent = _item.Find("ItemEffect");
        Transform itemEffect = UnityEngine.Object.Instantiate<Transform>(itemEffectParent, _item.parent, false);
        Transform itemEffectChild = itemEffect.Find("ItemEffectChild");
        // ItemEffectChild anchoredPos和ItemEffect的不一致时，将ItemEffect相应反向移动
        if (Mathf.Abs(itemEffectChild.localPosition.x) > 0.001f)
        {
            itemEffect.localPosition = new Vector3(-itemEffectChild.localPosition.x, 0, 0);
        }
        itemEffect.localScale = Vector3.one;
        itemEffect.gameObject.SetActive(true);
        (itemEffect as RectTransform).anchorMin = Vector2.one / 2;
        (itemEffect as RectTransform).anchorMax = Vector2.one / 2;
        (itemEffect as RectTransform).pivot = Vector2.one / 2;
        (itemEffect as RectTransform).anchoredPosition = (_item as RectTransform).anchoredPosition;

        Transform effectParent = null;
        Vector3 localPos = Vector3.zero;
        // With slots the target is the slot at currentIndex, which EffectHandler has not advanced
        // yet, so the first hit goes to slot 0.
        if (gameConfig.centerFlag == 0)
        {
            var barItem = itemBarContent.GetChild(currentIndex);
            localPos = itemBar.localPosition + barItem.localPosition;
            effectParent = barItem;
        }
        else
        {
            // Without slots the x offset is childCount × half the effect width; e.g. 2 children
            // and a 100 px effect give bar x + 100.
            var itemBarContentChildCount = itemBarContent.childCount;
            RectTransform rectTransform_itemEffectTransform = itemEffect as RectTransform;
            localPos = new Vector3(itemBar.localPosition.x + itemBarContentChildCount * (rectTransform_itemEffectTransform).rect.width / 2,
                                    itemBar.localPosition.y, itemBar.localPosition.z);
            effectParent = itemBarContent;
        }
        effectParent.gameObject.SetActive(true);

        Sequence effectSequence = DOTween.Sequence();
        effectSequence.Join(itemEffect.DOScale(2, 0.3f));
        effectSequence.Insert(0.3f, itemEffect.DOLocalMove(localPos, 0.3f));
        effectSequence.Insert(0.6f, itemEffect.DOScale(1, 0.3f));
        effectSequence.OnComplete(() =>
        {
            itemEffect.SetParent(effectParent, Vector3.zero, Vector3.one);
        });
    }

    /// <summary>
    /// Copies the current points, appends the item's anchoredPosition and assigns a new array, so
    /// the line grows by one segment per correct hit.
    /// </summary>
    private void AddLinePoint(Transform _item)
    {
        if (!LineFlag)
        {
            return;
        }

        RectTransform point = _item as RectTransform;
        Vector2 pos = new Vector2(point.anchoredPosition.x, point.anchoredPosition.y);

        List<Vector2> pos_t = new List<Vector2>(itemLineRenderer.Points);
        pos_t.Add(pos);
        itemLineRenderer.Points = pos_t.ToArray();
    }

    private void ClearLine()
    {
        itemLineRenderer.Points = new List<Vector2>().ToArray();
    }

    /// <summary>
    /// Ignores hits once the sequence is complete. For answers [3,1,2] with currentIndex 1, only
    /// the item with index 1 is correct. A wrong hit blocks input, runs the error effect, at 0.6 s
    /// spends a try and clears progress, and at 1 s re-shows the dialog.
    /// </summary>
    private void HitIndexCheck(Transform _item)
    {
        if (currentIndex >= gameConfig.answerList.Count)
        {
            return;
        }
        ItemVO_1001 itemVo = _item.GetComponent<ItemVO_1001>();
        if (itemVo.index == gameConfig.answerList[currentIndex])
        {
            EffectHandler(_item);
        }
        else
        {
            errFlag = true;
            ErrorEffectHandler(_item);
            XTime.Instance.AddTimer(0.6f, 1, () =>
            {
                UpdateTopTips();
                rayFlag = false;
                lastTransform = null;
                ClearItemContent();
            });
            //延长0.4s ，保证数字闪烁完成
            XTime.Instance.AddTimer(1, 1, () =>
            {
                ReShowDialog(true);
            });
        }
    }

    /// <summary>
    /// Points the dialog at RestartDemoCallback. After an error it either ends the round when no
    /// tries remain or shows the error dialog; otherwise the normal dialog appears after 0.5 s.
    /// </summary>
    private void ReShowDialog(bool _errFlag = false)
    {
        dialogBox.callback = RestartDemoCallback;
        if (_errFlag)
        {
            if (countRemaining <= 0)
            {
                RoundLose();
            }
            else
            {
                dialogBox.UpdateErrorDialog();
            }
        }
        else
        {
            XTime.Instance.AddTimer(0.5f, 1, dialogBox.UpdateDialog);
        }
    }

    /// <summary>
    /// StartCoroutine runs StartAnim up to its first yield, so the reset and the ShowDemo callback
    /// are already in place when ShowDemo runs the demo again.
    /// </summary>
    private void RestartDemoCallback()
    {
        Debug.Log("Restart Demo");
        StartCoroutine(StartAnim());
        ShowDemo();
    }

    /// <summary>
    /// The error sound comes from itemRoot's index-0 component; errorClickFx plays at the wrong
    /// item's position and the item shakes for 0.3 s.
    /// </summary>
    private void ErrorEffectHandler(Transform _item)
    {
        ItemVO_1001 itemVO = itemRoot.GetComponent<ItemVO_1001>();
        if (!string.IsNullOrEmpty(itemVO.soundFxName))
        {
            MiniGameUtils.PlaySound(itemVO.soundFxName, itemVO.soundFxSeries);
        }
        PlayFx(_item, itemRoot, "errorClickFx");
        Image _itemColor = _item.gameObject.GetComponent<Image>();

        Image tipsColor = null;
        if (gameUpperTips1.gameObject.activeSelf)
        {
            tipsColor = gameUpperTips1.imgBg;
        }
        else
        {
            tipsColor = gameUpperTips2.imgBg;
        }
        _item.DOShakePosition(0.3f, 40, 200, 90, false, true);
    }

    /// <summary>
    /// Schedules one simulated hit per answer at 0.7 × (i + 1) seconds, e.g. 0.7, 1.4 and 2.1 s for
    /// three answers. An answer index missing from itemVODict throws here.
    /// </summary>
    private void AutoPlay()
    {
        errFlag = true;
        canPlay = false;
        for (int i = 0; i < gameConfig.answerList.Count; i++)
        {
            var _index = gameConfig.answerList[i];
            ItemVO_1001 item = itemVODict[_index];
            XTime.Instance.AddTimer(0.7f * (i + 1), 1, AutoPlayOne, item.transform);
        }
    }

    /// <summary>
    /// Because canPlay is false, the last demo hit does not win; instead AutoPlayEnd follows 1.5 s
    /// later.
    /// </summary>
    private void AutoPlayOne(params object[] _param)
    {
        Transform item = _param[0] as Transform;
        HitIndexCheck(item);
        if (currentIndex == gameConfig.answerList.Count)
        {
            XTime.Instance.AddTimer(1.5f, 1, AutoPlayEnd);
        }
    }

    /// <summary>
    /// Swaps the lower tips, clears the demo's line or bar copies and resets currentIndex before
    /// the countdown hands control to the player.
    /// </summary>
    private void AutoPlayEnd()
    {
        SetComponentState(gameLowerTips1, false);
        SetComponentState(gameLowerTips2, true);
        NormalTipsEffect(gameLowerTips2);

        ClearItemContent();

        StartCoroutine(ShowStartAnim());
    }

    /// <summary>
    /// Progress reset: index 0, empty line. Non-slot children of the bar are destroyed, and each
    /// slot loses its first child (the flown copy). When items were hidden on hit, they are shown
    /// again.
    /// </summary>
    private void ClearItemContent()
    {
        currentIndex = 0;

        ClearLine();

        foreach (Transform child in itemBarContent)
        {
            if (child.name != "ItemBarChild")
            {
                GameObject.Destroy(child.gameObject);
            }
            else if (child.childCount > 0)
            {
                GameObject.Destroy(child.GetChild(0).gameObject);
            }
        }

        if (gameConfig.itemHideFlag == 1)
        {
            foreach (Transform child in itemRoot)
            {
                if (child.name != "Item" && child.name != "Line")
                {
                    child.gameObject.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Spends a try and pulses the number. At 0 the second upper tips replaces the first and the
    /// count is clamped, e.g. a total of 3 reaches 0 on the third error, after which ReShowDialog
    /// calls RoundLose.
    /// </summary>
    private void UpdateTopTips()
    {
        countRemaining--;
        DataTipsEffect(gameUpperTips1);
        if (0 < countRemaining)
        {
            if (gameUpperTips1 != null)
            {
                SetComponentState(gameUpperTips1, true);
                SetComponentState(gameUpperTips2, false);
            }
        }
        else
        {
            if (gameUpperTips2 != null)
            {
                SetComponentState(gameUpperTips1, false);
                SetComponentState(gameUpperTips2, true);
            }
            countRemaining = 0;
        }
        gameUpperTips1.SetTips (countRemaining.ToString());
    }

    #endregion hit fx

    #region hit round

    /// <summary>
    /// Sets the score to 100. Id 2: a player-phase win plays the win effect, while a demo-phase win
    /// re-shows the dialog, and the phase flips either way. Id 3: success effect, then the result
    /// panel after 1.2 s. Others go straight to StopAnim. Tries are refilled.
    /// </summary>
    private void RoundWin()
    {
        Debug.Log("Win");
        scoreCount = 100;

        if (gameConfig.id == 2)
        {
            if (playerPhaseFlag)
            {
                RoundWinEffect();
            }
            else
            {
                ReShowDialog(false);
            }
            playerPhaseFlag = !playerPhaseFlag;
        }
        else if (gameConfig.id == 3)
        {
            PlayFx(itemBar, "successFx");
            XTime.Instance.AddTimer(1.2f, 1, () =>
            {
                dialogBox.ResetDialogData();
                StartCoroutine(StopAnim());
            });
        }
        else
        {
            playerPhaseFlag = false;
            StartCoroutine(StopAnim());
        }

        countRemaining = CountTotal;
    }

    /// <summary>
    /// Sets the score to 0. In the id 2 player phase it hides the items, fades the decorations and
    /// ends the game; in the demo phase it shows the fail dialog and flips the phase. Id 3 runs its
    /// fire effect. Tries are refilled.
    /// </summary>
    private void RoundLose()
    {
        Debug.Log("Lose");
        scoreCount = 0;

        if (gameConfig.id == 2)
        {
            if (playerPhaseFlag)
            {
                foreach (Transform child in itemRoot)
                {
                    if (child.name != "Item" && child.name != "Line" && child.name != "errorClickFx" && child.name != "nextRightClickFx")
                    {
                        child.gameObject.SetActive(false);
                    }
                }
                backDecorateImg.DOFade(0, 1.5f);
                frontDecorateImg.DOFade(0, 1.5f);
                dialogBox.ResetDialogData();
                StartCoroutine(StopAnim());
            }
            else
            {
                dialogBox.UpdateFailDialog();
            }
            playerPhaseFlag = !playerPhaseFlag;
        }
        else if (gameConfig.id == 3)
        {
            StopNextFx();
            RoundLoseEffect();
        }
        else
        {
            playerPhaseFlag = false;
            StartCoroutine(StopAnim());
        }

        countRemaining = CountTotal;
    }

    private void RoundLoseCallback()
    {
    }

    /// <summary>
    /// ResetData must run first so currentIndex and answerList are fresh before the timed demo hits
    /// are scheduled.
    /// </summary>
    private void RoundStart()
    {
        Debug.Log("start");
        ResetData();
        AutoPlay();
    }

    /// <summary>
    /// For id 2 each item is hidden and replaced by a copy under the decoration's parent that fades
    /// out over 0.6 s and flies to the decoration over 1 s before being destroyed; the decorations
    /// fade and shrink and successFx plays at 0.6 s. When the sequence finishes, StopAnim follows
    /// 0.3 s later.
    /// </summary>
    private void RoundWinEffect()
    {
        Sequence sequence = DOTween.Sequence();
        if (gameConfig.id == 2)
        {
            backDecorate.localScale = Vector3.one;
            frontDecorate.localScale = Vector3.one;
            foreach (Transform child in itemRoot)
            {
                if (child.name != "Item" && child.name != "Line" && child.name != "errorClickFx" && child.name != "nextRightClickFx")
                {
                    child.gameObject.SetActive(false);
                    var effect = UnityEngine.Object.Instantiate<Transform>(child);
                    var itemEffectImg = effect.GetComponent<Image>();
                    effect.SetParent(backDecorate.parent, false);
                    effect.localScale = Vector3.one;
                    effect.gameObject.SetActive(true);
                    var moveLocalPos = backDecorate.localPosition;
                    sequence.Join(itemEffectImg.DOFade(0f, 0.6f));
                    sequence.Join(effect.DOLocalMove(moveLocalPos, 1).OnComplete(() =>
                    {
                        GameObject.Destroy(effect.gameObject);
                    }));
                }
            }
            sequence.Join(backDecorateImg.DOFade(0, 0.6f));
            sequence.Join(backDecorate.DOScale(Vector3.one * 0.6f, 1));
            sequence.Join(frontDecorateImg.DOFade(0, 0.6f));
            // 成功特效
            sequence.InsertCallback(0.6f, () =>
            {
                PlayFx(backDecorate, backDecorate.parent, "successFx");
            });
        }
        sequence.OnComplete(() =>
        {
            XTime.Instance.AddTimer(0.3f, 1, () =>
            {
                dialogBox.ResetDialogData();
                StartCoroutine(StopAnim());
            });
        });
    }

    #region FIRE

    /// <summary>
    /// For id 3 every item plays its own itemFailFx; when the sequence completes, the phase is
    /// cleared and StopAnim follows 0.6 s later.
    /// </summary>
    private void RoundLoseEffect()
    {
        Sequence sequence = DOTween.Sequence();
        if (gameConfig.id == 3)
        {
            foreach (Transform child in itemRoot)
            {
                if (child.name != "Item" && child.name != "Line" && child.name != "errorClickFx" && child.name != "nextRightClickFx")
                {
                    PlayFx(child, "itemFailFx");
                }
            }
        }
        sequence.OnComplete(() =>
        {
            XTime.Instance.AddTimer(0.6f, 1, () =>
            {
                playerPhaseFlag = false;
                StartCoroutine(StopAnim());
            });
        });
    }

    #endregion

    #endregion hit round

    #region fx

    /// <summary>
    /// Does nothing for an empty name. The loaded object is renamed so PlayFx can find it,
    /// parented, reset to the origin at scale 1 unless it has an Animator, and given a
    /// ParticleContrller if it lacks one.
    /// </summary>
    private void AddParticleFx(string _fxName, string _objName, Transform _parent)
    {
        if (!string.IsNullOrEmpty(_fxName))
        {
            var fxVO = gameConfig.GetResVO(_fxName);
            objectCache.SetGameObjectValue(fxVO.resSeries, fxVO.resName, null, (go, loadObj) =>
            {
                var itemGo = loadObj as GameObject;
                itemGo.name = _objName;
                itemGo.transform.SetParent(_parent);
                if (itemGo.GetComponent<Animator>() == null)
                {
                    itemGo.transform.localPosition = Vector3.zero;
                    itemGo.transform.localScale = Vector3.one;
                }
                ParticleContrller pc = itemGo.GetComponent<ParticleContrller>();
                if (pc == null)
                {
                    pc = itemGo.AddComponent<ParticleContrller>();
                    pc.InitWith(3);
                }
            });
        }
    }

    /// <summary>
    /// Finds the effect under _parent and plays it at _item's localPosition, which works because
    /// items and effects share itemRoot. It returns quietly if the effect has not loaded yet;
    /// nextRightClickFx stops itself after 2 s.
    /// </summary>
    private void PlayFx(Transform _item, Transform _parent, string _fxName)
    {
        Transform particleObj = _parent.Find(_fxName);
        if (particleObj == null)
        {
            return;
        }
        particleObj.gameObject.SetActive(true);
        ParticleContrller fxParticle = particleObj.GetComponent<ParticleContrller>();
        if (fxParticle == null)
        {
            return;
        }
        MiniGameUtils.PlayPartical(fxParticle, _item.localPosition);
        if (_fxName == "nextRightClickFx")
        {
            XTime.Instance.AddTimer(2, 1, () =>
            {
                fxParticle.Stop();
                particleObj.gameObject.SetActive(false);
            });
        }
    }

    /// <summary>
    /// Plays the effect where it sits instead of moving it; nextRightClickFx stops after 1.5 s
    /// here.
    /// </summary>
    private void PlayFx(Transform _parent, string _fxName)
    {
        Transform particleObj = _parent.Find(_fxName);
        if (particleObj == null)
        {
            return;
        }
        particleObj.gameObject.SetActive(true);
        ParticleContrller fxParticle = particleObj.GetComponent<ParticleContrller>();
        if (fxParticle == null)
        {
            return;
        }
        fxParticle.Play();
        if (_fxName == "nextRightClickFx")
        {
            XTime.Instance.AddTimer(1.5f, 1, () =>
            {
                fxParticle.Stop();
                particleObj.gameObject.SetActive(false);
            });
        }
    }

    // 停止各界面的nextFx
    private void StopNextFx()
    {
        // Called when the result panel finishes and on an id 3 loss, so a next-step effect still
        // on its timer does not stay visible.
        Transform particleObj = itemRoot.Find("nextRightClickFx");
        if (particleObj == null)
        {
            return;
        }
        particleObj.gameObject.SetActive(false);
        ParticleContrller fxParticle = particleObj.GetComponent<ParticleContrller>();
        if (fxParticle == null)
        {
            return;
        }
        fxParticle.Stop();
    }

    #endregion fx

    #region common anim

    /// <summary>
    /// Pulses the number to 4× over 0.3 s and back over 0.2 s, 0.5 s in all.
    /// </summary>
    private void DataTipsEffect(MiniGameTips_1 _tips)
    {
        _tips.textData.transform.DOScale(4, 0.3f).OnComplete(() =>
        {
            _tips.textData.transform.DOScale(1, 0.2f);
        });
    }

    /// <summary>
    /// A smaller pulse for tip text: 1.2× over 0.2 s, then back over 0.1 s.
    /// </summary>
    private void NormalTipsEffect(MiniGameTips _tips)
    {
        _tips.textTips.transform.DOScale(1.2f, 0.2f).OnComplete(() =>
        {
            _tips.textTips.transform.DOScale(1, 0.1f);
        });
    }

    #endregion common anim
}
