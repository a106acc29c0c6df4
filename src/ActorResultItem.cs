/*
 * Shows one ending entry. The title comes from the index, the name and description appear when the
 * ending is unlocked, and the unlock condition appears when it is locked. A detail button, visible
 * only when the ending has a CG, passes that CG to the supplied callback.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

public class ActorResultItem : MonoBehaviour
{
	public Text textTitle;

	[Space(10)]
	public GameObject unlockRoot;
	public Text textName;
	public Text textDesc;
	public Button btnDetail;

	[Space(10)]
	public GameObject lockedRoot;

	ItemInstance resultData;
	bool isExsit;
	Callback<ItemInstance> clickDetail;

	void Start()
	{
		// The listener is added once in Start, so InitWith can be called again to swap data
		// without stacking listeners.
		btnDetail.onClick.AddListener (OnClickDetailBtn);
	}

	public void InitWith(int index,ItemInstance resultData,bool isExsit,Callback<ItemInstance> clickDetail)
	{
		this.resultData = resultData;
		this.isExsit = isExsit;
		this.clickDetail = clickDetail;
		// The index is zero-based, so index 0 is shown as ending 1.
		textTitle.text = string.Format ("结局{0}", index + 1);

		unlockRoot.SetActive (isExsit);
		lockedRoot.SetActive (!isExsit);
		if (isExsit)
		{
			textName.text = resultData.Template.Name;
			textDesc.text = resultData.Template.Desc;
		} else
		{
			// The condition text goes into the first Text found under lockedRoot.
			Text text = lockedRoot.GetComponentInChildren<Text> ();
			text.text = resultData.Template.EndingScene.Condition;
		}

		// The button is hidden when there is no CG, so a click only reaches the callback when
		// there is a CG to pass.
		btnDetail.gameObject.SetActive (resultData.Template.EndingScene.Cg != null);
	}

	private void OnClickDetailBtn()
	{
		if (clickDetail != null) {
			clickDetail (resultData.Template.EndingScene.Cg);
		}
	}

	public void playAnim()
	{
		Animator anim = gameObject.GetComponent<Animator> () ;
		if (anim != null) {
			anim.Play ("open");
		}
	}
}
