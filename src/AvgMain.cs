/*
 * Starts the story scene. Awake publishes the instance and clears ChangeRelationShip. Start
 * enables touch effects, sets up the pool manager on poolRoot and builds a six-image camera pool
 * whose callback starts the story. Update forwards to AvgStoryCtrl only after StartPlayStory has
 * set mStoryCtrl.
 */
using UnityEngine;

public class AvgMain : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. A later AvgMain overwrites it.
    /// </summary>
    private static AvgMain mInstance;
    public static AvgMain Instance {
        get {
            return mInstance;
        }
    }
    public AvgStoryCtrl mStoryCtrl;
    public AvgPoolMgr avgPoolMgr;
    public AvgCameraImageMgr cameraImageMgr;
    public GameObject poolRoot;

    void Awake()
    {
        mInstance = this;
        AvgStoryCtrl.Instance.ChangeRelationShip = false;
    }

    private void Start()
    {
        TouchEffect.Enable = true;
        if (null == avgPoolMgr)
        {
            avgPoolMgr = new AvgPoolMgr();
        }
        avgPoolMgr.InitWithRootObj(poolRoot);

        cameraImageMgr = new AvgCameraImageMgr();
        // InitAvgCatch calls its callback at the end of its own body, so StartPlayStory runs
        // inside Start. The flag passed in is ignored.
        cameraImageMgr.InitAvgCatch(6, poolRoot.transform, (arg1) =>
        {
            StartPlayStory();
        });
    }
    public void StartPlayStory()
    {
        mStoryCtrl = AvgStoryCtrl.Instance;
        
        var param = GameDataMgr.Instance.bookPlayParam;

        PlayBook();
        
        // Adds a tag for today through the push wrapper after the book starts.
        UnitySingleton<Script.Services.JPushWrapper.JPushWrapper>.Instance.AddTagToday("push_4", null);
    }

    private void PlayBook() {
        var param = GameDataMgr.Instance.bookPlayParam;

        // Series and ExtraStory both play through the AVG path, UGC goes to PlayUgc, and any other
        // source plays nothing.
        if(param.source == BookSouce.Series || param.source == BookSouce.ExtraStory)
        {
            PlayAvg();
        }else if(param.source == BookSouce.UGC)
        {
            PlayUgc();
        }
    }

    private void PlayAvg() {
        mStoryCtrl.OpenStoryViewAndPlayAvg();
    }

    private void PlayUgc()
    {
        
    }

    void Update()
    {
        // Stays null until StartPlayStory, so story updates begin only after the camera pool is
        // built.
        if (mStoryCtrl == null)
        {
            return;
        }
        mStoryCtrl.Update();
    }
}
