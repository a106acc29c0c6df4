/*
 * Shows one row of the guard ranking. UIGuardRank's scroll callbacks call RefreshWith each time a
 * pooled row is reused, and the row keeps that item so its visit button can open the player's
 * profile popup.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

public class UIGuardRankItem : MonoBehaviour
{

	public static string AssetName = "UIGuardRankItem";

	public Text rankIndexText;
	public Text nameText;
	public Text guardValueText;
	public Button visitButton;
	public GameObject[] rankIndexImg;
	public Image m_imgHead;
    public Image m_imgHeadFrame;
	private GuardRankItem itemData;

	void Start () 
	{
		visitButton.onClick.AddListener (OnVisitButtonClick);
	}

	public void RefreshWith(GuardRankItem data , BookObjectMgr objMgr)
	{
		this.itemData = data;
		// Four badge objects are expected: indexes 0 to 2 are for ranks 1 to 3, and index 3 is for
		// every rank after 3.
		rankIndexImg [0].SetActive(itemData.RankIndex == 1);
		rankIndexImg [1].SetActive(itemData.RankIndex == 2);
		rankIndexImg [2].SetActive(itemData.RankIndex == 3);
		rankIndexImg [3].SetActive(itemData.RankIndex> 3);

		// The number text is written only for ranks above 3; for the top three only the badge
		// changes.
		if (itemData.RankIndex > 3)
			rankIndexText.text = itemData.RankIndex.ToString();
		nameText.text = itemData.NickName;
		guardValueText.text = UIUtil.Convert_intger (itemData.GuardValue);

        // Loads the head icon and frame through the pool shared by the window.
        objMgr.SetImageValue(m_imgHead, itemData.HeadIconItem.Template.Series, itemData.HeadIconItem.Template.Icon);
        objMgr.SetImageValue(m_imgHeadFrame, itemData.HeadFrameItem.Template.Series, Const.GetHeadFrameAsset(itemData.HeadFrameItem.Template.Icon));
	}

	private void OnVisitButtonClick()
	{
		// Opens the popup for the player's GlobalId in rank mode, with this row's asset name as
		// the source.
		PopupUserInfo.OpenWith (PopupUserInfo.OpenType.Rank, itemData.GlobalId, null, AssetName);
	}
}
