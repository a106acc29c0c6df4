/*
 * On Start, opens the AVG game with a fixed config id through the AvgGameService singleton, and
 * logs when the open callback and the game-over callback fire.
 */
using UnityEngine;

public class MiniGame_3001_Test : MonoBehaviour
{
    private void Start()
    {
        AvgGameOpenParam gameParam = new AvgGameOpenParam();
        gameParam.avgGameCfgData = new PB.AvgGameData();
        gameParam.avgGameCfgData.Id = "1001_3";
        gameParam.gameOverCallback = GameOverCallback;
        XMonoSingleton<AvgGameService>.Instance.OpenAvgGame(gameParam, delegate (AvgGameCtrlInterface result)
        {
            Debug.Log("interface callback");
        });

    }
    
    /// <summary>
    /// Passed as gameOverCallback; the int argument is ignored.
    /// </summary>
    private void GameOverCallback(int _arg){
        Debug.Log("gameover callback");
    }
}
