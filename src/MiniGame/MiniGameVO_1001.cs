using System.Collections.Generic;

namespace MiniGame
{
    /// <summary>
    /// Settings for the picture-linking puzzle; the defaults apply when a field is not supplied.
    /// </summary>
    public class MiniGameVO_1001 : MiniGameVOBase
    {
        /// <summary>
        /// 背景信息
        /// </summary>
        public MiniGameBgVO barBackground = new MiniGameBgVO();

        /// <summary>
        /// 是否显示连线
        /// </summary>
        public int lineFlag = 1;

        /// <summary>
        /// 画笔颜色
        /// </summary>
        public string lineColor = "#00ff0000";

        /// <summary>
        /// 画笔粗细
        /// </summary>
        public int lineTickness = 8;

        /// <summary>
        /// 容错次数
        /// </summary>
        public int countTotal = 3;

        /// <summary>
        /// 是否对齐中间 0不居中 1居中
        /// </summary>
        public int centerFlag = 1;

        /// <summary>
        /// 规则：当选择正确时目标物体反映 1消失 0时间
        /// </summary>
        public int itemHideFlag;

        /// <summary>
        /// 点击错误音效
        /// </summary>
        public string errSound = string.Empty;

        /// <summary>
        /// 连线音效
        /// </summary>
        public string errFx = string.Empty;

        /// <summary>
        /// 正确音效
        /// </summary>
        public string nextFx = string.Empty;

        /// <summary>
        /// 游戏结束：成功
        /// </summary>
        public string successFx = string.Empty;

        /// <summary>
        /// 开始游戏背景音效
        /// </summary>
        public string startBgFx = string.Empty;

        /// <summary>
        /// 开始游戏背景声音
        /// </summary>
        public string startBgSound = string.Empty;

        /// <summary>
        /// 游戏结束：失败
        /// </summary>
        public string failFx = string.Empty;

        /// <summary>
        /// 答案序列
        /// </summary>
        public List<int> answerList = new List<int>();

        /// <summary>
        /// 题目item排序
        /// </summary>
        public List<int> itemSortList = new List<int>();

        /// <summary>
        /// 玩家item排序
        /// </summary>
        public List<int> playerItemSortList = new List<int>();

        /// <summary>
        /// item对象列表
        /// </summary>
        public List<MiniGameVOItem_1001> itemList = new List<MiniGameVOItem_1001>();
    }

    public class MiniGameVOItem_1001
    {
        /// <summary>
        /// 物体选项位置
        /// </summary>
        public int index;

        /// <summary>
        /// 物体激活音效fx
        /// </summary>
        public string soundFx = string.Empty;

        /// <summary>
        /// 玩家选择时候的接线音效
        /// </summary>
        public string playerSoundFx = string.Empty;

        /// <summary>
        /// 点击范围
        /// </summary>
        public float radius = 32f;

        /// <summary>
        /// 背景
        /// </summary>
        public MiniGameBgVO itemBg = new MiniGameBgVO();

        /// <summary>
        /// 点击特效背景
        /// </summary>
        public MiniGameBgVO itemEffectBg = new MiniGameBgVO();

        /// <summary>
        /// 点击音效
        /// </summary>
        public string clickFx = string.Empty;

        public string itemFailFx = string.Empty;
    }
}
