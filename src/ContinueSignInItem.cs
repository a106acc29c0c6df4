using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One day of a sign-in row: the day number, that day's award and a mark once the day is signed.
/// </summary>
public class ContinueSignInItem : MonoBehaviour
{
    public Text textDay;
    public Image imgAward;
    public Text textCount;
    public GameObject objSigned;

    private BookObjectMgr spriteCache;

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 1);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    /// <summary>
    /// Index counts from 0, so the first day shows as day 1.
    /// </summary>
    public void Init(ContSignInStruct data, bool signed)
    {
        textDay.text = string.Format("第{0}天", data.Index + 1);
        if (data.Award != null)
        {
            spriteCache.SetImageValue(imgAward, data.Award.Template.Series, data.Award.Template.Icon, null);
            textCount.text = string.Format("x{0}", data.Award.Count);
        }
        else
        {
            textCount.text = string.Empty;
        }
        objSigned.SetActive(signed);
    }
}
