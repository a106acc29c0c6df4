/*
 * Draws Login, Logout and Pay buttons in a stacked IMGUI layout every frame. Each button forwards
 * to the QuickSdkWrapper obtained through Instance<QuickSdkWrapper>.Get().
 */
using UnityEngine;

public class QuickSdkTestHelper : MonoBehaviour
{
	void Start()
	{
		Debug.LogFormat("QuickSdkTestHelper Start.");
	}

	public void StyledGUI()
	{
		GUI.color = Color.green;
		GUI.skin.label.fontSize = 30;
		GUI.skin.button.fontSize = 40;
	}
	
	void OnGUI()
	{
		// Styling is set before any button is laid out, so all three buttons share the green
		// colour and font size.
		StyledGUI();
		
		if (GUILayout.Button("Login"))
		{
			Instance<QuickSdkWrapper>.Get().OnLogin();
		}
		if (GUILayout.Button("Logout"))
		{
			Instance<QuickSdkWrapper>.Get().OnLogout();
		}
		if (GUILayout.Button("Pay"))
		{
			Instance<QuickSdkWrapper>.Get().OnPay();
		}
	}
}
