/*
 * Plays a success effect for a minigame result. InitComponent loads a particle prefab and a result
 * sprite through the asset lookup, and PlayResult stores the result data and callbacks, then plays
 * the particle and, after the configured duration, calls the continue callback. The object cache
 * lives from Awake to OnDestroy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using MiniGame;

public class GameResultVO_2 {
    public string result;
    public double duration;
    public string particle;
    public string parent;
    public Point2 postion;
}

/// <summary>
/// 饺子成功结果界面
/// </summary>
public class GameResult_2 : ComponentBase
{
    public Image result;
    
    GameResultVO_2 componentVO;
    protected BookObjectMgr objectCache;
    ParticleContrller particle;

    string gameId;
    int score;
    int retryPrice;
    Callback continueFun;
    Callback restartFun;

    void Awake()
    {
        objectCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 5);
    }

    void OnDestroy()
    {
        objectCache.Destroy();
    }

    public void InitComponent(GameResultVO_2 countdownVO)
    {
        componentVO = countdownVO;
        MiniGameResVO gameObject = loadAssetFun(componentVO.particle);
        // Loading is callback-based, so the particle field is set only once this callback runs,
        // and PlayAnim needs it; the load has to finish before PlayResult.
        objectCache.SetGameObjectValue(gameObject.resSeries, gameObject.resName, null, (go, loadObj) =>
        {
            GameObject particleGameObject = loadObj as GameObject;
            Transform parent = this.transform;
            // An empty parent path keeps the particle under this object; otherwise the path is
            // looked up as a child of this transform.
            if (!string.IsNullOrEmpty(componentVO.parent)) {
                parent = this.transform.Find(componentVO.parent);
            }
            particleGameObject.transform.SetParent(parent);
            particleGameObject.transform.localPosition = componentVO.postion.Vector2();
            particle = particleGameObject.GetComponent<ParticleContrller>();
            // A prefab without the controller gets one added and initialised here, while an
            // existing controller is used as it is.
            if (particle == null) {
                particle = particleGameObject.AddComponent<ParticleContrller>();
                particle.InitWith(3);
            }
        });

        MiniGameResVO _result = loadAssetFun(componentVO.result);
        spriteCache.GetSprite(_result.resSeries, _result.resName, (go, sprite) => { 
            this.result.sprite= sprite as Sprite; 
        });
    }

    public void PlayResult(string _gameId, int _score, int _retryPrice, Callback _continueFun, Callback _restartFun)
    {
        gameId = _gameId;
        score = _score;
        retryPrice = _retryPrice;
        continueFun = _continueFun;
        restartFun = _restartFun;

        StartCoroutine(PlayAnim());
    }
    
    IEnumerator PlayAnim() {
        particle.Play();
        yield return new WaitForSeconds((float)componentVO.duration);
        if (continueFun != null) {
            continueFun();
        }
    }
}
