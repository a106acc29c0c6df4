/*
 * Counts down 3, 2, 1 a second apart, then shows the start label; there is no wait after that
 * label.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GameStartAnim : MonoBehaviour {
	public Text text;
	public IEnumerator PlayAnim()
	{
		text.text = (3).ToString();
		yield return new WaitForSeconds(1);
		text.text = (2).ToString();
		yield return new WaitForSeconds(1);
		text.text = (1).ToString();
		yield return new WaitForSeconds(1);
		text.text = "开始".ToString();
	}
}
