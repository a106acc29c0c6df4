/*
 * Fills one row of relation progress with a character: name, "value/sumValue" text, a fill bar and
 * a percentage rounded to one decimal.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActorRelationItem : MonoBehaviour
{

	public Text textProg;
	public Image imgProg;
	public Text textName;
	public Image imgRemind;
	public Text textPercent;

	public void InitWith(BookGlobalData globalData)
	{
		textName.text = Singleton<EditorStatic>.Instance.GetCharacterWithId (globalData.relaCharacter).characterName;
		try
		{
			textProg.text = string.Format ("{0}/{1}", globalData.value, globalData.sumValue);
			// Example: value 3 and sumValue 8 give a fill of 0.375 and the text "37.5%".
			float percent = (float)globalData.value / (float)globalData.sumValue;
			imgProg.fillAmount = percent;
			double percentResult = System.Math.Round((double)(percent * 100),1);
			textPercent.text = string.Format("{0}%",percentResult);
		}
		catch (System.Exception e) {
			// If any step throws, the progress text shows 0 in percent format and the bar is
			// emptied.
			textProg.text = string.Format ("{0:P1}", 0);
			imgProg.fillAmount = 0;
		}
	}

	public void EnterAnim()
	{
		Animator anim = gameObject.GetComponent<Animator> () ;
		if (anim != null) {
			anim.Play ("open");
		}
	}
}
