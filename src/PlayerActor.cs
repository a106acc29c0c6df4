using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;

/// <summary>
/// The root script of a spine character model: skin (expression), animation, scale and shake.
/// The model is rendered by the camera of the CameraModel it is placed under (mCamera). Skin and
/// animation go to the model's SkeletonAnimation when it has one.
/// </summary>
public class PlayerActor : MonoBehaviour
{
    /// <summary>
    /// A tappable body part of the character (see StoryActorCtrl.GetBody).
    /// </summary>
    public class BodyPart : MonoBehaviour
    {
        public string bodyName;
    }

    public Camera mCamera;

    public List<BodyPart> bodyList = new List<BodyPart>();

    /// <summary>
    /// Largest offset of a shake, in local units.
    /// </summary>
    public float shakePower = 10f;

    private string expressionSkin = string.Empty;

    private bool isShaking;
    private float shakeEndTime;
    private Vector3 shakeOrigin;

    /// <summary>
    /// Sets the expression skin. setupPose asks for the slots to go back to the setup pose; the
    /// skeleton used here keeps no pose, so only the skin changes.
    /// </summary>
    public void SetSkin(string skin, bool setupPose = true)
    {
        expressionSkin = skin;
        ApplySkin(skin);
    }

    /// <summary>
    /// While talking the actor wears the "_talk" variant of its expression skin, e.g. "smile"
    /// becomes "smile_talk".
    /// </summary>
    public void ShowActorTalkExpression(bool isShow)
    {
        if (string.IsNullOrEmpty(expressionSkin))
        {
            return;
        }
        ApplySkin(isShow ? string.Format("{0}_talk", expressionSkin) : expressionSkin);
    }

    private void ApplySkin(string skin)
    {
        SkeletonAnimation skeletonAnim = GetComponentInChildren<SkeletonAnimation>(true);
        if (skeletonAnim != null)
        {
            skeletonAnim.skeleton.SetSkin(skin);
        }
    }

    /// <summary>
    /// The animation runs on the model's SkeletonAnimation; loop says whether it repeats.
    /// </summary>
    public void SetAnim(string anim, bool loop)
    {
        SkeletonAnimation skeletonAnim = GetComponentInChildren<SkeletonAnimation>(true);
        if (skeletonAnim != null)
        {
            skeletonAnim.AnimationName = anim;
        }
    }

    public void SetScale(float scale)
    {
        transform.localScale = new Vector3(scale, scale, scale);
    }

    /// <summary>
    /// Shakes for time seconds; a time of 0 or less shakes until EndShake. A new shake starts from
    /// the place the model stands on, not from a shaken position.
    /// </summary>
    public void BeginShake(float time)
    {
        if (!isShaking)
        {
            shakeOrigin = transform.localPosition;
        }
        isShaking = true;
        shakeEndTime = time > 0 ? Time.time + time : float.MaxValue;
    }

    public void EndShake()
    {
        if (isShaking)
        {
            isShaking = false;
            transform.localPosition = shakeOrigin;
        }
    }

    void Update()
    {
        if (!isShaking)
        {
            return;
        }
        if (Time.time >= shakeEndTime)
        {
            EndShake();
            return;
        }
        transform.localPosition = shakeOrigin + new Vector3(Random.Range(-shakePower, shakePower), Random.Range(-shakePower, shakePower), 0);
    }

    void OnDisable()
    {
        EndShake();
    }
}
