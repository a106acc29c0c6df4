/*
 * Component whose Start and Update methods hold no statements.
 */
using UnityEngine;

public class MiniGame_2001 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
}
