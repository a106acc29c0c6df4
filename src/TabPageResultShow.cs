/*
 * Result tab. It groups ending scenes by character id and loads a base prefab through an object
 * cache. When the prefab arrives, it wires each character node's button and shows each ending node
 * as locked or unlocked from the owned id list. Clicking a character passes that character's
 * ending list to clickItem. SetData resets isShow so the next ShowPage rebuilds; ShowPage runs at
 * once only when the page is on. Awake sets up the case-entrance button and its red-dot listener,
 * which OnDestroy unbinds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;
public class TabPageResultShow : TabPageBase
{
    public Button btnCaseEntrance;
    public Button btnDetail;
    public RectTransform resultParent;
    bool isShow;
    string basePerfab;
    List<PB.ItemInstance> sceneList;
    List<int> hasSceneList;
    Callback<List<PB.ItemInstance>> clickItem;
    Callback clickDetail;
    private const string LessRoot = "resultLessList";
    private const string MoreRoot = "resultMoreList";
    private const string LockedRoot = "ImageLocked";
    private const string UnlockRoot = "ImageUnlock";
    private const string UnlockName = "TextName";
    GameObject resultActorList;
    BookObjectMgr objectCache;
    BookObjectMgr SpriteCache;
    Dictionary<string, int> dictPerfabActor = new Dictionary<string, int>();
    Dictionary<int, List<PB.ItemInstance>> dictActorResult = new Dictionary<int, List<PB.ItemInstance>>();

    BookGlobalData caseData;
    void Awake()
    {
        SpriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);
        objectCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 1);
        var caseList = Singleton<GameDataMgr>.Instance.gData.GetDataWithType(GDataType.CaseEntrance);
        // The case-entrance button shows only when exactly one CaseEntrance record exists, using
        // its icon; zero or several records hide it.
        if (caseList != null && caseList.Count == 1)
        {
            caseData = caseList[0];
            btnCaseEntrance.gameObject.SetActive(true);
            SpriteCache.SetImageValue(this.btnCaseEntrance.targetGraphic as Image, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, caseData.icon);
        }
        else
        {
            btnCaseEntrance.gameObject.SetActive(false);
        }

        RemindEventListener.Get(btnCaseEntrance.gameObject).SetStatus(RemindType.GuideRed,
            Singleton<AvgStoryCtrl>.Instance.HasRedEvent, new Vector3(30, 30)).BindListener(GameEventList.Guide_RedEvent);
    }

    void OnDestroy()
    {
        SpriteCache.Destroy();
        objectCache.Destroy();

        RemindEventListener.Get(btnCaseEntrance.gameObject).UnBindListener(GameEventList.Guide_RedEvent);
    }

    void Start()
    {
        this.btnCaseEntrance.onClick.AddListener(OnClickCaseEntrance);
        this.btnDetail.onClick.AddListener(OnClickDetailBtn);
    }

    public void SetData(string basePerfab,
        List<PB.ItemInstance> sceneList,
        List<int> hasSceneList,
        Callback<List<PB.ItemInstance>> clickItem,
        Callback clickDetail)
    {
        this.basePerfab = basePerfab;
        this.sceneList = sceneList;
        this.hasSceneList = hasSceneList;
        this.clickItem = clickItem;
        this.clickDetail = clickDetail;

        isShow = false;
        if (isOn)
        {
            ShowPage();
        }
    }

    public override void ShowPage()
    {
        if (isShow)
        {
            return;
        }
        isShow = true;

        // Grouping keeps sceneList order: scenes A (char 1), B (char 2) and C (char 1) give {1:
        // [A, C], 2: [B]}.
        dictActorResult.Clear();
        PB.ItemInstance resultData = null;
        for (var i = 0; i < sceneList.Count; i++)
        {
            resultData = this.sceneList[i];
            if (!dictActorResult.ContainsKey(resultData.Template.EndingScene.CharacterId))
            {
                dictActorResult.Add(resultData.Template.EndingScene.CharacterId, new List<ItemInstance>());
            }
            dictActorResult[resultData.Template.EndingScene.CharacterId].Add(resultData);
        }

        // Node setup runs inside the load callback, so it reads dictActorResult and hasSceneList
        // as they are when the callback fires.
        this.objectCache.SetGameObjectValue(Singleton<AvgStoryCtrl>.Instance.bookSeriesName, this.basePerfab, null, (go, asset) =>
        {
            this.resultActorList = asset as GameObject;
            resultActorList.transform.SetParent(resultParent, Vector3.zero, Vector3.one);
            var ani = resultActorList.GetComponent<Animator>();
            if (ani != null) { ani.Play("open"); };
            this.dictPerfabActor.Clear();
            foreach (var actor in dictActorResult)
            {
                resultData = actor.Value[0];
                // Node paths come from each character's first item. Find results are used
                // unchecked, so the prefab must contain every CharacterNode and EndingNode, each
                // with ImageUnlock and ImageLocked children.
                var tfActor = resultActorList.transform.Find(resultData.Template.EndingScene.CharacterNode);
                var btnActor = tfActor.GetComponent<Button>();      // 角色按钮
                // Existing listeners are cleared first so the button ends with only this handler.
                btnActor.onClick.RemoveAllListeners();
                btnActor.onClick.AddListener(() => { this.OnClickAcotrItem(btnActor.name); });
                // Button names map to character ids; Dictionary.Add throws if two characters'
                // buttons share a name.
                this.dictPerfabActor.Add(btnActor.name, resultData.Template.EndingScene.CharacterId);

                // Names are written only for characters with at most three endings; with four or
                // more, unlocked nodes keep whatever name text the prefab has.
                var isSingleLine = actor.Value.Count <= 3;  // 剧情只有一行
                for (int i = 0; i < actor.Value.Count; i++)
                {
                    resultData = actor.Value[i];
                    var item = tfActor.Find(resultData.Template.EndingScene.EndingNode); // 单个剧情对应的按钮
                    var isHas = this.hasSceneList.Contains(resultData.Template.Id);
                    var tfUnlock = item.Find(UnlockRoot);
                    var tfLocked = item.Find(LockedRoot);
                    tfUnlock.gameObject.SetActive(isHas);
                    tfLocked.gameObject.SetActive(!isHas);
                    if (isSingleLine && isHas)
                    {
                        var text = tfUnlock.Find(UnlockName);
                        text.GetComponent<Text>().text = resultData.Template.Name;
                    }
                }
            }

        });
    }

    void OnClickAcotrItem(string btnName)
    {
        if (clickItem != null)
        {
            // Finds the character id by button name, then passes that character's ending list.
            clickItem(dictActorResult[dictPerfabActor[btnName]]);
        }
    }

    void OnClickDetailBtn()
    {
        if (clickDetail != null)
        {
            clickDetail();
        }
    }

    void OnClickCaseEntrance()
    {
        // Opens the case popup, passing the preview window's asset name.
        PopupResultCase.OpenWith(PopupPreviewResult.AssetName);
    }
}
