/// <summary>
/// 角色身体部位点击的逻辑
/// 点击角色身体进入下一个节点
/// </summary>
using UnityEngine;
using UnityEngine.UI;
using PB;

/// <summary>
/// Template for options chosen by tapping character body parts. InitWith applies the theme, runs
/// the ShowDescription and ShowBodyOption hooks, and then runs InitBodyEvent; all three are empty
/// here. Helpers read cost and CG flags, clone bodies into UI space and add invisible hit areas.
/// </summary>
public class CharactorBodyBase : AdvanceOptionBase
{
    public Text descriptionText;

    public BodyDescription bodyDescriptionPrefab;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        // Runs first so that advanceOptionData is set before the hooks read it.
        base.InitWith(param, callback);

        ThemeConfig theme = GetComponent<ThemeConfig>();
        theme.SetTheme(AvgStoryCtrl.Instance.themePrefix);

        InitUI();
        // Events are bound after InitUI so that the items built there already exist.
        InitBodyEvent();
    }

    protected virtual void InitUI()
    {
        ShowDescription();
        ShowBodyOption();
    }

    protected virtual void ShowDescription()
    {
    }

    protected virtual void ShowBodyOption()
    {
    }

    protected virtual void ShowBodyEffect(Transform parent, GameObject eff)
    {
        var effInstanceGBj = GameObject.Instantiate(eff) as GameObject;
        if (effInstanceGBj != null)
        {
            effInstanceGBj.SetActive(true);
            effInstanceGBj.transform.SetParent(parent);
            effInstanceGBj.transform.localScale = Vector3.one;
            effInstanceGBj.transform.localPosition = Vector3.zero;
            effInstanceGBj.transform.localEulerAngles = Vector3.zero;
            effInstanceGBj.layer = LayerMask.NameToLayer("UI");
        }
    }

    protected void ShowBodyDescription(RectTransform parent, CharacterSingleBodyOption singleBody, int cost, bool hasBuy, bool hasCg)
    {
        var instance = GameObject.Instantiate(bodyDescriptionPrefab);
        var rt = instance.transform as RectTransform;
        rt.SetParent(parent);

        // Offsets come from the body option config and are applied as the anchored position inside
        // parent.
        Vector2 offset = Vector2.zero;
        rt.localScale = Vector3.one;
        offset.x += singleBody.DescriptionOffsetX;
        offset.y += singleBody.DescriptionOffsetY;
        rt.anchoredPosition = offset;
        instance.SetArrow(singleBody.ArrowPosition, singleBody.Description, cost, hasBuy, hasCg);
    }

    protected virtual void InitBodyEvent()
    {
    }

    /// <summary>
    /// Returns -1 with an error log when the index is past the option list; callers that test cost
    /// &gt; 0 treat that as free.
    /// </summary>
    protected virtual int GetOptionCost(int optionIndex)
    {
        var subOptionList = advanceOptionParam.storyData.OptionList.Options;
        if (optionIndex >= subOptionList.Count)
        {
            LoveLog.Error(LoveLogTag.Avg, "AdvanceOption config Error,for storyId " + advanceOptionParam.storyData.StoryId + "  and optionIndex " + optionIndex);
            return -1;
        }

        return subOptionList[optionIndex].ConditionValue;
    }

    /// <summary>
    /// Returns false with the same error log for an index past the option list.
    /// </summary>
    protected bool IsOptionHasCg(int optionIndex)
    {
        var subOptionList = advanceOptionParam.storyData.OptionList.Options;
        if (optionIndex >= subOptionList.Count)
        {
            LoveLog.Error(LoveLogTag.Avg, "AdvanceOption config Error,for storyId " + advanceOptionParam.storyData.StoryId + "  and optionIndex " + optionIndex);
            return false;
        }

        return subOptionList[optionIndex].HasCg;
    }

    /// <summary>
    /// Maps the body's position through its own camera to screen space and rescales from
    /// curRealResolution to the actual screen. It then removes a centring offset against a 960 by
    /// 1280 reference and converts the point into parent's local space with the UI camera.
    /// </summary>
    protected RectTransform CreateItemByBody(RectTransform rtBody, Transform parent, Camera camera)
    {
        RectTransform body = (RectTransform)GameObject.Instantiate(rtBody);
        body.gameObject.layer = LayerMask.NameToLayer("UI");
        body.SetParent(parent);
        body.localScale = Vector3.one;
        body.localEulerAngles = Vector3.zero;

        Vector3 worldPos = rtBody.position;
        Vector3 screenPos = camera.WorldToScreenPoint(worldPos);
        float xRatio = Screen.width / WindowMgr.Instance.curRealResolution.x;
        float yRatio = Screen.height / WindowMgr.Instance.curRealResolution.y;
        screenPos.x *= xRatio;
        screenPos.y *= yRatio;

        // At a 720 by 1280 resolution on a 720 by 1280 screen both ratios are 1, xOffset is (960 -
        // 720) * 0.5 = 120 and yOffset is 0, so the point moves 120 pixels left.
        float xOffset = (960 - WindowMgr.Instance.curRealResolution.x) * 0.5f * xRatio;
        float yOffset = (1280 - WindowMgr.Instance.curRealResolution.y) * 0.5f * yRatio;
        screenPos.x -= xOffset;
        screenPos.y -= yOffset;

        Vector2 localPos = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(parent as RectTransform, screenPos, WindowMgr.Instance.uiCamera, out localPos);

        body.anchoredPosition = localPos;
        return body;
    }

    /// <summary>
    /// The Image is fully transparent but still a raycast target, so the object catches drags
    /// without being seen; a GraphicRaycaster is added as well.
    /// </summary>
    protected DragItem CreateDragItem(GameObject obj)
    {
        var item = obj.AddComponent<DragItem>();
        Image img = obj.AddComponent<Image>();
        img.sprite = null;
        Color color = img.color;
        color.a = 0;
        img.color = color;
        obj.AddComponent<GraphicRaycaster>();
        return item;
    }

    /// <summary>
    /// Same invisible hit area as CreateDragItem, but without the GraphicRaycaster.
    /// </summary>
    protected PointClickItem CreatePointClickItem(GameObject obj)
    {
        var item = obj.AddComponent<PointClickItem>();
        Image img = obj.AddComponent<Image>();
        img.sprite = null;
        Color color = img.color;
        color.a = 0;
        img.color = color;
        return item;
    }
}
