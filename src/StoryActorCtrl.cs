/*
 * Animates the standing characters of a story scene as it steps from one story entry to the next.
 * The previous entry (preData) is compared with the incoming one (curData), and each character is
 * sorted into a move, exit or enter list of ActorAction objects. Coroutines then play those lists
 * with DOTween tweens and fire an event when done. The left, right and middle CameraImage slots
 * are shared state: the enter and move steps write them, and later transitions, talk expressions
 * and body lookups read them. The lists must be rebuilt with curData already set, and preData only
 * advances after an in-animation has finished.
 */
using UnityEngine;
using System.Collections;
using System;
using PB;
using System.Collections.Generic;
using DG.Tweening;

public class StoryActorCtrl : MonoBehaviour
{
    /// <summary>
    /// Anchor transforms whose localPosition GetPosByType returns for each ActorPositionType. Every
    /// move, enter and exit tween starts or ends at one of them.
    /// </summary>
    public Transform leftDownPos;
    public Transform rightDownPos;
    public Transform leftTopPos;
    public Transform rightTopPos;
    public Transform leftTopOffsetPos;
    public Transform rightTopOffsetPos;
    public Transform middlePos;
    
    public GameObject root;

    /// <summary>
    /// Slots written by SaveActorState from an actor's target position. When a story entry has two
    /// actors, the left slot holds index 0 and the right slot holds index 1. With one actor, only
    /// the middle slot is used.
    /// </summary>
    CameraImage leftActorImage;
    CameraImage rightActorImage;
    CameraImage middleActorImage;

    /// <summary>
    /// preData is the entry whose actors are on screen. curData is the entry being shown next;
    /// OutAnim sets it to null so that every previous actor exits.
    /// </summary>
    private AvgStoryData preData;
    private AvgStoryData curData;
    /// <summary>
    /// Added to an anchor position to start a slide-in or end a slide-out 1000 units off to the
    /// left, the right or downward.
    /// </summary>
    private Vector3 moveLeftOffset = new Vector3(-1000, 0, 0);
    private Vector3 moveRightOffset = new Vector3(1000, 0, 0);
    private Vector3 moveLoverOffset = new Vector3(0, -1000, 0);
    private Vector3 sortLeftOffset = new Vector3(-100, 100, 0);
    private Vector3 sortRightOffset = new Vector3(100, 100, 0);
    /// <summary>
    /// Bottom (LeftDown/RightDown) actors are tinted to half brightness with maskColor. Raised
    /// actors go back to normalColor.
    /// </summary>
    private Color maskColor = new Color(0.5f, 0.5f, 0.5f);
    private Color normalColor = new Color(1, 1, 1);

    /// <summary>
    /// All three lists are cleared and refilled on every call to CheckActorMoveExitAndEnter, so
    /// they only describe the latest transition that was computed.
    /// </summary>
    private List<ActorAction> moveActorList = new List<ActorAction>();
    private List<ActorAction> exitActorList = new List<ActorAction>();
    private List<ActorAction> enterActorList = new List<ActorAction>();
    
