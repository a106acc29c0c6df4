/*
 * Draws a debug IMGUI screen with two buttons. One starts the auth flow for the Quick platform and
 * the other logs out. Each of the three callbacks only logs a line under the auth tag.
 */
using UnityEngine;

public class QuickSdkTest : UnitySingleton<QuickSdkTest>
{
	void OnGUI() {
		GUI.color = Color.green;
		GUI.skin.label.fontSize = 30;
		GUI.skin.button.fontSize = 60;
		
		//y scaling unit
		int heightUnit = Screen.height / 5;
		//x margin unit
		int xUnit = Screen.width / 9;
		//button width Unit
		int widthUnit = Screen.width / 3;
		// Buttons are a seventh of the screen high. The logout button sits two fifths of the
		// height below login: on a 1000-pixel screen heightUnit is 200, so login is at y 50 and
		// logout at 50 + 400 = 450.
		int fixHeightUnit = Screen.height / 7;
		
		if (GUI.Button(new Rect(xUnit, 50, widthUnit, fixHeightUnit), "登录"))
		{
			AppLove.Instance.auth.Auth(OfficialPlatform.Quick, QuickAuthCallback, QuickChangeAuthCallback, QuickLogoutCallback);
		}
		
		if (GUI.Button(new Rect(xUnit, 50+heightUnit*2, widthUnit, fixHeightUnit), "登出"))
		{
			AppLove.Instance.auth.Logout(QuickLogoutCallback);
		}
	}

	void QuickAuthCallback(AuthRespVO respVO)
	{
		LoveLog.Info(LoveLogTag.Auth, "quick sdk auth callback");
	}

	void QuickChangeAuthCallback(AuthRespVO authResp)
	{
		LoveLog.Info(LoveLogTag.Auth, "quick sdk change callback");
	}

	void QuickLogoutCallback()
	{
		LoveLog.Info(LoveLogTag.Auth, "quick sdk logout callback");
		
	}
}
