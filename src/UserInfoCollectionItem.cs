/*
 * Row showing a collection name and its progress text, set as given by RefreshWith.
 */
using UnityEngine;
using UnityEngine.UI;

public class UserInfoCollectionItem : MonoBehaviour
{
    public Text textName;
    public Text textProg;

    public void RefreshWith(string name, string prog)
    {
        textName.text = name;
        textProg.text = prog;
    }
}
