/*
 * Shows the player's own dialog figure: PrepareClothes loads a clothes prefab for a clothes id
 * into clothesParent and caches its SelfClothes under the asset name, and SetClothes later
 * activates that outfit and applies an expression sprite, loading and caching the sprite on first
 * use. curShowClothesName and curShowClothesFace record what is on screen, so repeated calls are
 * skipped. Both loaders are made in Awake and released in OnDestroy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DialogSelfWithDraw : MonoBehaviour
{
    public CanvasGroup bgCanvaseGroup;
    public Image dialogBg;
    public ShowTextCtrl dialogTextCtrl;
    public Image showNext;
    public Text nameText;
    public Transform clothesParent;
    
    private BookObjectMgr clothesObjectMgr;
    private BookObjectMgr expressionObjectMgr;

    private string curShowClothesName;
    private string curShowClothesFace;
    
    private Dictionary<string, SelfClothes> dicClothes = new Dictionary<string, SelfClothes>();
    private Dictionary<string, Sprite> dicExpressions = new Dictionary<string, Sprite>();

    private void Awake()
    {
        clothesObjectMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 20);
        expressionObjectMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Sprite, 10);
    }

    private void OnDestroy()
    {
        clothesObjectMgr.Destroy();
        expressionObjectMgr.Destroy();
    }

    public void SetAsHide()
    {
        showNext.gameObject.SetActive(false);
        gameObject.gameObject.SetActive(false);
    }
    
    public void SetAsShow()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Precondition: PrepareClothes must have finished for this clothes id, because dicClothes is
    /// read with the indexer, which throws when the asset was never cached.
    /// </summary>
    public void SetClothes(int clothesId, string expression)
    {
        string assetName = GetClothesName(clothesId);
        if (string.IsNullOrEmpty(assetName) || string.IsNullOrEmpty(expression))
        {
            LoveLog.ErrorFormat(LoveLogTag.Avg, "[DialogSelfWithDraw] can't find clothesId {0}", clothesId);
            return;
        }
        // The same outfit and expression are already showing, so there is nothing to do.
        if (assetName == curShowClothesName && expression == curShowClothesFace)
        {
            return;
        }

        // The previous outfit is hidden only when the outfit changes; keeping the same outfit just
        // swaps its expression.
        if (assetName != curShowClothesName)
        {
            SelfClothes lastSelfClothes;
            if (!string.IsNullOrEmpty(curShowClothesName) && dicClothes.TryGetValue(curShowClothesName, out lastSelfClothes))
            {
                lastSelfClothes.gameObject.SetActive(false);
            }
        }
        
        SelfClothes clothes = dicClothes[assetName];
        clothes.gameObject.SetActive(true);

        if (dicExpressions.ContainsKey(expression))
        {
            clothes.SetExpression(dicExpressions[expression]);
        }
        else
        {
            // On a cache miss the sprite arrives in the callback; a null result leaves the old
            // expression in place and caches nothing.
            expressionObjectMgr.GetSprite(AvgStoryCtrl.Instance.bookSeriesName, expression, (_,obj) =>
            {
                if (null != obj)
                {
                    dicExpressions[expression] = obj as Sprite;
                    clothes.SetExpression(obj as Sprite);
                }
            });
        }
        
        // Recorded right away, before an asynchronous sprite load completes, so a repeat call with
        // the same pair returns early.
        curShowClothesName = assetName;
        curShowClothesFace = expression;
    }

    /// <summary>
    /// A coroutine the caller can yield on: it ends at once for an unknown id or an outfit already
    /// cached, and otherwise ends when the load callback fires.
    /// </summary>
    public IEnumerator PrepareClothes(int clothesId)
    {
        string assetName = GetClothesName(clothesId);
        if (string.IsNullOrEmpty(assetName))
        {
            yield break;
        }
        
        if (dicClothes.ContainsKey(assetName))
        {
            yield break;
        }

        bool prepareFinished = false;
        clothesObjectMgr.SetGameObjectValue(AvgStoryCtrl.Instance.bookSeriesName, assetName, null, (_, obj) =>
        {
            GameObject go = obj as GameObject;
            if (null != go)
            {
                go.SetActive(false);
                go.transform.SetParent(clothesParent);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.SetActive(false);
                go.name = assetName;
                dicClothes.Add(assetName, go.GetComponent<SelfClothes>());
            }
            // Set even when the load returned null, so the wait below ends; in that case nothing
            // is cached.
            prepareFinished = true;
        });
        
        while (!prepareFinished)
        {
            yield return null;
        }
    }

    /// <summary>
    /// Looks up the clothes row by id and returns its asset name, or null when no row exists.
    /// </summary>
    private string GetClothesName(int clothesId)
    {
        SAClothes csv = EditorStatic.Instance.GetClothesWithId(clothesId);
        if (csv == null)
        {
            return null;
        }

        string assetName = csv.asset;
        return assetName;
    }
}
