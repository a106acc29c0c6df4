/*
 * Plays a frame animation as one step of the story. InAnim and SubInAnim store the data, show the
 * object and start a coroutine. That coroutine asks the shared stage controller to play the named
 * animation, waits for the duration it returns, then fires the in-complete event. The out path
 * stops the animation and waits for the duration that call returns. It then fires the out-complete
 * event and hides the object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PB;

public class StoryFrameAnimateUnit : AvgModuleBase, IStoryUnitTranslate
{
    public FrameAnimateCtrl frameAnimateCtrl
    {
        get
        {
            return AvgStageMgr.Instance.frameAnimateCtrl;
        }
    }
    private AvgStoryData curData;

    public void InAnim(AvgStoryData data)
    {
        curData = data;
        gameObject.SetActive(true);
        StartCoroutine(IInAnim());
    }

    IEnumerator IInAnim()
    {
        yield return null;
        // The wait below uses the length returned by the controller, so the completion event
        // follows the real animation length.
        float playTime = frameAnimateCtrl.PlayFrameAnimate(curData.FrameAniPrefabName);
        yield return new WaitForSeconds(playTime);
        GameEventMgr.Instance.FireEvent(GameEventList.AvgInUnitComplete);
    }

    public void SubInAnim(AvgStoryData data)
    {
        curData = data;
        gameObject.SetActive(true);
        StartCoroutine(IInAnim());
    }

    public void OutAnim(AvgStoryData data)
    {
        StartCoroutine(IOutAnim());
    }

    IEnumerator IOutAnim()
    {
        float playTime = frameAnimateCtrl.StopFrameAnimate();
        yield return new WaitForSeconds(playTime);
        GameEventMgr.Instance.FireEvent(GameEventList.AvgOutUnitComplete);
        // Hiding comes last, after listeners have received the out-complete event.
        gameObject.SetActive(false);
    }

    public void SubOutAnim(AvgStoryData data)
    {
        StartCoroutine(IOutAnim());
    }
}
