using System.Collections.Generic;

namespace MiniGame
{
    /// <summary>
    /// Config of a result panel (StopAnim_*): texts and positions, the retry switch (1 shows the
    /// retry button), the player shown by StopAnim_3 with its score grades, and StopAnim_2's rows.
    /// </summary>
    public class StopAnimVO
    {
        public string title = string.Empty;
        public Point2 titlePos = new Point2();
        public string resultSuccess = string.Empty;
        public string resultFail = string.Empty;
        public Point2 resultPos = new Point2();
        public string ruleTipsSuccess = string.Empty;
        public string ruleTipsFail = string.Empty;
        public Point2 ruleTipsPos = new Point2();
        public Point2 topDiamondPos = new Point2();
        public int retryFlag;

        public int playerId;
        public string playerName = string.Empty;
        public List<ScoreGradeVO> gradeList = new List<ScoreGradeVO>();

        public List<ResultItemVO> resultList = new List<ResultItemVO>();
    }
}
