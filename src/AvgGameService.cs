/*
 * Opens mini games by id. At init, reflection maps the number after the first underscore in each
 * direct subclass name of MiniGameBase and MiniGameVOBase to that type. OpenAvgGame stores the
 * open parameters under the id and takes the game type from the number before the id's first
 * underscore. It then loads the "minigame_"+id text asset, deserializes it into the matching
 * config type, instantiates MiniGameRoot under the windows parent and adds the game component.
 * GameOverCallBack and GameRestart later look up the stored parameters by the same id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using MiniGame;
using PB;
using UnityEngine;

public class AvgGameOpenParam
{
    public AvgStoryData storyData;
    public AvgGameData avgGameCfgData;

    public int lastScore;

    public bool isLastBreak;

    /// <summary>
    /// Reads avgGameCfgData.Id, so avgGameCfgData must be set before the parameters are stored or
    /// opened.
    /// </summary>
    public string avgGameId {
        get {
            return avgGameCfgData.Id;
        }
    }

    /// <summary>
    /// Called by GameOverCallBack with the final score. It may be left null.
    /// </summary>
    public Callback<int> gameOverCallback;
}

public class AvgGameService : XMonoSingleton<AvgGameService>
{
    private BookObjectMgr bookObjectMgr;

    private MiniGameVOBase gameConfig;

    /// <summary>
    /// Keyed by game id. Opening the same id again replaces the earlier parameters.
    /// </summary>
    private Dictionary<string, AvgGameOpenParam> paramDict = new Dictionary<string, AvgGameOpenParam>();
    /// <summary>
    /// Both type maps share the same numeric keys, so a game class and its config class pair up by
    /// number.
    /// </summary>
    private Dictionary<int, Type>                gameTypeDict = new Dictionary<int, Type>();
    private Dictionary<int, Type>                gameConfigTypeDict = new Dictionary<int, Type>();

    public override void OnInit()
    {
        Debug.Log("AvgGameService.OnInit");

        InitGameTypeDict();
        
        InitGameConfigTypeDict();
        
        this.bookObjectMgr    = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.TextAsset, 1);
    }

    protected override void OnDestroy()
    {
        this.bookObjectMgr.Destroy();
        base.OnDestroy();
    }

    private void InitGameTypeDict()
    {
        var baseType = typeof(MiniGameBase);
        var temp     = Assembly.GetAssembly(baseType);
        foreach (var type in temp.GetTypes())
        {
            // Only direct subclasses count. A class deriving through an intermediate base is
            // skipped.
            if (type.BaseType != baseType)
            {
                continue;
            }

            // A class named X_12 yields "12", which maps to type 12. Every direct subclass needs
            // an underscore in its name, or indexing [1] throws. A name whose part after the
            // underscore is not numeric is skipped.
            var strShift = type.Name.Split('_')[1];
            int gameType = 0;
            bool result = int.TryParse(strShift, out gameType);
            if (result)
            {
                // On a duplicate number the first type found is kept and the later one only logs a
                // warning.
                if (gameTypeDict.ContainsKey(gameType))
                {
                    LoveLog.WarnFormat(LoveLogTag.MiniGame, "gameType is already existed: {0}", gameType);
                } else 
                {
                    gameTypeDict.Add(gameType, type);
                }
                
            }
        }
    }
    
    private void InitGameConfigTypeDict()
    {
        var baseType = typeof(MiniGameVOBase);
        var temp     = Assembly.GetAssembly(baseType);
        foreach (var type in temp.GetTypes())
        {
            if (type.BaseType != baseType)
            {
                continue;
            }

            var strShift = type.Name.Split('_')[1];
            int gameType = 0;
            bool result = int.TryParse(strShift, out gameType);
            if (result)
            {
                if (gameConfigTypeDict.ContainsKey(gameType))
                {
                    LoveLog.WarnFormat(LoveLogTag.MiniGame, "gameType is already existed: {0}", gameType);
                } else 
                {
                    gameConfigTypeDict.Add(gameType, type);
                }
            }
        }
    }

    public void OpenAvgGame(AvgGameOpenParam param, Callback<AvgGameCtrlInterface> callback)
    {
        // Runs on the singleton, so the coroutine lives as long as this service's MonoBehaviour.
        AvgGameService.Instance.StartCoroutine(_OpenAvgGame(param, callback));
    }
    public void ClearAvgGame() {

        // Finds the root by the name _OpenAvgGame gives it. Destroy takes effect at the end of the
        // frame.
        var miniGameParent = WindowMgr.Instance.windowsParent.Find("MiniGameRoot");
        if (null != miniGameParent) {
            GameObject.Destroy(miniGameParent.gameObject);
        }
    }

    /// <summary>
    /// Yields each frame until the asset callback sets isLoad, then deserializes into the shared
    /// gameConfig field that _OpenAvgGame reads after this coroutine finishes.
    /// </summary>
    private IEnumerator GetGameConfigVO(string gameId)
    {
        bool isLoad = false;
        string configStr = string.Empty;
        bookObjectMgr.GetTextAsset("Public", ("minigame_" + gameId), (go, obj) =>
        {
            isLoad = true;

            configStr = (obj as TextAsset).text;
        });

        while (!isLoad)
        {
            yield return null;
        }

        // An id such as "3_7" gives type 3. The part before the first underscore must be an
        // integer, or int.Parse throws.
        int gameType = int.Parse(gameId.Split('_')[0]);
        Type type;
        var result = gameConfigTypeDict.TryGetValue(gameType, out type);
        
        // The generic JsonToObject is closed over the config type through reflection because that
        // type is only known at run time.
        var methodInfo = typeof(MiniGameUtils).GetMethod("JsonToObject", BindingFlags.Static | BindingFlags.Public);
        methodInfo = methodInfo.MakeGenericMethod(type);
        gameConfig = methodInfo.Invoke(null, new object[] { configStr }) as MiniGameVOBase;
    }

    private IEnumerator _OpenAvgGame(AvgGameOpenParam param, Callback<AvgGameCtrlInterface> callback)
    {
        // The parameters are stored before the type check, so they stay registered even if opening
        // stops below.
        if (paramDict.ContainsKey(param.avgGameId))
        {
            paramDict[param.avgGameId] = param;    
        }
        else
        {
            paramDict.Add(param.avgGameId, param);
        }
        
        int gameType = int.Parse(param.avgGameId.Split('_')[0]);
        Type classType;
        var result = gameTypeDict.TryGetValue(gameType, out classType);
        // For an unknown type it logs and ends without ever calling callback.
        if (!result) {
            LoveLog.ErrorFormat(LoveLogTag.MiniGame, "can not found game type: {0}", param.avgGameId);
            yield break;
        }

        // Waits for the config to finish loading before gameConfig is read below.
        yield return AvgGameService.Instance.StartCoroutine(GetGameConfigVO(param.avgGameId));   

        GameObject prefab = MiniGameUtils.LoadedAsset<GameObject>("MiniGameRoot");
        GameObject gameRoot = GameObject.Instantiate(prefab);
        // The fixed name is what ClearAvgGame searches for.
        gameRoot.name = "MiniGameRoot";
        Transform_Extend.SetParent(gameRoot.transform, WindowMgr.Instance.windowsParent, Vector3.zero, Vector3.one);

        MiniGameBase miniGame = gameRoot.AddComponent(classType) as MiniGameBase;

        // The game starts at its end state only when the last play broke off and the config's
        // enter style is Result.
        bool isEnd = param.isLastBreak && param.avgGameCfgData.EnterGameStyle == EnterGameStyle.Result;

        // The callback is handed to the mini game. This service never calls it itself.
        miniGame.InitWith(param.avgGameId, gameConfig, param.avgGameCfgData.RePlayCost, callback, isEnd);
    }

    /// <summary>
    /// 小游戏结束
    /// </summary>
    /// <param name="gameId">小游戏id</param>
    /// <param name="score">分数</param>
    public void GameOverCallBack(string gameId, int score)
    {
        AvgGameOpenParam param;
        var result = paramDict.TryGetValue(gameId, out param);
        // An unknown id throws a bare exception, while a known id with a null callback is ignored.
        if (result)
        {
            if (null != param.gameOverCallback)
            {
                param.gameOverCallback(score);
            }
        }
        else
        {
            throw new System.Exception();
        }
        
       
        
    }

    /// <summary>
    /// 重玩小游戏
    /// </summary>
    /// <param name="miniGameId"></param>
    /// <param name="score"></param>
    public void GameRestart(string miniGameId, int score, Callback callback)
    {
        AvgGameOpenParam gameParam;
        // An unknown id returns without calling callback.
        if (!paramDict.TryGetValue(miniGameId,out gameParam))
        {
            return;
        }

        PB.AvgPlayBusiness param = new PB.AvgPlayBusiness();

        param.StoryId = gameParam.storyData.StoryId;
        param.GameOperate = AvgGameOperate.ReStart;
        param.Score = score;
       
         // Sends a restart request with the story id and score. callback runs only when the
         // response is non-null.
         Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestAvgPlay(
            gameParam.storyData,
            param,
            response =>
            {
                //重新添加小游戏场景
                if (response != null) {
                     callback();                    
                }
            });
    }

    public int GetDiamond()
    {
        // Reads the diamond count from the coin item manager.
        return Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Diamond);
    }
}
