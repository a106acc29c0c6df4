using Google.Protobuf.Collections;
using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The plain activities of the operations page: one picture button per activity (a copy of
/// itemTemplate), whose tap follows the activity's skip. Empty data hides the list.
/// </summary>
public class UICommonOperateActivityList : MonoBehaviour
{
    public Transform itemRoot;
    public Button itemTemplate;

    private BookObjectMgr spriteCache;

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    public void Init(RepeatedField<OperationsActStruct> actList)
    {
        // Everything but the template is rebuilt; Destroy takes effect at the end of the frame.
        for (int i = 0; i < itemRoot.childCount; i++)
        {
            Transform child = itemRoot.GetChild(i);
            if (child != itemTemplate.transform)
            {
                Destroy(child.gameObject);
            }
        }
        itemTemplate.gameObject.SetActive(false);

        if (actList == null || actList.Count == 0)
        {
            gameObject.SetActive(false);
            return;
        }
        gameObject.SetActive(true);

        for (int i = 0; i < actList.Count; i++)
        {
            OperationsActStruct act = actList[i];
            Button item = Instantiate<Button>(itemTemplate);
            item.transform.SetParent(itemRoot, Vector3.zero, Vector3.one);
            item.gameObject.name = act.ActivityId.ToString();
            item.gameObject.SetActive(true);
            spriteCache.SetImageValue(item.image, BundleUtil.SysActivityManifestName, act.Pic, null);
            item.onClick.AddListener(() => OnClickActivity(act));
        }
    }

    void OnClickActivity(OperationsActStruct act)
    {
        if (act.Skip == null)
        {
            return;
        }
        Singleton<TLogBIService>.Instance.LogEvent("OperateActivityClick", string.Format("activityId:{0}", act.ActivityId));
        Singleton<GameDataMgr>.Instance.HandleSkip(act.Skip, UIOperateActivity.AssetName);
    }
}
