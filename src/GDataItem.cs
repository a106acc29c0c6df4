/*
 * Shows one editable row for a book global value. RefreshWith binds the data and fills the labels,
 * and the confirm button writes the parsed integer straight into that shared data object.
 */
using UnityEngine;
using UnityEngine.UI;

public class GDataItem : MonoBehaviour
{
    public Text indexText;      //类型
    public Text nameText;
    public InputField valueInput;      //值
    public Button conformButton;       //确认

    private BookGlobalData data;

    public static string AssetName = "GDataItem";

    private void Start()
    {
        this.conformButton.onClick.AddListener(this.OnConformButtonClick);
    }

    private void OnConformButtonClick()
    {
        try
        {
            // Text that does not parse, such as "abc", leaves the value unchanged. The field is
            // then rewritten from data.value either way, so bad input simply reverts on screen.
            int value = int.Parse(valueInput.text);
            data.value = value;
        }
        catch
        {

        }
        valueInput.text = data.value.ToString();
    }

    public void RefreshWith(BookGlobalData data)
    {
        this.data = data;
        this.indexText.text = data.icon.ToString();
        this.nameText.text = data.displayName;
        this.valueInput.text = data.value.ToString();
    }
}
