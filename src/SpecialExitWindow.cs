/*
 * Handles Escape for each window. Ignore does nothing. ExitGame opens a confirm-or-cancel prompt,
 * and its callback quits the application only when it receives true.
 */
using UnityEngine;

public class SpecialExitWindow : MonoBehaviour
{
    public WindowExitType m_exitType;
    
    public void OnPressEscKey()
    {
        switch(m_exitType)
        {
            case WindowExitType.Ignore:
                break;
            case WindowExitType.ExitGame:
                ShowExitGameTip();
                break;
        }
    }

    private void ShowExitGameTip()
    {
        UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "提示", "是否退出游戏？", ExitGame);
    }

    private void ExitGame(bool exitGame)
    {
        // false from the prompt just closes the prompt and leaves the game running.
        if (exitGame) Application.Quit();
    }
}
