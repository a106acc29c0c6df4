/*
 * One clue row that shows its number, and also its name when the clue's value is 1; otherwise it
 * shows a lock marker.
 */
using UnityEngine;
using UnityEngine.UI;

public class ResultClueItem : MonoBehaviour
{
    public Text textIndex;
    public Text textName;
    public GameObject objLocked;

    public void InitWith(int index, BookGlobalData clueData)
    {
        // D2 pads the number to two digits, so 1 becomes 01.
        textIndex.text = string.Format("{0:D2}线索", index);
        textName.text = clueData.displayName;
        bool isUnlocked = clueData.value == 1;
        textName.gameObject.SetActive(isUnlocked);
        objLocked.gameObject.SetActive(!isUnlocked);
    }
    public void playAnim()
    {
        Animator animator = gameObject.GetComponent<Animator>();
        if (animator != null)
        {
            animator.Play("open");
        }
    }

}
