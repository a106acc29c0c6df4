/*
 * Two guide contracts. One receives touch and preparation calls keyed by an action command string,
 * and the other returns the RectTransform of the command's target.
 */
using UnityEngine;

namespace guide
{
    //fragment内引导的基础接口
    public interface GuideBase
    {
        //处理触摸响应，actionCmd由guide获取并回传
        void HandleGuideTouchAction(string actionCmd);
        
        //即将执行actionCmd这一步，可以提前做准备
        void PrepareGuide(string actionCmd);
    }

    public interface GuideTouchPosition
    {
        //返回actionCmd对应的需要引导的物体绑定的RectTransform
        RectTransform GetObjectRectTransform(string actionCmd);
    }
}
