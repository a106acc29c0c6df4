/*
 * Holds the stage's background, actor, frame-animation and camera controllers plus the spine mask
 * material behind a static Instance that is set in Awake and cleared in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;

public class AvgStageMgr : MonoBehaviour
{
    public static AvgStageMgr Instance;

    public StageBGCtrl backgroundCtrl;

    public StoryActorCtrl actorCtrl;

    public FrameAnimateCtrl frameAnimateCtrl;
    public StoryCameraCtrl cameraCtrl;


    public Material spineMaskMat;

    private void Awake()
    {
        Instance = this;
    }

    private void OnDestroy()
    {
        Instance = null;
    }
}