    BookObjectMgr actorObjMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 6);

    private void OnDestroy() {
        actorObjMgr.Destroy();
    }

    /// <summary>
    /// Resets both entries so the next InAnim treats every actor as entering. Pooled spine models
    /// and camera images are handed back. Running coroutines are stopped, so a pending finish event
    /// is not fired.
    /// </summary>
    public void ClearData()
    {
        curData = null;
        preData = null;
        moveActorList.Clear();
        exitActorList.Clear();
        enterActorList.Clear();
        ClearSpineModels();
        this.StopAllCoroutines();
    }


    void InitCameraImage(CameraImage cameraImage)
    {
        cameraImage.transform.SetParent(this.transform);
    }

    /// <summary>
    /// The lists are computed at once, while the animation starts a frame later inside the
    /// coroutine.
    /// </summary>
    public void InAnim(AvgStoryData data)
    {
        curData = data;
        root.SetActive(true);
        CheckActorMoveExitAndEnter();
        StartCoroutine(IInAnim());
    }

    /// <summary>
    /// preData is assigned only after the animations finish, so the next transition is compared
    /// against this entry.
    /// </summary>
    IEnumerator IInAnim()
    {
        yield return null;

        yield return StartCoroutine(PlayerInAnim());

        preData = curData;
        GameEventMgr.Instance.FireEvent(PBAvgEvent.ActorStoryInAnimFinish);
    }

    /// <summary>
    /// With curData null, CheckAndSetMoveActor matches nothing and CheckAndSetEnterActor returns
    /// early. Every previous actor therefore lands in the exit list, and the move and enter lists
    /// stay empty.
    /// </summary>
    public void OutAnim(AvgStoryData data)
    {
        curData = null;
        CheckActorMoveExitAndEnter();
        StartCoroutine(IOutAnim());
    }

    /// <summary>
    /// preData is cleared after the exits, so a following InAnim enters all of its actors from
    /// scratch. The event is fired before root is hidden.
    /// </summary>
    IEnumerator IOutAnim()
    {
        yield return null;

        yield return StartCoroutine(PlayerOutAnim());
        preData = null;

        GameEventMgr.Instance.FireEvent(PBAvgEvent.ActorStoryOutAnimFinish);
        root.SetActive(false);
    }

    /// <summary>
    /// Works like InAnim except that root is not activated.
    /// </summary>
    public void SubInAnim(AvgStoryData data)
    {
        curData = data;
        CheckActorMoveExitAndEnter();
        StartCoroutine(ISubInAnim());
    }

    IEnumerator ISubInAnim()
    {
        yield return null;

        yield return StartCoroutine(PlayerInAnim());

        preData = curData;
        GameEventMgr.Instance.FireEvent(PBAvgEvent.ActorStoryInAnimFinish);
    }

    /// <summary>
    /// curData is set to the new entry, so persisting actors go into the move list, but only the
    /// exit list is animated here. preData is not changed, so a later SubInAnim recomputes moves
    /// and enters against the same previous entry.
    /// </summary>
    public void SubOutAnim(AvgStoryData data)
    {
        curData = data;
        CheckActorMoveExitAndEnter();
        StartCoroutine(ISubOutAnim());
    }

    IEnumerator ISubOutAnim()
    {
        yield return null;

        yield return StartCoroutine(PlayerOutAnim());

        GameEventMgr.Instance.FireEvent(PBAvgEvent.ActorStoryOutAnimFinish);
    }

    /// <summary>
    /// Warms the spine pool for an entry before it is shown. curData is swapped in so the lists can
    /// be computed for data, then restored at the end. The three lists are left holding data's
    /// transition. Only entering actors and moving actors whose spine asset changes need new
    /// models.
    /// </summary>
    public IEnumerator PrepareSpineResource(AvgStoryData data)
    {
        var oldCurData = curData;
        curData = data;

        CheckActorMoveExitAndEnter();

        List<ActorAction> actionList = new List<ActorAction>();
        actionList.AddRange(enterActorList);
        for (int i = 0; i < moveActorList.Count; i++)
        {
            var moveActor = moveActorList[i];
            if (moveActor.changePlayer)
            {
                actionList.Add(moveActor);
            }
        }

        // Counts how many models each asset needs. For example, two entering actors that resolve
        // to the same asset give that asset a count of 2, so the pool prepares two instances.
        Dictionary<string, int> dicCatcheAsset = new Dictionary<string, int>();
        for (int i = 0; i < actionList.Count; i++)
        {
            var action = actionList[i];
            var player = EditorStatic.Instance.GetPlayerWithId(action.actorData.PlayerId);
            var assetName = GetSpineAssetInAvg(action.actorData);
            if (dicCatcheAsset.ContainsKey(assetName))
            {
                dicCatcheAsset[assetName] = dicCatcheAsset[assetName] + 1;
            }
            else
            {
                dicCatcheAsset.Add(assetName, 1);
            }
        }

        // Assets are prepared one after another. Each one waits, a frame at a time, until the
        // pool's callback clears isWaitingAsset.
        var iRator = dicCatcheAsset.GetEnumerator();
        while (iRator.MoveNext()) {
            var isWaitingAsset = true;
            var assetName = iRator.Current.Key;
            var catchCount = iRator.Current.Value;
            //  没准备好
            AvgMain.Instance.avgPoolMgr.spinePool.PrepareGameObject(Singleton<AvgStoryCtrl>.Instance.bookSeriesName
                                                                    , assetName, catchCount, (val) => {
                isWaitingAsset = false;
            });
            //  等一下
            var waitTime = TimeUtil.ConvertDateTimeInt(DateTime.Now);
            var now = waitTime;
            while (isWaitingAsset) {
                now = TimeUtil.ConvertDateTimeInt(DateTime.Now);
                if (now - waitTime > 12) {
                    LoveLog.Error(LoveLogTag.Avg, "StoryActorCtrl WaitFor PrepareSpineResource Outtime");
                    break;
                }
                yield return 0;
            }
        }
        // Restores the entry that was current before preparation, so in-progress state such as
        // GetCurCameraImages still sees it.
        curData = oldCurData;
    }

    /// <summary>
    /// The order matters. Move and exit detection fills tempMoveList with the current entries that
    /// already matched a previous actor, and the enter pass skips exactly those.
    /// </summary>
    private void CheckActorMoveExitAndEnter()
    {
        moveActorList.Clear();
        exitActorList.Clear();
        enterActorList.Clear();   
        List<StandImgData> tempMoveList = new List<StandImgData>();  
        CheckActorMoveAndExit(ref tempMoveList);
        CheckAndSetEnterActor(tempMoveList);
    }

    /// <summary>
    /// Without a previous entry, or with an empty one, nothing moves or exits, and every current
    /// actor becomes an enter.
    /// </summary>
    private void CheckActorMoveAndExit(ref List<StandImgData> tempMoveList)
    {
        if(preData == null || preData.StandImgCount < 1)
        {
            return;
        }
        for(int i = 0; i < preData.StandImgCount; i ++)
        {
            var sameActor = CheckAndSetMoveActor(preData, i, ref tempMoveList);
            if(sameActor == false)
            {
                SetActorExit(preData, i);
            }
        }
    }

    /// <summary>
    /// Only a previous actor with OutStyle AutoOut can carry over. It matches the first current
    /// entry with the same CharacterId; any other previous actor exits even if its character is
    /// still present. The camera image is reused from its old slot: middle if the previous entry
    /// had one actor, otherwise left for index 0 and right for the rest. For example, if A and B
    /// were shown and only B remains, B moves from its right position to Middle and A exits.
    /// </summary>
    private bool CheckAndSetMoveActor(AvgStoryData preAvgStory, int actorIndex, ref List<StandImgData> tempMoveList)
    {
        bool isSameActor = false;
        if(preAvgStory.StandImgArray[actorIndex].OutStyle == ActorOutStyle.AutoOut && curData != null)
        {
            var preAsset = GetSpineAssetInAvg(preAvgStory.StandImgArray[actorIndex]);
            for(int i = 0; i< curData.StandImgCount; i ++)
            {
                if(preAvgStory.StandImgArray[actorIndex].CharacterId == curData.StandImgArray[i].CharacterId)
                {
                    ActorAction action = new ActorAction();
                    var curAsset = GetSpineAssetInAvg(curData.StandImgArray[i]);
                    // changePlayer is true when the resolved spine asset differs, for example
                    // because the clothes changed. The move step then swaps in a new model.
                    action.changePlayer = preAsset != curAsset;
                    action.changeScale = preAvgStory.StandImgArray[actorIndex].IsScale != curData.StandImgArray[i].IsScale;
                    action.actorData = curData.StandImgArray[i];
                    if(preAvgStory.StandImgCount == 1)
                    {
                        action.SetCameraImage(middleActorImage);
                        action.currentPosType = ActorPositionType.Middle;
                    }
                    else
                    {
                        if(actorIndex == 0)
                        {
                            action.SetCameraImage(leftActorImage);
                        }
                        else
                        {
                            action.SetCameraImage(rightActorImage);
                        }
                        SetActorPositionType(action, false, actorIndex, preAvgStory);
                    }

                    if(curData.StandImgCount == 1)
                    {
                        action.targetPosType = ActorPositionType.Middle;
                    }
                    else
                    {
                        SetActorPositionType(action, true, i, curData);
                    }
                    isSameActor = true;
                    moveActorList.Add(action);
                    tempMoveList.Add(curData.StandImgArray[i]);
                    break;
                }
            }
        }
        return isSameActor;
    }

    /// <summary>
    /// Index 0 is the left side and any other index is the right side. Parallel entries place both
    /// actors on the top offset anchors. Otherwise LeftIsTop decides which side is raised. For
    /// example, with LeftIsTop false, index 0 gets LeftDown and index 1 gets RightTop.
    /// </summary>
    private void SetActorPositionType(ActorAction setActor, bool isTargetPosType, int actorIndex, AvgStoryData storyData)
    {
        ActorPositionType actorType = ActorPositionType.Middle;
        if(actorIndex == 0)
        {
            if(storyData.IsParallelActor)
            {
                actorType = ActorPositionType.LeftTopOffset;
            }
            else
            {
                actorType = storyData.LeftIsTop ? ActorPositionType.LeftTop :ActorPositionType.LeftDown;
            }            
        }
        else
        {
            if(storyData.IsParallelActor)
            {
                actorType = ActorPositionType.RightTopOffset;
            }
            else
            {
                 actorType = storyData.LeftIsTop ? ActorPositionType.RightDown : ActorPositionType.RightTop;
            }
            // notSetTop is written only for right-side actors and is true only in parallel
            // entries. It keeps the enter step from raising that actor's sort order.
            setActor.notSetTop = storyData.IsParallelActor;
        }
        if(isTargetPosType)
        {
            setActor.targetPosType = actorType;
        }
        else
        {
            setActor.currentPosType = actorType;
        }
    }

    /// <summary>
    /// The position comes from the previous entry, so the exit tween starts where the actor is
    /// standing. The camera image is taken from the slot that actor occupied.
    /// </summary>
    private void SetActorExit(AvgStoryData preAvgStory, int actorIndex)
    {
        ActorAction action = new ActorAction();
        action.actorData = preAvgStory.StandImgArray[actorIndex];
         if(preAvgStory.StandImgCount == 1)
        {
            action.SetCameraImage(middleActorImage);
            action.currentPosType = ActorPositionType.Middle;
        }
        else
        {
            if(actorIndex == 0)
            {
                action.SetCameraImage(leftActorImage);
            }
            else
            {
                action.SetCameraImage(rightActorImage);
            }
            SetActorPositionType(action, false, actorIndex, preAvgStory);
        }
        action.ReGetPlayerActor();
        exitActorList.Add(action);
    }

    /// <summary>
    /// Entering actors get no camera image here. PlayerInEnterAniCo fetches a fresh one for each of
    /// them.
    /// </summary>
    private void CheckAndSetEnterActor(List<StandImgData> tempMoveList)
    {
        if(curData == null)
        {
            return;
        }
        for(int i = 0; i < curData.StandImgCount; i ++)
        {
            // Skips entries claimed by CheckAndSetMoveActor, so a carried-over actor is never also
            // entered.
            if(tempMoveList.Contains(curData.StandImgArray[i]))
            {
                continue;
            }
            ActorAction action = new ActorAction();
            action.actorData = curData.StandImgArray[i];
            if(curData.StandImgCount == 1)
            {
                action.targetPosType = ActorPositionType.Middle;
            }
            else
            {
                SetActorPositionType(action, true, i, curData);
            }
            enterActorList.Add(action);
        }
    }

    /// <summary>
    /// The slot is chosen only by which side the target type is on. A later transition reads these
    /// slots as the previous actors' images.
    /// </summary>
    private void SaveActorState(CameraImage actor, ActorPositionType type)
    {
        switch(type)
        {
            case ActorPositionType.LeftDown:
            case ActorPositionType.LeftTop:
            case ActorPositionType.LeftTopOffset:
                this.leftActorImage = actor;
                break;
            case ActorPositionType.RightDown:
            case ActorPositionType.RightTop:
            case ActorPositionType.RightTopOffset:
                this.rightActorImage = actor;
                break;
            case ActorPositionType.Middle:
                this.middleActorImage = actor;
                break;
        }
    }

    /// <summary>
    /// Returns the anchor's local position, or the origin for a type not listed.
    /// </summary>
    private Vector3 GetPosByType(ActorPositionType type)
    {
        switch(type)
        {
            case ActorPositionType.LeftDown:
                return this.leftDownPos.localPosition;
            case ActorPositionType.RightDown:
                return this.rightDownPos.localPosition;
            case ActorPositionType.LeftTop:
                return this.leftTopPos.localPosition;
            case ActorPositionType.RightTop:
                return this.rightTopPos.localPosition;
            case ActorPositionType.Middle:
                return this.middlePos.localPosition;
            case ActorPositionType.LeftTopOffset:
                return this.leftTopOffsetPos.localPosition;
            case ActorPositionType.RightTopOffset:
                return this.rightTopOffsetPos.localPosition;
        }
        return Vector3.zero;
    }

    /// <summary>
    /// Moves are awaited before enters start, so existing actors settle into their new places
    /// before new ones arrive.
    /// </summary>
    IEnumerator PlayerInAnim()
    {
        yield return StartCoroutine(PlayerInMoveAniCo());
        yield return StartCoroutine(PlayerInEnterAniCo());
    }

    /// <summary>
    /// Every move starts in the same frame and one wait covers them all. The duration shrinks as
    /// EffectRate grows: 0.45 / 1.5 gives 0.3 seconds, plus 0.01 of slack.
    /// </summary>
    private IEnumerator PlayerInMoveAniCo()
    {
        if(moveActorList.Count > 0)
        {
            var moveTime = 0.45f / Singleton<GameDataMgr>.Instance.EffectRate ;
            for(int i = 0; i < moveActorList.Count; i ++)
            {
                ActorAction action = moveActorList[i];
                SaveActorState(action.cameraImage, action.targetPosType);
                action.MoveBegin();
                var player = EditorStatic.Instance.GetPlayerWithId(action.actorData.PlayerId);
                // A new pooled model replaces the old one in the same camera image. It is placed
                // at the current anchor before the move tween runs. The pooled object is renamed
                // to its asset so RestoreObj can return it under that key.
                if (action.changePlayer)
                {
                    var asset = GetSpineAssetInAvg(action.actorData);
                    var go = AvgMain.Instance.avgPoolMgr.spinePool.GetGameObject(asset);
                    go.name = asset;
                    action.SetSpineActor(go.GetComponent<PlayerActor>());
                    action.GetActor().SetSkin(SAPlayer.GetExpressionName(player.expression), false);
                    action.ChangePosition(GetPosByType(action.currentPosType));
                }
                else
				{
                    action.GetActor().SetSkin(SAPlayer.GetExpressionName(player.expression), false);
                }
                action.RefreshMask();

                // When IsScale changes, the scale jumps to 1.5 or 1, and the actor fades in from
                // alpha 0 over the move time instead of tweening its size.
                if(action.changeScale)
                {
                    action.tagetScale = action.actorData.IsScale ? 1.5f : 1f;
                    action.SetScale(action.tagetScale);
                    action.ChangeAlpha(0);
                    DOTween.To(action.ChangeAlpha, 0, 1, moveTime).Play();
                }
                 
                MoveActor(action, moveTime);
            }
            yield return new WaitForSeconds(moveTime + 0.01f);
        }
    }

    /// <summary>
    /// There are three cases. Moving from a raised spot to a bottom spot dims the actor, shrinks it
    /// to 0.9 of its target scale and lowers its sort order halfway through. Moving from a bottom
    /// spot to a raised one grows it back from 0.9, raises its sort order halfway and restores its
    /// colour in a separate tween. Bottom-to-bottom and raised-to-raised moves only tween position.
    /// Every case calls MoveFinished when the position tween completes.
    /// </summary>
    private void MoveActor(ActorAction action, float moveTime)
    {
        bool changeSort = false;
        bool atBottom = false;
        bool atUp = false;

        if(IsActorPosAtBottom(action.targetPosType))
        {
            if(!IsActorPosAtBottom(action.currentPosType))
            {
                atBottom = true;
            }
        }
        else if((IsActorPosAtBottom(action.currentPosType)))
        {
            changeSort = true;
            atUp = true;
        }

        if(atUp)
        {
            var sequence1 = DOTween.Sequence();
            sequence1.Join(DOTween.To(() => {return GetPosByType(action.currentPosType); }
                        , action.ChangePosition, GetPosByType(action.targetPosType), moveTime));
            sequence1.Join(DOTween.To(() => { return action.tagetScale * 0.9f; }
                        , action.SetScale, action.tagetScale * 1, moveTime));
            sequence1.InsertCallback(moveTime / 2, () => { action.SetSort(true); });
            sequence1.OnComplete(action.MoveFinished); 
        }
        else if(atBottom)
        {
            var sequence1 = DOTween.Sequence();
            sequence1.Append(DOTween.To(() => {return normalColor;  }, action.ChangeColor, maskColor, moveTime));
            sequence1.Join(DOTween.To(() => {return GetPosByType(action.currentPosType); }
                        , action.ChangePosition, GetPosByType(action.targetPosType), moveTime));
            sequence1.Join(DOTween.To(() => { return action.tagetScale * 1; }
                        , action.SetScale, action.tagetScale * 0.9f, moveTime));
            sequence1.InsertCallback(moveTime / 2, () => { action.SetSort(false); });
            sequence1.OnComplete(action.MoveFinished);
        }
        else
        {            
            DOTween.To(() => {return GetPosByType(action.currentPosType); }
                        , action.ChangePosition, GetPosByType(action.targetPosType), moveTime).OnComplete(action.MoveFinished);
        }

        if(changeSort)
        {
            DOTween.To(()=>{return maskColor;}, action.ChangeColor, normalColor, moveTime);
        }
    }

    private bool IsActorPosAtBottom(ActorPositionType posType)
    {
        return posType == ActorPositionType.LeftDown || posType == ActorPositionType.RightDown;
    }

    /// <summary>
    /// Each entering actor gets a camera image, reset under this transform, and a pooled spine
    /// model placed directly at its target. Its slot is recorded before any tween runs, so later
    /// lookups can find it. As with moves, all enters share one wait of enterTime plus 0.01.
    /// </summary>
    private IEnumerator PlayerInEnterAniCo()
    {
        if (enterActorList.Count > 0)
        {
            var enterTime = 0.45f / Singleton<GameDataMgr>.Instance.EffectRate;
            for (int i = 0; i < enterActorList.Count; i ++)
            {
                ActorAction action = enterActorList[i];
                var player = EditorStatic.Instance.GetPlayerWithId(action.actorData.PlayerId);
                var targetPos = GetPosByType(action.targetPosType);

                var cameraImage = AvgMain.Instance.cameraImageMgr.GetCameraImage();
                cameraImage.transform.SetParent(this.transform);
                cameraImage.transform.localScale = Vector3.one;
                cameraImage.transform.localPosition = Vector3.zero;
                action.SetCameraImage(cameraImage);

                SaveActorState(action.cameraImage, action.targetPosType);

                var asset = GetSpineAssetInAvg(action.actorData);
                var go = AvgMain.Instance.avgPoolMgr.spinePool.GetGameObject(asset);
                go.name = asset;
                action.SetSpineActor(go.GetComponent<PlayerActor>());
                action.SetScale(action.actorData.IsScale ? 1.5f : 1f);
                action.ChangePosition(GetPosByType(action.targetPosType));
                action.GetActor().SetSkin(SAPlayer.GetExpressionName(player.expression), false);
                action.RefreshMask();
                action.EnterBegin();

                // Bottom targets start dimmed and lowered at 0.9 scale, or 1.5 when IsScale is
                // set. Raised and middle targets start at full colour and are raised unless
                // notSetTop is set.
                switch (action.targetPosType)
                {
                    case ActorPositionType.LeftDown:
                    case ActorPositionType.RightDown:
                        action.SetSort(false);
                        action.cameraImage.Color = maskColor;
                        action.SetScale(action.actorData.IsScale ? 1.5f : 0.9f);
                        break;

                    case ActorPositionType.LeftTop:
                    case ActorPositionType.RightTop:
                    case ActorPositionType.LeftTopOffset:
                    case ActorPositionType.RightTopOffset:
                    case ActorPositionType.Middle:
                        action.SetSort(!action.notSetTop);
                        action.cameraImage.Color = normalColor;
                        break;
                }
                var isAutoIn = enterActorList[i].actorData.InStyle == ActorInStyle.AutoIn;
                var isFadeIn = enterActorList[i].actorData.InStyle == ActorInStyle.FadeIn;
                var isLeftDownIn = enterActorList[i].actorData.InStyle == ActorInStyle.MoveFromLeft;
                var isRightDownIn = enterActorList[i].actorData.InStyle == ActorInStyle.MoveFromRight;
                // AutoIn slides in from the left for left-side and middle targets and from the
                // right for right-side targets. MoveFromLeft and MoveFromRight slide from that
                // side whatever the target. FadeIn tweens alpha from 0 to 1. Any other InStyle
                // gets no tween and no EnterFinished call here.
                if(isAutoIn )
                {
                    if (action.targetPosType == ActorPositionType.LeftDown || action.targetPosType == ActorPositionType.LeftTop || action.targetPosType == ActorPositionType.LeftTopOffset || action.targetPosType == ActorPositionType.Middle)
                    {
                        action.ChangePosition(targetPos + moveLeftOffset);
                        var moveTween = DOTween.To(() => { return targetPos + moveLeftOffset; }, action.ChangePosition, targetPos, enterTime);
                        moveTween.onComplete = action.EnterFinished;
                    }
                    else if (action.targetPosType == ActorPositionType.RightDown || action.targetPosType == ActorPositionType.RightTop || action.targetPosType == ActorPositionType.RightTopOffset)
                    {
                        action.ChangePosition(targetPos + moveRightOffset);
                        var moveTween = DOTween.To(() => { return targetPos + moveRightOffset; }, action.ChangePosition, targetPos, enterTime);
                        moveTween.onComplete = action.EnterFinished;
                    }
                }
                else if(isFadeIn)
                {
                    action.ChangeAlpha(0);
                    var moveTween = DOTween.To(action.ChangeAlpha, 0, 1, enterTime);
                    moveTween.onComplete = action.EnterFinished;
                }
                else if(isLeftDownIn)
                {
                    action.ChangePosition(targetPos + moveLeftOffset);
                    var moveTween = DOTween.To(() => { return targetPos + moveLeftOffset; }, action.ChangePosition, targetPos, enterTime);
                    moveTween.onComplete = action.EnterFinished;
                }
                else if(isRightDownIn)
                {
                    action.ChangePosition(targetPos + moveRightOffset);
                    var moveTween = DOTween.To(() => { return targetPos + moveRightOffset; }, action.ChangePosition, targetPos, enterTime);
                    moveTween.onComplete = action.EnterFinished;
                }
            }
            yield return new WaitForSeconds(enterTime + 0.01f);
        }
    }

    /// <summary>
    /// Exits all start in one frame. The loop's update clamps exitTime to at least 0.02 after each
    /// actor, so the first exit uses the raw value and later ones use the clamped one. For example,
    /// an EffectRate of 100 gives 0.005 seconds for the first actor and 0.02 seconds after that.
    /// The final wait also uses the clamped value.
    /// </summary>
    private IEnumerator PlayerOutAnim()
    {
        if(exitActorList.Count > 0)
        {
            var exitTime = 0.5f / Singleton<GameDataMgr>.Instance.EffectRate;
            var time = 0.02f;
            for (int i = 0; i < exitActorList.Count; i ++, exitTime = Mathf.Max(exitTime, time) )
            {
                ActorAction action = exitActorList[i];
                var currentPos = GetPosByType(action.currentPosType);
                action.ExitBegin();
                var isAutoOut = exitActorList[i].actorData.OutStyle == ActorOutStyle.AutoOut;
                var isFadeOut = exitActorList[i].actorData.OutStyle == ActorOutStyle.FadeOut;
                var isLeftDownOut = exitActorList[i].actorData.OutStyle == ActorOutStyle.MoveToLeft;
                var isRightDownOut = exitActorList[i].actorData.OutStyle == ActorOutStyle.MoveToRight;
                var isBottomDownOut = exitActorList[i].actorData.OutStyle == ActorOutStyle.MoveToBottom;
                var isShakelBottomOut = exitActorList[i].actorData.OutStyle == ActorOutStyle.ShakeToBottom;
                var isShadeOut = exitActorList[i].actorData.OutStyle == ActorOutStyle.ShadeFadeOut;
                // AutoOut slides off toward the side the actor stands on, with middle treated as
                // left. The Move styles slide left, right or down by 1000 units, and FadeOut
                // tweens alpha from 1 to 0.
                if(isAutoOut )
                {
                    if (action.currentPosType == ActorPositionType.LeftDown || action.currentPosType == ActorPositionType.LeftTop || action.currentPosType == ActorPositionType.LeftTopOffset || action.currentPosType == ActorPositionType.Middle)
                    {
                        DOTween.To(() => { return currentPos; }, action.ChangePosition, currentPos + moveLeftOffset, exitTime).OnComplete(action.ExitFinished);
                    }
                    else if (action.currentPosType == ActorPositionType.RightDown || action.currentPosType == ActorPositionType.RightTop || action.currentPosType == ActorPositionType.RightTopOffset)
                    {
                        DOTween.To(() => { return currentPos; }, action.ChangePosition, currentPos + moveRightOffset, exitTime).OnComplete(action.ExitFinished);
                    }
                }
                else if(isFadeOut)
                {
                    DOTween.To(() => { return 1f; }, action.ChangeAlpha, 0, exitTime).OnComplete(action.ExitFinished);                    
                }
                else if(isLeftDownOut)
                {
                    DOTween.To(() => { return currentPos; }, action.ChangePosition, currentPos + moveLeftOffset, exitTime).OnComplete(action.ExitFinished);
                }
                else if(isRightDownOut)
                {
                    DOTween.To(() => { return currentPos; }, action.ChangePosition, currentPos + moveRightOffset, exitTime).OnComplete(action.ExitFinished);
                }
                else if (isBottomDownOut)
                {
                    DOTween.To(() => { return currentPos; }, action.ChangePosition, currentPos + moveLoverOffset, exitTime).OnComplete(action.ExitFinished);
                }
                else if (isShakelBottomOut)
                {
                    // A ShakeTime above 0.001 starts a shake of that length, and anything smaller
                    // ends any shake. Then the actor slides down off the screen.
                    float shakeTime = -1f;
                    if (action.actorData.ShakeTime > 0.001f)
                    {
                        shakeTime = action.actorData.ShakeTime;
                    }
                    if (shakeTime > 0)
                    {
                        action.GetActor().BeginShake(shakeTime);                        
                    }
                    else
                    {
                        action.GetActor().EndShake();
                    }
                    DOTween.To(() => { return currentPos; }, action.ChangePosition, currentPos + moveLoverOffset, exitTime).OnComplete(action.ExitFinished);
                }
                else if (isShadeOut)
                {
                    // Uses the same shake rule as ShakeToBottom, but ends with a fade to alpha 0
                    // instead of a slide.
                    float shakeTime = -1f;
                    if (action.actorData.ShakeTime > 0.001f)
                    {
                        shakeTime = action.actorData.ShakeTime;
                    }
                    if (shakeTime > 0)
                    {
                        action.GetActor().BeginShake(shakeTime);                        
                    }
                    else
                    {
                        action.GetActor().EndShake();
                    }
                    DOTween.To(() => { return 1f; }, action.ChangeAlpha, 0, exitTime).OnComplete(action.ExitFinished);
                }
            }
            yield return new WaitForSeconds(exitTime + 0.01f);
        }
    }

    /// <summary>
    /// With one actor the middle slot is used. With two, the side that LeftIsTop places on top is
    /// used. Entries with more than two actors, and missing or empty entries, change nothing.
    /// </summary>
    public void ShowActorTalkExpression(bool isShow)
    {
        if (curData == null || curData.StandImgCount < 1)
        {
            return;
        }

        if(curData.StandImgCount == 1)
        {
            SetSubActorTalkExpression(middleActorImage, isShow);
        }
        else if(curData.StandImgCount == 2)
        {
            if(curData.LeftIsTop)
            {
                SetSubActorTalkExpression(leftActorImage, isShow);
            }
            else
            {
				SetSubActorTalkExpression(rightActorImage, isShow);
            }
        }
    }

    /// <summary>
    /// Does nothing when the slot is empty or holds no PlayerActor.
    /// </summary>
    void SetSubActorTalkExpression(CameraImage cameraImage, bool isShow)
    {
        var bodyComp = GetActorWith(cameraImage);
        if(null != bodyComp)
        {
            bodyComp.ShowActorTalkExpression(isShow);
        }
    }
    /// <summary>
    /// Resolves an entry to a spine asset name through its player's clothes. Unless IsChangeless is
    /// set, a replacement from GetNewCloth is used whenever it returns more than -1. A missing
    /// player or clothes record logs an error and gives an empty name. The log reads
    /// curData.StoryId, so curData must be set when this is called.
    /// </summary>
    private string GetSpineAssetInAvg(StandImgData standImg)
    {
        var player = EditorStatic.Instance.GetPlayerWithId(standImg.PlayerId);
        if (player == null)
        {     
            LoveLog.Error(LoveLogTag.Avg, "剧情片段角色 player 找不到playerId  = " +standImg.PlayerId + "  storyId = " + curData.StoryId);
            return string.Empty;
        }

        int colthId = player.clothesId;
        if (!standImg.IsChangeless)
        {
            int newCloth = Singleton<AvgStoryCtrl>.Instance.GetNewCloth(colthId);
            if (newCloth > -1)
            {
                colthId = newCloth;
            }
        }

        var clothes = EditorStatic.Instance.GetClothesWithId(colthId);
        if (clothes == null)
        {
            LoveLog.Error(LoveLogTag.Avg, "剧情片段角色 衣服找不到 closeId = " + colthId + "  storyId = " + curData.StoryId);
            return string.Empty;
        }
       
        return clothes.asset;
    }

    /// <summary>
    /// Searches the current entry's slots in order and returns the first body part named bodyName,
    /// together with that slot's camera. If nothing matches, both the result and bodyCamera are
    /// null.
    /// </summary>
    public RectTransform GetBody(string bodyName, out Camera bodyCamera)
    {
        var camList = GetCurCameraImages();

        bodyCamera = null;
        for (int i = 0; i < camList.Count; i++)
        {
            var cam = camList[i];
            var actor = GetActorWith(cam);
            // GetActorWith can return null for an empty slot, so such a slot is skipped.
            if (null == actor || null == actor.bodyList)
            {
                continue;
            }
            for (int j = 0; j < actor.bodyList.Count; j++)
            {
                var partBody = actor.bodyList[j];
                if (partBody.bodyName == bodyName)
                {
                    bodyCamera = cam.GetCameraModel().mCamera;
                    return partBody.transform as RectTransform;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// curData must be non-null. A non-actor or empty entry logs an error and yields an empty list.
    /// Two or more actors yield the left and right slots, either of which may be null.
    /// </summary>
    List<CameraImage> GetCurCameraImages()
    {
        var camList = new List<CameraImage>();
        if (curData.StoryType != PB.AvgStoryType.Actor)
        {
            LoveLog.ErrorFormat(LoveLogTag.Avg, "StoryType not Actor,for story {0} ", curData.StoryId);
            return camList;
        }
        if (curData.StandImgCount == 0)
        {
            LoveLog.ErrorFormat(LoveLogTag.Avg, "Story actorArray is Zero,for story {0} ", curData.StoryId);
            return camList;
        }
        else if(curData.StandImgCount == 1)
        {
            camList.Add(middleActorImage);
        }
        else
        {
            camList.Add(leftActorImage);
            camList.Add(rightActorImage);
        }
        return camList;
    }

    /// <summary>
    /// The slot fields keep their references after this. Only the pooled objects are handed back.
    /// </summary>
    void ClearSpineModels()
    {
        RestoreObj(leftActorImage);
        RestoreObj(rightActorImage);
        RestoreObj(middleActorImage);
    }

    /// <summary>
    /// The spine model is returned to the spine pool under its name only while it is still a direct
    /// child of the camera model. The camera image and its model then go back to the camera image
    /// manager in every case.
    /// </summary>
    void RestoreObj(CameraImage cameraImage)
    {
        if(null == cameraImage)
        {
            return;
        }
        var spineModel = cameraImage.GetCameraModel().GetChildModel();
        if (null != spineModel && spineModel.parent == cameraImage.GetCameraModel().transform)
        {         
            AvgMain.Instance.avgPoolMgr.spinePool.RestoreGameObject(spineModel.gameObject, spineModel.name);
        }        
        AvgMain.Instance.cameraImageMgr.RestoreCameraImageAndModel(cameraImage);
    }

    /// <summary>
    /// Returns null for an empty slot. Otherwise it asks the camera image for a PlayerActor on its
    /// model's child.
    /// </summary>
    PlayerActor GetActorWith(CameraImage cameraImage)
    {
        if (null == cameraImage)
        {
            return null;
        }
        return cameraImage.GetCameraModelChildBehavour(typeof(PlayerActor)) as PlayerActor;
    }
}
