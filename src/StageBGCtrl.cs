/*
 * Swaps and pans the story background. Backgrounds come from the avg background pool, are parented
 * under bgRoot and aligned to their focus-point children. PrepareAvgBg loads one pooled copy and
 * must finish before IChangeBackGround asks the pool for it. IChangeBackGround keeps the outgoing
 * background in preBg while it runs one of several transitions, and OnBgChangeEnd then returns it
 * to the pool. IMoveBackGround pans horizontally using the focus points cached by the most recent
 * InitBackGround. Shake and effect calls are forwarded to the current background, and Clear pools
 * both backgrounds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using PB;
using AssetBundles.Manager;

public class StageBGCtrl : MonoBehaviour
{
    public Image imgMask; // 切换背景时使用的遮罩

    public Transform bgRoot;
    public Transform effectRoot;

    public Vector2 defaultRatio = new Vector2(3f, 4f); // 作图使用的屏幕分辨率
    private Vector3 usedResolution;


    BackGround preBg;

    BackGround curBg;

    RectTransform leftFocusPointRt;
    RectTransform rightFocusPointRt;

    private float defaultSpeed = 100f;
    private float slowSpeed = 50f;
    private float fastSpeed = 200f;

    public float moveLong = 45f;
    
    private void Start()
    {
        this.imgMask.color = new Color(0, 0, 0, 0);

        //实际使用的参照分辨率
        var referenceResolution = WindowMgr.Instance.curReferenceResolution;

        //计算实际分辨率与默认比例的比值的对数的插值
        float _base = 2;
        // Interpolates in log2 space between the width and height ratios. For example, with
        // reference (6,4) and match 0.5, log2(3/6)=-1 and log2(4/4)=0 lerp to -0.5, so the scale
        // factor is about 0.707 and the result is about (4.24,5.66).
        float logWidth = Mathf.Log(this.defaultRatio.x / referenceResolution.x, _base);
        float logHeight = Mathf.Log(this.defaultRatio.y / referenceResolution.y, _base);
        float logWeightedAverage = Mathf.Lerp(logWidth, logHeight, WindowMgr.Instance.scaler.matchWidthOrHeight);

        //根据插值计算比例值
        float scaleFactor = Mathf.Pow(_base, logWeightedAverage);

        //使用为默认分辨率的比例除以上述比例值作为实际使用的分辨率值，进行作图。
        this.usedResolution = this.defaultRatio / scaleFactor;
    }

    public IEnumerator PrepareAvgBg(string bgAsset)
    {
        // The flag clears only on a successful load. On failure the loop keeps yielding until the
        // timeout below.
        bool isWait = true;
        AvgMain.Instance.avgPoolMgr.avgBgPool.PrepareGameObject(AvgStoryCtrl.Instance.bookSeriesName,bgAsset, 1, (isOK) =>
        {
            if (isOK)
            {
                isWait = false;
            }
            else
            {
                LoveLog.ErrorFormat(LoveLogTag.Avg, "load avg bg asset error,bgAsset:{0}", bgAsset);
            }
        });

        double waitTime = TimeUtil.ConvertDateTimeInt(DateTime.Now);
        double now = waitTime;
        while (isWait)
        {
            now = TimeUtil.ConvertDateTimeInt(DateTime.Now);
            // The timeout is more than 12 units of TimeUtil.ConvertDateTimeInt. It only logs and
            // ends the coroutine, so the caller continues without the background.
            if (now - waitTime > 12)
            {
                LoveLog.Error(LoveLogTag.Avg, "StageBGCtrl WaitFor PrepareAvgBg Outtime");
                break;
            }
            yield return 0;
        }
    }

    public IEnumerator IChangeBackGround(PB.AvgStoryData curStoryData)
    {
        // The change starts one frame after the coroutine begins.
        yield return null;

        string bgAsset = curStoryData.AvgBgName;
        FragmentBgInitAligned align = curStoryData.BgInitAligned;
        FragmentBgChgEffect type = curStoryData.BgChgType;
        Color color = ColorUtil.HexString2Color(curStoryData.BgChgColor);
            
        preBg = curBg;

        curBg = null;
        var avgBgObjPrefab = AvgMain.Instance.avgPoolMgr.avgBgPool.GetGameObject(bgAsset);
        // The object is missing when PrepareAvgBg did not succeed. The coroutine then ends with
        // curBg null and preBg still holding the old background.
        if (null == avgBgObjPrefab)
        {
            LoveLog.ErrorFormat(LoveLogTag.Avg, string.Format("can't get avgbgObj from catch {0}", bgAsset));
            yield break;
        }

        curBg = avgBgObjPrefab.GetComponent<BackGround>();
        curBg.transform.SetParent(this.bgRoot, Vector3.zero, Vector3.one);
        // Kept hidden until the chosen transition shows it.
        curBg.gameObject.SetActive(false);

        // A higher EffectRate shortens the transitions; for example, EffectRate 2 gives 0.5
        // seconds.
        float switchTime = 1f / Singleton<GameDataMgr>.Instance.EffectRate;
        switch (type)
        {
            case FragmentBgChgEffect.Immediate://直接切换
                curBg.gameObject.SetActive(true);
                curBg.Sort = BackGround.SortingLayer.ABOVE;
                this.InitBackGround(curBg, align);
                this.OnBgChangeEnd();
                break;
            case FragmentBgChgEffect.FadeOutFadeIn://淡入淡出
                curBg.gameObject.SetActive(true);
                this.InitBackGround(curBg, align);
                // The new background is layered above the old one at alpha 0 and faded in. The
                // tween's completion releases the old background.
                if (null != preBg)
                {
                    preBg.Sort = BackGround.SortingLayer.UNDER;
                }
                curBg.Sort = BackGround.SortingLayer.ABOVE;
                curBg.Alpha = 0;
                DOTween.To(() => { return 0f; }, (value) => { curBg.Alpha = value; }, 1f, switchTime).OnComplete(this.OnBgChangeEnd);
                yield return new WaitForSeconds(switchTime);
                break;
            case FragmentBgChgEffect.FadeWithColor://过场黑幕
                // The mask takes the given color, fades to opaque, the swap happens behind it, and
                // then it fades back out, which takes twice switchTime in total.
                this.imgMask.color = color;
                this.imgMask.DOFade(1f, switchTime);
                yield return new WaitForSeconds(switchTime);
                curBg.gameObject.SetActive(true);
                this.InitBackGround(curBg,align);
                this.OnBgChangeEnd();
                this.imgMask.DOFade(0f, switchTime);
                yield return new WaitForSeconds(switchTime);
                break;
            case FragmentBgChgEffect.FadeWithEffect://过场特效
                {
                    string effectName=curStoryData.BgFadeEffectName;
                    //1>Load Asset
                    AssetBundleLoadAssetOperation request = AssetBundleManager.Instance.LoadAsset(effectName, typeof(GameObject),true, "System");
                    if (request != null)
                    {
                        var effectPrefab = request.GetAsset<GameObject>();
                        for (int i = 0; i < effectRoot.childCount; ++i)
                        {
                            UnityEngine.Object.Destroy(effectRoot.GetChild(i).gameObject);
                        }
                        GameObject effectObj = GameObject.Instantiate(effectPrefab);
                        effectObj.transform.SetParent(effectRoot);
                        effectObj.transform.localPosition = Vector3.zero;
                        effectObj.transform.localScale = Vector3.one;
                        effectObj.transform.localEulerAngles = Vector3.zero;
                        
                        //卸载资源包
                        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(effectName,"System");
                    }
                                        
                    yield return new WaitForSeconds(curStoryData.BgChgWaitTime);//立即切换背景
                    curBg.gameObject.SetActive(true);
                    curBg.Sort = BackGround.SortingLayer.ABOVE;
                    this.InitBackGround(curBg, align);
                    // Waits out the rest of the finish time; for example, wait 0.5 and finish 2
                    // swap at 0.5 seconds and release the old background at 2 seconds.
                    yield return new WaitForSeconds(curStoryData.BgFinishTime-curStoryData.BgChgWaitTime);
                    this.OnBgChangeEnd();
                    break;
                }            
            default:
                // Unknown effect types behave like Immediate.
                curBg.gameObject.SetActive(true);
                curBg.Sort = BackGround.SortingLayer.ABOVE;
                this.InitBackGround(curBg, align);
                this.OnBgChangeEnd();
                break;
        }
    }

    private void InitBackGround(BackGround backGround, FragmentBgInitAligned initAligned)
    {
        // These are cached for IMoveBackGround, so later moves use the points of the background
        // most recently initialized.
        this.leftFocusPointRt = backGround.transform.Find("focusLeftPoint") as RectTransform;
        this.rightFocusPointRt = backGround.transform.Find("focusRightPoint") as RectTransform;

        Vector2 initPosition = Vector2.zero;

        if (initAligned ==  FragmentBgInitAligned.Left)
        {
            // Negating the point's offset brings it to the center; for example, a focus point at
            // x=200 puts the background at x=-200. Any other alignment leaves it centered at 0.
            initPosition.x = -this.leftFocusPointRt.anchoredPosition.x;
        }
        else if (initAligned ==  FragmentBgInitAligned.Right)
        {
            initPosition.x = -this.rightFocusPointRt.anchoredPosition.x;           
        }
        RectTransform rt = backGround.transform as RectTransform;
        rt.anchoredPosition = initPosition;
    }

    public IEnumerator IMoveBackGround(AvgBgMoveStyle style, AvgBgMoveSpeed speed)
    {

        // 计算背景应有的世界坐标

        Vector3 currentPos = this.curBg.transform.localPosition;
        Vector3 targetPos = currentPos;

        bool isDelay = false;

        switch (style)
        {
            // Focus moves make the coroutine wait for the tween. Little moves shift by moveLong
            // and return at once, so several can stack.
            case AvgBgMoveStyle.FocusLeft:
                isDelay = true;
                targetPos.x = -this.leftFocusPointRt.anchoredPosition.x;
                break;
            case AvgBgMoveStyle.FocusRight:
                isDelay = true;
                targetPos.x = -this.rightFocusPointRt.anchoredPosition.x;
                break;
            case AvgBgMoveStyle.FocusCenter:
                isDelay = true;
                targetPos.x = 0;
                break;
            case AvgBgMoveStyle.MoveLeftLittle:
                isDelay = false;
                targetPos = currentPos;
                targetPos.x -= this.moveLong;
                break;
            case AvgBgMoveStyle.MoveRightLittle:
                isDelay = false;
                targetPos = currentPos;
                targetPos.x += this.moveLong;
                break;
            default:
                targetPos = currentPos;
                break;
        }

        //计算移动动画。移动速度暂时固定。
        float distance = Mathf.Abs(targetPos.x - currentPos.x);

        // Moves under 0.5 units are skipped entirely.
        if (distance > 0.5f)
        {
            float curSpeed;
            switch (speed)
            {
                case AvgBgMoveSpeed.Default:
                    curSpeed = this.defaultSpeed;
                    break;
                case AvgBgMoveSpeed.Slow:
                    curSpeed = this.slowSpeed;
                    break;
                case AvgBgMoveSpeed.Fast:
                    curSpeed = this.fastSpeed;
                    break;
                default:
                    curSpeed = this.defaultSpeed;
                    break;
            }

            // For example, a distance of 100 at Default speed (100) with EffectRate 1 takes 1
            // second; Fast takes 0.5.
            float time = distance / curSpeed / Singleton<GameDataMgr>.Instance.EffectRate;
            this.curBg.transform.DOLocalMoveX(targetPos.x, time);
            if (isDelay)
            {
                yield return new WaitForSeconds(time);
            }
        }
    }

    public void SetBackGroundEffect(List<PB.AvgBgPositionEffect> avgBgPositionEffect)
    {
        if (curBg != null)
        {
            curBg.SetEffect(avgBgPositionEffect);
        }
    }

    private void OnBgChangeEnd()
    {
        // The old background is pooled under its own name, which the pool set to the asset name.
        if (null != preBg)
        {
            AvgMain.Instance.avgPoolMgr.avgBgPool.RestoreGameObject(preBg.gameObject,preBg.name);
            this.preBg = null;
        }
    }

    public void BeginShake(float time = -1f)
    {
        if (this.curBg != null)
        {
            this.curBg.BeginShake(time);
        }
    }

    public void EndShake()
    {
        if (this.curBg != null)
        {
            this.curBg.EndShake();
        }
    }

    public void Clear()
    {
        // Both backgrounds go back to the pool under their names, and the references are dropped
        // so later calls see null.
        if (curBg != null)
        {
            AvgMain.Instance.avgPoolMgr.avgBgPool.RestoreGameObject(curBg.gameObject, curBg.name);
            curBg = null;
        }
        if (preBg != null)
        {
            AvgMain.Instance.avgPoolMgr.avgBgPool.RestoreGameObject(preBg.gameObject, preBg.name);
            preBg = null;
        }
    }
}
