/*
 * Binds a pooled spine actor to a camera-rendered image and drives how it shows on stage: sibling
 * order, color, alpha, scale, position, mask material and shake state around move, enter and exit
 * transitions. SetSpineActor makes the actor the camera model's child and gives it that model's
 * camera. GetActor falls back to reading the actor back from the camera model's child when none
 * was set. SetCameraImage has to come first, because the attach step and ExitFinished both work
 * through cameraImage. ExitFinished returns both the actor object and the camera image to their
 * pools.
 */
using PB;
using UnityEngine;

public class ActorAction
{
    public CameraImage cameraImage;
    private PlayerActor spineActor;
    public StandImgData actorData;
    public ActorPositionType currentPosType;
    public ActorPositionType targetPosType;

    public bool changePlayer;
    public bool changeScale;
    public float tagetScale = 1.0f;
    public bool notSetTop = false;

    public void SetCameraImage(CameraImage image)
    {
        cameraImage = image;
    }

    public void SetSpineActor(PlayerActor playerActor)
    {
        spineActor = playerActor;

        // Must follow the assignment above, since the attach step reads spineActor. Any failure,
        // such as no camera image yet, is logged instead of thrown, which leaves the actor
        // unattached.
        this.RelationModel2Camera();
    }

    public PlayerActor GetActor()
    {
        // If no actor was set, it is recovered from the camera model's child. The result stays
        // null when there is no camera image or no child.
        if (null == spineActor)
        {
            this.ReGetPlayerActor();
        }

        return spineActor;
    }

    public void ReGetPlayerActor()
    {
        if (cameraImage != null)
        {
            Transform tran = cameraImage.GetCameraModel().GetChildModel();
            if (null != tran)
            {
                spineActor = tran.GetComponent<PlayerActor>();
            }
        }
    }

    private void RelationModel2Camera()
    {
        try
        {
            CameraModel camearModel = cameraImage.GetCameraModel();
            camearModel.SetChildModel(this.spineActor.transform);
            this.spineActor.mCamera = camearModel.mCamera;
        }
        catch (System.Exception ex)
        {
            LoveLog.Error(LoveLogTag.Avg, ex.Message);
        }
    }

    /// <summary>
    /// The last sibling draws above the others in UI order, so passing true puts this actor in
    /// front.
    /// </summary>
    public void SetSort(bool top)
    {
        if (top)
        {
            this.cameraImage.transform.SetAsLastSibling();
        }
        else
        {
            this.cameraImage.transform.SetAsFirstSibling();
        }
    }

    public void ChangeColor(Color tweenValue)
    {
        if (cameraImage != null)
        {
            cameraImage.Color = tweenValue;
        }
    }

    public void ChangeAlpha(float tweenValue)
    {
        if (cameraImage != null)
        {
            cameraImage.Alpha = tweenValue;
        }
    }

    public void SetScale(float fScale)
    {
        if (spineActor != null)
            spineActor.SetScale(fScale);
    }

    public void RefreshMask()
    {
        if (cameraImage == null)
            return;

        // The stage manager's shared mask material is used only when the data asks for a mask.
        // Passing null otherwise clears a material left from an earlier use.
        if (actorData != null && actorData.IsMask)
        {
            cameraImage.SetRawImageMaterial(AvgStageMgr.Instance.spineMaskMat);
        }
        else
        {
            cameraImage.SetRawImageMaterial(null);
        }
    }

    public void ChangePosition(Vector3 tweenValue)
    {
        if (null != spineActor)
        {
            spineActor.transform.localPosition = tweenValue;
        }
    }

    public void MoveBegin()
    {
        if (null != spineActor)
        {
            spineActor.EndShake();
        }
    }

    public void MoveFinished()
    {
        if (spineActor != null)
        {
            // -1 means no shake. Shake starts only when IsShake is set and ShakeTime is above
            // 0.001; for example, 0.0005 ends the shake instead. actorData must be non-null
            // whenever an actor is present.
            float shakeTime = -1;
            if (actorData.IsShake && actorData.ShakeTime > 0.001f)
            {
                shakeTime = actorData.ShakeTime;
            }

            if (shakeTime > 0)
            {
                spineActor.BeginShake(shakeTime);
            }
            else
            {
                spineActor.EndShake();
            }
        }
    }

    public void EnterBegin()
    {
    }

    public void EnterFinished()
    {
        // Uses the same shake rule as MoveFinished: a shake longer than 0.001 starts, otherwise
        // any shake stops.
        if (spineActor != null)
        {
            float shakeTime = -1;
            if (actorData.IsShake && actorData.ShakeTime > 0.001f)
            {
                shakeTime = actorData.ShakeTime;
            }

            if (shakeTime > 0)
            {
                spineActor.BeginShake(shakeTime);
            }
            else
            {
                spineActor.EndShake();
            }
        }
    }

    public void ExitBegin()
    {
        if (spineActor != null)
        {
            spineActor.EndShake();
        }
    }

    public void ExitFinished()
    {
        if (cameraImage != null)
        {
            // The spine object is pooled under its current name, and RestoreGameObject uses that
            // name as the pool key. The camera image and model are released afterwards.
            var spine = cameraImage.GetCameraModel().GetChildModel();
            AvgMain.Instance.avgPoolMgr.spinePool.RestoreGameObject(spine.gameObject, spine.name);

            AvgMain.Instance.cameraImageMgr.RestoreCameraImageAndModel(cameraImage);
        }
        else
        {
            LoveLog.Error(LoveLogTag.Avg, "debugActor exitActor why objActor is Null");
        }
    }


}
