/*
 * Shows one actor sprite in a clickable slot that has its own delete button. Init stores two
 * callbacks, and each click passes the slot itself back to the owner, so one pair of handlers can
 * serve many slots.
 */
using UnityEngine;
using UnityEngine.UI;
public class CoverActorSlot : MonoBehaviour {

    public Image imgActor;
    public Button btnSelf;
    public Button btnDelete;

    Callback<CoverActorSlot> callbackSelf;
    Callback<CoverActorSlot> callbackDelete;

    // Use this for initialization
    void Start () {
        btnSelf.onClick.AddListener(OnClickSelfBtn);
        btnDelete.onClick.AddListener(OnClickDeleteBtn);
        // The delete button starts hidden; only SetChecked(true) shows it.
        SetChecked(false);
    }

    public void Init(Callback<CoverActorSlot> self, Callback<CoverActorSlot> delete)
    {
        this.callbackSelf = self;
        this.callbackDelete = delete;
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    public void SetData(Sprite sprite)
    {
        // A null sprite hides the image object instead of showing an empty graphic.
        if (sprite == null)
        {
            this.imgActor.sprite = null;
            this.imgActor.gameObject.SetActive(false);
        }
        else
        {
            this.imgActor.gameObject.SetActive(true);
            this.imgActor.sprite = sprite;
        }
    }

    public void SetChecked(bool isOn = false)
    {
        btnDelete.gameObject.SetActive(isOn);
    }

    void OnClickSelfBtn()
    {
        // Both callbacks are optional, so a click before Init does nothing.
        if (callbackSelf != null)
        {
            callbackSelf(this);
        }
    }

    void OnClickDeleteBtn()
    {
        if (callbackDelete != null)
        {
            callbackDelete(this);
        }
    }
}
