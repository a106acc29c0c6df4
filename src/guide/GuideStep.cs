using System;
using PB;

namespace guide
{
    public class GuideStep
    {
        public int Id; //配置表里第几行 //如果赋值为0，会被自动赋值为行号
        public string trigerView; //触发的对应UI名字（只在第一行为 header 的时候有效，表示这一组引导触发的窗口名字）
        public string purpose; //目的，功能名称，方便策划，程序调试。

        public string maskType = string.Empty; //加载的 遮罩 类型，是个圆洞，还是个矩形洞，decide，有图片素材
        public int headAssetIndex; //头部说话人半身像的个数
        public string talkContent; //对话文本
        public int talkAlignType; //对话文本，显示在界面上下中的哪个位置，client 读取配置转换为整数枚举

        public int talkOffsetY; //对话文本，在界面上下中的哪个位置，所在位置的偏移  y坐标值为正为往上移动，为负往下移动

        public string touchPosObject; //引导的目标对象
        public string touchPosFromLogic; //展示于引导目标对象的值为 “logic” 的字段，让后端逻辑来告诉 位置的坐标（TouchPosition）
        public int touchRotation; //指向目标对象的 角度

        public string tipsPosObject; //指示 尖头的坐标（有多个就使用;）
        public string tipsPosFromLogic; //通过逻辑调用，更改尖头的位置

        /// <summary>
        /// Splits on ';'. Returns null when tipsPosObject is null or empty. Each part drives one
        /// tips arrow, matched by index.
        /// </summary>
        public string[] TipsPosObjectArray
        {
            get { return string.IsNullOrEmpty(tipsPosObject) ? null : tipsPosObject.Split(';'); }
        }

        public string helpEffect;
        /// <summary>
        /// A value of 1 means only game event 90001 ends the step. Taps on the touch or exit
        /// buttons are ignored.
        /// </summary>
        public int finishFromLogic; //是否由业务逻辑通知 引导系统 完结本步

        public string prepareEvent; //引导配置文件中GuideStep之间，有时候可能需要服务器交流，当GuideStep切换到下一步的是否 需要执行一个回调函数，在回调函数中会提交服务器
        public int functionalUnlock; //引导步骤是否需要功能解锁

        public int circleRadius; //圆形洞的半径
        public int rectangleW; //矩形洞的宽
        public int rectangleH; //矩形洞的高

        /// <summary>
        /// Casts the raw int without a range check. Unknown values fall to the default branch in
        /// SetTalkContentPosition, which logs an error.
        /// </summary>
        public TalkAlignType TalkAlignType
        {
            get { return (TalkAlignType) talkAlignType; }
        }
    }
}
