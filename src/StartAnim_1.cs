/*
 * Opening animation that shows each asset of the VO in turn for one second. When isSprite is 1,
 * Init builds one hidden Image per asset; otherwise it loads each asset as a particle object
 * through the inherited particleCache. PlayAnim then walks the same list in order, showing,
 * playing and hiding each entry. Init must complete, including its asynchronous loader callbacks,
 * before PlayAnim reads the lists.
 */
using System.Collections.Generic;
using System.Collections;
using MiniGame;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 开场动画_1
/// </summary>
public class StartAnim_1 : StartAnimBase
{
    //private
    List<Image> imgList;
    List<ParticleContrller> particleList;

    //========Component Fun===========

    /// <summary>
    /// 初始化组件
    /// </summary>
    /// <param name="componentVO"></param>
    /// <param name="spriteCache"></param>
    /// <param name="loadAssetFun"></param>
    public override void Init(ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        // Sprite path: each image is created inactive, parented here and placed at the VO's
        // position, with its sprite arriving later through the spriteCache callback.
        if (startAnimVO.isSprite == 1)
        {
            imgList = new List<Image>();
            for (int i = 0; i < startAnimVO.assetList.Count; i++)
            {
                MiniGameResVO resVO = loadAssetFun(startAnimVO.assetList[i]);
                GameObject image = new GameObject("image" + i);
                image.SetActive(false);
                RectTransform rectTransform = image.AddComponent<RectTransform>();
                rectTransform.SetParent(transform, Vector3.zero, Vector3.one);
                rectTransform.SetPosition(startAnimVO.transform);

                Image img = image.AddComponent<Image>();
                imgList.Add(img);
                spriteCache.GetSprite(resVO.resSeries, resVO.resName, (go, sprite) =>
                {
                    img.sprite = sprite as Sprite;
                });
            }
        }
        else
        {
            // Both lists are sized to assetList and particleList is pre-filled with nulls, so each
            // load callback can store its controller in the slot matching its asset's position,
            // whatever order the callbacks arrive in.
            particleList = new List<ParticleContrller>(startAnimVO.assetList.Count);
            List<MiniGameResVO> resVOList = new List<MiniGameResVO>(startAnimVO.assetList.Count);
            for (int i = 0; i < startAnimVO.assetList.Count; i++)
            {
                resVOList.Add(loadAssetFun(startAnimVO.assetList[i]));
                particleList.Add(null);
                MiniGameResVO resVO = resVOList[i];
                particleCache.SetGameObjectValue(resVO.resSeries, resVO.resName, null, (go, obj) =>
                {
                    GameObject _target = obj as GameObject;
                    _target.transform.SetParent(transform, Vector3.zero, Vector3.one);
                    _target.transform.SetPosition(startAnimVO.transform);
                    ParticleContrller particle = _target.GetComponent<ParticleContrller>();
                    // A loaded object without a ParticleContrller gets one added and initialised
                    // with 3.
                    if (particle == null)
                    {
                        particle = _target.AddComponent<ParticleContrller>();
                        particle.InitWith(3);
                    }
                    particleList[resVOList.IndexOf(resVO)] = particle;
                });
            }
        }
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <returns></returns>
    public override IEnumerator PlayAnim()
    {
        if (startAnimVO.isSprite == 1)
        {
            for (int i = 0; i < imgList.Count; i++)
            {
                imgList[i].gameObject.SetActive(true);
                imgList[i].SetNativeSize();
                // Each entry stays visible for one second before the next; with three assets the
                // animation lasts about three seconds.
                yield return new WaitForSeconds(1);
                imgList[i].gameObject.SetActive(false);
            }
        }
        else
        {
            for (int i = 0; i < particleList.Count; i++)
            {
                particleList[i].gameObject.SetActive(true);
                particleList[i].Play();
                yield return new WaitForSeconds(1);
                particleList[i].gameObject.SetActive(false);
            }
        }
    }
}
