/*
 * A list cell for one character. Refesh stores the character and shows its name, and a button
 * click passes the cell itself to the callback set by InitWith.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICharacterItem : MonoBehaviour
{
    public static string AssetName = "UICharacterItem";

    public Image characterImage;
    public Text nameText;
    public Button itemButton;

    public SACharacter characterData;
    private Callback<UICharacterItem> clickCallback;
    private Object characterThumCreator;

    void Start()
    {
        itemButton.onClick.AddListener(OnItemButtonClick);
    }

    public void InitWith(Callback<UICharacterItem> clickCallback ,Object characterThumCreator)
    {
        this.clickCallback = clickCallback;
        this.characterThumCreator = characterThumCreator;
    }

    public void Refesh(SACharacter character)
    {
        characterData = character;
        nameText.text = characterData.characterName;
    }

    void OnItemButtonClick()
    {
        // There is no null check, so InitWith must run before the first click.
        clickCallback(this);
    }
}
