/*
 * Runs a tap-to-hit mini game: actors pop up at configured positions, get tapped, and score points
 * until a countdown or status bar ends the round. Init builds an actor parent, a free-position
 * list, a pool of maxCount actors per type and a style list per type. Logic seeds maxCount spawn
 * timers, and Update counts them down, spawning a normal actor or, every few spawns, a special
 * one, and sends the first new touch to a 2D raycast. Actors report hits, kills and deaths back
 * through callbacks; each death returns the actor and its position and queues a new timer.
 * StartAnim and StopAnim frame the round and show the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using MiniGame;
using UnityEngine;
using UnityEngine.UI;

public class MiniGame_3001 : MiniGameBase
{
    //游戏逻辑Start
    [Space(10)] private StartAnim_2 startAnim;
    private CountDown_1 countDown1_1;
    private StatusBar_1 statusBarVertical;
    private StatusBar_2 statusBarHorizontal;
    private MiniGameTips gameUpperTips;
    private MiniGameTips gameLowerTips;
    private StopAnim_3 stopAnim_3;
    private StopAnim_3 stopAnim_4;
    private ParticleContrller stopParticle;
    /// <summary>
    /// Spawns left before the next special actor; it drops by one per spawn in Update and is drawn
    /// again once it reaches zero.
    /// </summary>
    private int specialIndex;
    //游戏逻辑End

    private List<Vector3> posList = new List<Vector3>();
    private List<ComponentAnimBase> comAnimList = new List<ComponentAnimBase>();
    /// <summary>
    /// Position slots not held by a live actor; an actor taking a slot removes it here, and
    /// destroying the actor adds it back.
    /// </summary>
    private List<int> unusedList = new List<int>();
    /// <summary>
    /// Pending spawn timers in seconds; each one that runs out is removed and becomes one actor.
    /// </summary>
    private List<float> waitList = new List<float>();
    /// <summary>
    /// Actors currently on screen.
    /// </summary>
    private List<ActorObject_3001> actorList = new List<ActorObject_3001>();
    /// <summary>
    /// Inactive actors per type key; each type gets maxCount instances in InitActorPool.
    /// </summary>
    private Dictionary<string, Queue<ActorObject_3001>> actorPool;                      
    private Dictionary<string, List<ActorObject_3001.Style>> actorStyle;
    private RectTransform actorParent;
    private int hitCount;
    private int killCount;
    private int scoreCount;
    /// <summary>
    /// 100 for a win, 0 for a loss. Its starting value is set in StartAnim by whichever status bar
    /// is present, and it decides the stop effects and the value shown by stopAnim_4.
    /// </summary>
    private int gameResult;
    /// <summary>
    /// Gates spawning, lifetime updates and touch handling in Update.
    /// </summary>
    private bool isPlaying;
    
    // 公开属性
    public MiniGameVO_3001 gameConfig => baseVO as MiniGameVO_3001;
    private int maxCount => gameConfig.maxCount;
    private int minInterval => gameConfig.minInterval;
    private int maxInterval => gameConfig.maxInterval;
    private List<Weight> weightList => gameConfig.weightList;
    
    // Unity生命周期方法
    private void Update()
    {
        if (isPlaying)
        {
            // Walks backwards so RemoveAt does not skip the next timer.
            for (int i = waitList.Count - 1; i >= 0; i--)
            {
                waitList[i] -= Time.deltaTime;
                if (waitList[i] <= 0)
                {
                    waitList.RemoveAt(i);
                    // Example: specialIndex 3 gives two normal spawns, then a special one on the
                    // third expiry.
                    specialIndex--;
                    if (specialIndex == 0)
                    {
                        CreateActor("special");
                        specialIndex = GetSpecialIndxe();
                    }
                    else
                    {
                        CreateActor("normal");
                    }
                }
            }

            // Walks backwards because an actor whose life ends can be removed from actorList
            // through DeadActorObject during this loop.
            for (int i = actorList.Count - 1; i >= 0; i--)
            {
                actorList[i].UpdateLife(Time.deltaTime);
            }

            // Only the first touch counts as a tap, and only on the frame it begins.
            if (Input.touchCount > 0)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    Vector2 position = Input.GetTouch(0).position;
                    ClickScreenPos(position);
                }
            }
        }
    }
    
    // 公开方法
    public override void Init()
    {
        // Order matters: actorParent must exist before the pools parent actors and effects to it,
        // and positions must be loaded before any spawn.
        base.Init();
        InitGameFoundation();
        InitGameActorIndex();
        InitActorPool(gameConfig.actorDict);
        InitActorStyle(gameConfig.actorDict);

        if (gameConfig.stopFX != null && !string.IsNullOrEmpty(gameConfig.stopFX.particle))
        {
            var effect = gameConfig.stopFX;
            var resVo = gameConfig.GetResVO(gameConfig.stopFX.particle);
            // In the load callback the particle goes under the named child, or under this
            // transform when no name is given. It is placed at the configured position and given a
            // ParticleContrller if it lacks one.
            objectCache.SetGameObjectValue(resVo.resSeries, resVo.resName, null, (go, loadObj) =>
            {
                var target = loadObj as GameObject;
                var parent = transform;
                if (!string.IsNullOrEmpty(effect.parent))
                {
                    parent = transform.Find(effect.parent);
                }
                target.transform.SetParent(parent);
                target.transform.localPosition = effect.postion.Vector2();
                stopParticle = target.GetComponent<ParticleContrller>();
                if (stopParticle == null)
                {
                    stopParticle = target.AddComponent<ParticleContrller>();
                    stopParticle.InitWith(3);
                }
            });
        }
        
        // 初始化动效列表
        comAnimList = new List<ComponentAnimBase>(GetComponentsInChildren<ComponentAnimBase>(true));
    }

    public override void Logic()
    {
        base.Logic();
        // Seeds one timer per pooled slot, so live actors plus pending timers start at maxCount.
        waitList = new List<float>(maxCount);
        for (int i = 0; i < maxCount; i++)
        {
            waitList.Add(GetTimeByWeight());
        }
        specialIndex = GetSpecialIndxe();
        isPlaying = true;
    }

    public override void ResetData()
    {
        base.ResetData();
        
        SetComponentState(countDown1_1, false);
        SetComponentState(gameLowerTips, false);
        SetComponentState(gameUpperTips, false);
        SetComponentState(statusBarVertical, false);
        SetComponentState(statusBarHorizontal, false);

        hitCount = 0;
        killCount = 0;
        scoreCount = 0;
        // Clears timers and returns every live actor, in reverse so removals from actorList do not
        // shift entries not yet visited.
        waitList.Clear();
        for (int i = actorList.Count - 1; i >= 0; i--)
        {
            DestroyActor(actorList[i]);
        }
    }

    public override IEnumerator StartAnim()
    {
        SetComponentState(countDown1_1, true);
        SetComponentState(gameLowerTips, true);
        SetComponentState(gameUpperTips, true);
        SetComponentState(statusBarVertical, true);
        SetComponentState(statusBarHorizontal, true);
        SetComponentState(stopAnim_3, false);
        SetComponentState(stopAnim_4, false);
        
        // 初始化组件
        if (countDown1_1 != null)
        {
            // Time running out ends the round without touching gameResult, so the default set
            // below stands.
            countDown1_1.InitComponent(() => { GameOver(); });
        }

        if (gameLowerTips != null)
        {
            gameLowerTips.SetTips();
        }

        if (gameUpperTips != null)
        {
            gameUpperTips.SetTips(killCount);
        }

        // With only the vertical bar, the round starts as a loss and its first callback turns it
        // into a win. With only the horizontal bar, it starts as a win and its second callback
        // turns it into a loss. If both exist, the horizontal bar's 100 is set last.
        if (statusBarVertical != null)
        {
            statusBarVertical.InitComponent(
            () =>
            {
                gameResult = 100;
                GameOver();
            },
            () =>
            {
                
            });
            gameResult = 0;
        }

        if (statusBarHorizontal != null)
        {
            statusBarHorizontal.InitComponent(
            () =>
            {
                
            },
            () =>
            {
                gameResult = 0;
                GameOver();
            });
            gameResult = 100;
        }
        
        // 并行播放持续动效
        for (int i = 0; i < comAnimList.Count; ++i)
        {
            comAnimList[i].PlayStartAnim();
        }

        yield return new WaitForSeconds((float)gameConfig.startAnimTime);
        yield return base.StartAnim();

        // The intro plays only after startAnimTime and the base start animation. The countdown and
        // bars start once it finishes, and LogicBegin then starts the looping animations.
        SetComponentState(startAnim,true);
        yield return StartCoroutine(startAnim.PlayAnim());
        SetComponentState(startAnim, false);

        if (countDown1_1 != null)
        {
            countDown1_1.Run();
        }
        
        if (statusBarVertical != null)
        {
            statusBarVertical.Run();
        }
        
        if (statusBarHorizontal != null)
        {
            statusBarHorizontal.Run();
        }
        
        LogicBegin();
    }

    public override IEnumerator StopAnim()
    {
        LogicEnd();
        yield return base.StopAnim();
        // Spawning and input stop only after the base stop animation has finished.
        isPlaying = false;
        for (int i = 0; i < comAnimList.Count; ++i)
        {
            comAnimList[i].PlayStopAnim();
        }

        // A win plays the stop particle and sound, then waits stopAnimTime before the result
        // panels.
        if (gameResult == 100)
        {
            if (gameConfig.stopFX != null)
            {
                var effect = gameConfig.stopFX;
                if (stopParticle != null)
                {
                    stopParticle.gameObject.SetActive(true);
                    stopParticle.Play();
                }
                
                if (effect.audio != null)
                {
                    MiniGameUtils.PlaySound(gameConfig.GetResVO(effect.audio));
                }
            }
            
            yield return new WaitForSeconds((float)gameConfig.stopAnimTime);
        }

        if (stopParticle != null)
        {
            stopParticle.gameObject.SetActive(false);
        }
        
        //播放停止动效
        SetComponentState(startAnim,false);
        SetComponentState(stopAnim_3, true);
        SetComponentState(stopAnim_4, true);

        if (stopAnim_3 != null)
        {
            // stopAnim_3 reports scoreCount while stopAnim_4 reports gameResult; both share the
            // restart callback.
            yield return StartCoroutine(stopAnim_3.PlayAnim(gameId, scoreCount, retryPrice, () => { GameOverCallback(scoreCount); },
                () => { GameRestartCallback(); }));
        }
        
        if (stopAnim_4 != null)
        {
            yield return StartCoroutine(stopAnim_4.PlayAnim(gameId, gameResult, retryPrice, () => { GameOverCallback(gameResult); },
                () => { GameRestartCallback(); }));
        }
    }
    
    // 核心战斗逻辑方法
    private void LogicBegin()
    {
        for (int i = 0; i < comAnimList.Count; ++i)
        {
            comAnimList[i].PlayLoopAnim();
        }
    }
    
    private void LogicEnd()
    {
        for (int i = 0; i < comAnimList.Count; ++i)
        {
            comAnimList[i].StopLoopAnim();
        }
    }

    /// <summary>
    /// Pauses the countdown and both bars once the round is over.
    /// </summary>
    protected override void GameOver()
    {
        base.GameOver();
        if (countDown1_1)
        {
            countDown1_1.Pause(true);
        }
        
        if (statusBarVertical != null)
        {
            statusBarVertical.Pause(true);
        }
        
        if (statusBarHorizontal != null)
        {
            statusBarHorizontal.Pause(true);
        }
    }
    
    // 基础逻辑方法
    private void InitGameFoundation()
    {
        // A RectTransform stretched over the whole logic area with zero offsets; every actor and
        // effect is parented here.
        var parent = new GameObject("actorParent");
        actorParent = parent.AddComponent<RectTransform>();
        actorParent.SetParent(logic, Vector3.zero, Vector3.one);
        actorParent.anchorMin = Vector2.zero;
        actorParent.anchorMax = Vector2.one;
        actorParent.offsetMin = Vector2.zero;
        actorParent.offsetMax = Vector2.zero;
    }
    private void InitGameActorIndex()
    {
        // Slot numbers match posList indexes; for example, three configured positions give
        // unusedList 0, 1, 2.
        unusedList = new List<int>();
        for (int i = 0; i < gameConfig.posList.Count; i++)
        {
            posList.Add(gameConfig.posList[i].Vector3());
            unusedList.Add(i);
        }
    }

    // 对象池逻辑方法
    private void InitActorPool(Dictionary<string, ActorType> actorTypes)
    {
        actorPool = new Dictionary<string,Queue<ActorObject_3001>>();
        foreach (var iter in actorTypes)
        {
            var actorConfig = actorTypes[iter.Key];
            var target = new GameObject(iter.Key);
            var actor = target.AddComponent<ActorObject_3001>();
            actor.image = target.AddComponent<Image>();
            actor.colliderBody = target.AddComponent<BoxCollider2D>();
            actorPool.Add(iter.Key, new Queue<ActorObject_3001>());
            for (int i = 0; i < maxCount; i++)
            {
                // Slot 0 is the template itself and later slots clone it. Each one is renamed to
                // the bare type key because PutIntoAcotr and KillActorObject look up the type by
                // the object's name, and Instantiate appends "(Clone)".
                var box = (i == 0) ? actor : UnityEngine.Object.Instantiate(actor.gameObject).GetComponent<ActorObject_3001>();
                box.transform.name = iter.Key;
                box.transform.SetParent(actorParent, Vector3.zero, Vector3.one);
                box.InitWith(actorConfig, this.HitActorObject, this.KillActorObject,this.DeadActorObject);
                box.gameObject.SetActive(false);
                actorPool[iter.Key].Enqueue(box);
            }
        }
    }
    
    private ActorObject_3001 TakeOutActor(string type)
    {
        if (actorPool.TryGetValue(type, out Queue<ActorObject_3001> objectPool))
        {
            // The actor comes back active; CreateActor positions it and shows it.
            var actor = objectPool.Dequeue();
            actor.gameObject.SetActive(true);
            return actor;
        }

        LoveLog.Error(LoveLogTag.MiniGame, "查看[打地鼠]游戏对象类型" + type);
        return null;
    }

    private void PutIntoAcotr(ActorObject_3001 actor)
    {
        // The object's name is the pool key set in InitActorPool.
        if (actorPool.TryGetValue(actor.gameObject.name, out Queue<ActorObject_3001> objectPool))
        {
            actor.gameObject.SetActive(false);
            objectPool.Enqueue(actor);
        }
        else
        {
            LoveLog.Error(LoveLogTag.MiniGame, "查看[打地鼠]游戏对象类型" + actor.gameObject.name);
        }
    }


    // 样式逻辑方法
    private void InitActorStyle(Dictionary<string, ActorType> actorTypes)
    {
        actorStyle = new Dictionary<string, List<ActorObject_3001.Style>>();
        foreach (var iter in actorTypes)
        {
            var actorConfig = actorTypes[iter.Key];
            actorStyle.Add(iter.Key, new List<ActorObject_3001.Style>());

            ActorStyle currentStyle = null;
            
            // Each configured style becomes one Style entry; GetStyleByType later picks among them
            // with equal chance.
            for (int i = 0; i < actorConfig.styleList.Count; i++)
            {
                currentStyle = actorConfig.styleList[i];
                var style = new ActorObject_3001.Style();
                style.config = currentStyle;

                if (!string.IsNullOrEmpty(currentStyle.clickAudio))
                {
                    style.clickAudioVO = gameConfig.GetResVO(currentStyle.clickAudio);
                }

                var resVo = gameConfig.GetResVO(currentStyle.image);
                // The sprite is written into the Style from inside the callback, not returned.
                spriteCache.GetSprite(resVo.resSeries, resVo.resName, (go, sprite) =>
                {
                    style.sprite = sprite as Sprite;
                });

                style.colliderSize = new Vector2(currentStyle.colliderX,currentStyle.colliderY);
                actorStyle[iter.Key].Add(style);

                if (!string.IsNullOrEmpty(currentStyle.createFX))
                {
                    resVo = gameConfig.GetResVO(currentStyle.createFX);
                    objectCache.SetGameObjectValue(resVo.resSeries, resVo.resName, null, (go, loadObj) =>
                    {
                        // Builds maxCount copies of the effect, the loaded object plus clones, and
                        // queues each one's ParticleContrller on the Style.
                        for (int j = 0; j < maxCount; j++)
                        {
                            var target = (j == 0 ? loadObj as GameObject : UnityEngine.Object.Instantiate<GameObject>(loadObj as GameObject));
                            target.transform.SetParent(actorParent, Vector3.zero, Vector3.one);
                            ParticleContrller particle = target.GetComponent<ParticleContrller>();
                            if (particle == null)
                            {
                                particle = target.AddComponent<ParticleContrller>();
                                particle.InitWith(3);
                            }

                            style.createFX.Enqueue(particle);
                        }
                    });
                }
                
                if (!string.IsNullOrEmpty(currentStyle.clickFX))
                {
                    resVo = gameConfig.GetResVO(currentStyle.clickFX);
                    objectCache.SetGameObjectValue(resVo.resSeries, resVo.resName, null, (go, loadObj) =>
                    {
                        for (int j = 0; j < maxCount; j++)
                        {
                            var target = (j == 0 ? loadObj as GameObject : UnityEngine.Object.Instantiate<GameObject>(loadObj as GameObject));
                            target.transform.SetParent(actorParent, Vector3.zero, Vector3.one);
                            ParticleContrller particle = target.GetComponent<ParticleContrller>();
                            if (particle == null)
                            {
                                particle = target.AddComponent<ParticleContrller>();
                                particle.InitWith(3);
                            }

                            style.clickFX.Enqueue(particle);
                        }
                    });
                }
            }
        }
    }

    private ActorObject_3001.Style GetStyleByType(string type)
    {
        if (actorStyle.TryGetValue(type, out List<ActorObject_3001.Style> actorStyles))
        {
            // Integer Random.Range excludes the upper bound, so the index runs from 0 to Count −
            // 1.
            var styleIndex = UnityEngine.Random.Range(0, actorStyles.Count);
            return actorStyles[styleIndex];
        }
        
        LoveLog.Error(LoveLogTag.MiniGame, "查看[打地鼠]游戏对象类型的样式" + type);
        return null;
    }


    // 点击逻辑方法
    private void ClickScreenPos(Vector2 pos)
    {
        var ray = gameCamera.ScreenPointToRay(pos);
        // Only the first collider hit by the ray is examined, so one tap reaches one actor at
        // most.
        var results = new RaycastHit2D[1];
        var count = Physics2D.GetRayIntersectionNonAlloc(ray, results);
        if (count > 0)
        {
            var target = results[0].collider.gameObject;
            var mole = target.GetComponent<ActorObject_3001>();
            if (mole != null)
            {
                mole.HitActor();
            }
        }
    }


    // 地鼠生成逻辑方法
    private float GetTimeByWeight()
    {
        // Weighted pick. Example: weights 2 and 3 give a total of 5, so a roll of 0–1 picks the
        // first entry and 2–4 the second.
        var total = 0;
        for (int i = 0; i < weightList.Count; i++)
        {
            total += weightList[i].weight;
        }

        var resultWeight = UnityEngine.Random.Range(0, total);
        var current = 0;
        Weight resultConfig = null;
        for (int i = 0; i < weightList.Count; i++)
        {
            current += weightList[i].weight;
            if (resultWeight < current)
            {
                resultConfig = weightList[i];
                break;
            }
        }

        // Reached when all weights are zero, since Range(0, 0) yields 0 and no cumulative sum
        // exceeds it.
        if (resultConfig == null)
        {
            resultConfig = weightList[0];
        }

        // Float Random.Range includes both ends, so the delay can equal min or max.
        var resultTime = UnityEngine.Random.Range((float)resultConfig.min, (float)resultConfig.max);

        return resultTime;
    }

    private int GetSpecialIndxe()
    {
        // The upper bound is exclusive: minInterval 3 and maxInterval 6 give 3, 4 or 5 spawns
        // between specials.
        return UnityEngine.Random.Range(minInterval, maxInterval);
    }

    private int GetUnusedPosIndex()
    {
        // Picks a free slot at random and takes it out of the list, so two live actors never share
        // a position. The list must hold at least one slot, which is true when posList has at
        // least maxCount entries.
        var resultIndex = UnityEngine.Random.Range(0, unusedList.Count);
        var result = unusedList[resultIndex];
        unusedList.Remove(result);
        return result;
    }

    private void SetUsePosToUnused(int index)
    {
        // A slot already in the list is logged and not added again, so each slot appears at most
        // once.
        if (unusedList.Contains(index))
        {
            LoveLog.Error(LoveLogTag.MiniGame, "小游戏[打地鼠]:位置索引错误");
            return;
        }
        unusedList.Add(index);
    }

    private void CreateActor(string actorType)
    {
        // Takes a slot and an actor from its type pool, places the actor, shows it with a random
        // style of that type, and tracks it as live.
        var index = GetUnusedPosIndex();
        var actor = TakeOutActor(actorType);
        ((RectTransform)actor.transform).anchoredPosition = posList[index];
        actor.ShowActor(index, GetStyleByType(actorType));
        actorList.Add(actor);
    }

    private void DestroyActor(ActorObject_3001 actor)
    {
        // Returns the slot and pools the actor only if it is still tracked; destroying the same
        // actor a second time only logs an error.
        if (actorList.Contains(actor))
        {
            actorList.Remove(actor);
            SetUsePosToUnused(actor.index);
            PutIntoAcotr(actor);
        }
        else
        {
            LoveLog.Error(LoveLogTag.MiniGame, "小游戏[打地鼠],销毁[地鼠]出现逻辑错误");
        }
    }

    // 游戏计时相关方法
    private void GamePause(bool pause)
    {
        // Halts spawn timers, actor lifetimes and touch input together with the countdown and
        // bars.
        isPlaying = !pause;
        if (countDown1_1 != null)
        {
            countDown1_1.Pause(pause);
        }
        
        if (statusBarVertical != null)
        {
            statusBarVertical.Pause(pause);
        }
        
        if (statusBarHorizontal != null)
        {
            statusBarHorizontal.Pause(pause);
        }
    }

    // 打地鼠回调方法
    private void HitActorObject(ActorObject_3001 mole)
    {
        // Every hit advances both status bars; only kills add score.
        if (statusBarVertical != null)
        {
            statusBarVertical.HitUpdateStatus();
        }
        
        if (statusBarHorizontal != null)
        {
            statusBarHorizontal.HitUpdateStatus();
        }

        hitCount++;
    }

    private void KillActorObject(ActorObject_3001 mole)
    {
        killCount++;
        // The score comes from the actor's type config, found through the object name set to the
        // type key.
        scoreCount += gameConfig.actorDict[mole.name].score;
        if (gameUpperTips != null)
        {
            gameUpperTips.SetTips(scoreCount);
        }
    }

    private void DeadActorObject(ActorObject_3001 mole)
    {
        DestroyActor(mole);
        // Replaces the dead actor with a new timer, so live actors plus pending timers stay at
        // maxCount.
        waitList.Add(GetTimeByWeight());
    }
}

namespace MiniGame
{
    /// <summary>
    /// Config read by MiniGame_3001; maxCount is both the pool size per type and the number of
    /// spawn timers.
    /// </summary>
    public class MiniGameVO_3001 : MiniGameVOBase
    {
        public int maxCount = 1;                                            // 最大加载数
        public int minInterval = -1;                                        // 特殊怪物生成间隔随机数下限
        public int maxInterval = -1;                                        // 特殊怪物生成间隔随机数上限
        public List<Weight> weightList;                                     // 怪物生成权重列表
        public List<Point3> posList;                                        // 怪物生成坐标列表
        public Dictionary<string, ActorType> actorDict;                     // 生成的怪物配置列表
        public MiniGameFXVO stopFX = new MiniGameFXVO();                    // 停止动画特效
        public double startAnimTime;                                        // 开始动画时长
        public double stopAnimTime;                                         // 停止动画时长
    }
    
    public class MiniGameFXVO
    {
        public string particle = string.Empty;               // 产生粒子
        public string audio = string.Empty;           // 声音
        public string parent;                           // 父节点路径
        public Point2 postion;                               // 粒子相对于地图坐标位置
    }

    // 怪物生成权重列表项元素数据
    public class Weight
    {
        /// <summary>
        /// Summed cumulatively in GetTimeByWeight; an entry with weight 0 is picked only as the
        /// all-zero fallback, when it is the first entry.
        /// </summary>
        public int weight;                  // 权重
        /// <summary>
        /// min and max are seconds before a spawn, counted down by Time.deltaTime.
        /// </summary>
        public double min;                  // 出现时间随机数的下限
        public double max;                  // 出现时间随机数的上限
    }
    
    // 角色的样式数据
    public class ActorStyle
    {
        public string image;                        // 角色图标
        public string clickAudio = string.Empty;    // 碰撞音效
        public string loopAnim = string.Empty;      // 循环动画
        public string selfDieAnim = string.Empty;   // 自杀动画
        /// <summary>
        /// colliderX and colliderY are combined into Style.colliderSize.
        /// </summary>
        public int colliderX;                       // 碰撞盒X
        public int colliderY;                       // 碰撞盒Y
        public string createAnim;                   // 创建动画
        public string createFX;                     // 创建特效
        public string clickAnim;                    // 碰撞动画
        public string clickFX;                      // 碰撞特效
    }
    
    // 小游戏角色配置数据
    public class ActorType
    {
        public List<ActorStyle> styleList;                  // 角色样式列表
        public double lifeTime;                             // 存活时长
        public int clickTimes;                              // 碰撞次数
        /// <summary>
        /// Added to scoreCount on each kill of this type.
        /// </summary>
        public int score;                                   // 分数
    }
    
    public class ComponentAnim
    {
        public string transform;                    // 挂载物体
        public string audio;                        // 播放音乐
    }
}
