/*
 * Renders one ranking row: the rank badge, name, thumbnail and total guard value of a
 * CharacterRankItem, and it reports clicks on the row. The parent calls InitWith once after
 * instantiation, then RefreshWith each time the row shows another entry, and SetSelect to switch
 * between the normal and selected effects.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

//支持人气总榜
public class UICharacterRankItem : MonoBehaviour
{
	public static string AssetName = "UICharacterRankItem";

	//渲染表现信息
	public Image characterImage;
	public Text rankIndexText;
	public Text nameText;
	public Text guardValueText;//守护值

	public Button itemButton;
	public Button guardButton;

	public GameObject normalEffect;
	public GameObject selecEffect;
	/// <summary>
	/// Needs four elements: 0 to 2 for ranks 1 to 3, and 3 for every rank above 3.
	/// </summary>
	public GameObject[] rankIndexImage;//第一,第二，第三名,其他名次特效-0-1-2-3

	public CharacterRankItem rankItemData;
	public Sprite m_spDefaultCharacter;
	private Callback<CharacterRankItem> callback;
	private BookObjectMgr characterSpriteCatche;
	void Start()
	{
		itemButton.onClick.AddListener(OnItemButtonClick);
		guardButton.onClick.AddListener(OnGuardButtonClick);
	}
	public void InitWith(Callback<CharacterRankItem> callback, BookObjectMgr spriteCatche)
	{
		this.callback = callback;
		this.characterSpriteCatche = spriteCatche;
	}
	public void RefreshWith(CharacterRankItem data)
	{
		rankItemData = data;

		rankIndexImage[0].SetActive(rankItemData.RankIndex == 1);
		rankIndexImage[1].SetActive(rankItemData.RankIndex == 2);
		rankIndexImage[2].SetActive(rankItemData.RankIndex == 3);
		rankIndexImage[3].SetActive(rankItemData.RankIndex > 3);


		// Ranks 1 to 3 show only their badge, so the number text is set only for higher ranks.
		if (rankItemData.RankIndex > 3)
		{
			rankIndexText.text = rankItemData.RankIndex.ToString();
		}
		nameText.text = rankItemData.CharacterName;
		// The default sprite goes in first, so a reused row does not show the previous character
		// while the cache sets the new thumbnail.
		characterImage.sprite = m_spDefaultCharacter;
		characterSpriteCatche.SetImageValue(characterImage, rankItemData.ResSeriesName, rankItemData.Thumbnail, null);
		guardValueText.text = rankItemData.AllGuardValue.ToString();
	}
	/// <summary>
	/// Reports the entry this row last showed; does nothing if InitWith was never called.
	/// </summary>
	void OnItemButtonClick()
	{
		if(callback != null)
		{
			callback(rankItemData);
		}
	}
	public void OnGuardButtonClick()
	{
	}
	public void SetSelect(bool isSelect)
	{
		normalEffect.SetActive(!isSelect);
		selecEffect.SetActive(isSelect);
	}
}
