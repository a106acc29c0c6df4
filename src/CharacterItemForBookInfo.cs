/*
 * Fills one character entry in a book view. InitWith must be called first to supply the
 * BookObjectMgr that sets the head icon; RefreshWithCharacterData then copies name, CV, birthday
 * and introduction into the Text fields.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;


public class CharacterItemForBookInfo : MonoBehaviour {

    public static string AssetName = "CharacterItemForBookInfo";


    public Image m_imgHead;
    public Text m_txtName;
    public Text m_txtCV;
    public Text m_txtBirthday;
    public Text m_txtDesp;

    BookObjectMgr characterSpriteCatche;

    PB.CharacterInfo curCharacter;


    public void InitWith(BookObjectMgr spriteCatche)
    {
        this.characterSpriteCatche = spriteCatche;
    }

    public void RefreshWithCharacterData(PB.CharacterInfo character, string resSeriesName)
    {

        this.curCharacter = character;

        // A null character is still stored as current, but the UI keeps whatever it showed before.
        if (curCharacter == null)
        {
            return;
        }

        characterSpriteCatche.SetImageValue(m_imgHead, resSeriesName, curCharacter.RoundIcon, null);

        m_txtName.text = curCharacter.Name;
        m_txtCV.text = curCharacter.Cv;
        m_txtBirthday.text = "生日：" + curCharacter.Birthday;
        m_txtDesp.text = curCharacter.Introduction;
    }
    

}
