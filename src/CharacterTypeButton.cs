/*
 * A selectable category button. Refresh stores a character type and shows its name. SetSelect
 * swaps which of two images is visible and which one the button uses as its target graphic. A
 * click reports the button to the registered callback only while it is unselected. The owner must
 * call SetSelectCallback and then set the selected state itself, since a click never changes it
 * here.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterTypeButton : MonoBehaviour
{
    public static string AssetForFirstType = "characterFirstType";
    public static string AssetForSecondType = "characterSecondType";
  
    public Button itemButton;
    public Image normalImage;
    public Image selectedImage;
    public Text buttonTitleText;

    private bool isSelect;
    private Callback<CharacterTypeButton> selectCallback;
    public SACharacterType characterTypeData;
    void Start () 
    {
        itemButton.onClick.AddListener(OnItemButtonClick);
    }

    public void Refresh(SACharacterType characterType)
    {
        characterTypeData = characterType;
        buttonTitleText.text = characterType.name;
    }

    private void OnItemButtonClick()
    {
        // Clicks on the already selected button are ignored, so the owner's handler does not run
        // again for the current choice.
        if (isSelect)
        {
            return;
        }
        if (selectCallback != null)
        {
            selectCallback(this);
        }
    }

    public void SetSelect(bool isSelect)
    {
        this.isSelect = isSelect;
        normalImage.gameObject.SetActive(!isSelect);
        selectedImage.gameObject.SetActive(isSelect);
        if (isSelect)
        {
            itemButton.targetGraphic = selectedImage;
        }
        else
        {
            itemButton.targetGraphic = normalImage;
        }
    }

    public void SetSelectCallback(Callback<CharacterTypeButton> callBack)
    {
        selectCallback = callBack;
    }
}
