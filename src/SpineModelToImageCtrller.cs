/*
 * Shows a Spine actor through a camera whose output is drawn into an image. InitCameraImage must
 * run first: it sets up the CameraImage on this object and loads a camera model from
 * CameraModelCreator. InitPlayerActor then puts the actor under the camera model, gives it the
 * model's camera and applies scale, skin and position. The last non-empty skin name is kept, so
 * the talk expression can switch between it and its "_talk" variant.
 */
using UnityEngine;

public class SpineModelToImageCtrller : MonoBehaviour
{
    private CameraImage m_cameraImage;
    private CameraModel m_cameraModel;

    private PlayerActor m_playerActor;
    public PlayerActor playerActor { get { return m_playerActor; } }
    public CameraImage cameraImage { get { return m_cameraImage; } }
    private string curSkinName;

    public void InitCameraImage(int width = 960, int height = 1280)
    {
        if(null == m_cameraImage)
        {
            m_cameraImage = GetComponent<CameraImage>();
            m_cameraImage.InitWithTextureSize(width, height);
        }

        if (null == m_cameraModel)
        {
            m_cameraModel = Singleton<CameraModelCreator>.Instance.LoadAvgSpineCameraModle();
            //设置模型和相机的层级关系
            m_cameraImage.SetCameraModel(m_cameraModel);
        }
    }

    public void InitPlayerActor(PlayerActor actor, float scale, Vector3 position, string skin)
    {
        // Passing the same actor again does nothing; a different one first destroys the previous
        // actor's GameObject, and null hides this object.
        if (m_playerActor != actor)
        {
            if (null != m_playerActor)
            {
                GameObject.Destroy(m_playerActor.gameObject);
            }
            if (null != actor)
            {
                // m_cameraModel is used here without a null check, so InitCameraImage has to have
                // run first.
                m_cameraModel.SetChildModel(actor.transform);
                gameObject.SetActive(true);
                m_cameraImage.name = actor.name;
                m_playerActor = actor;
                if (null != m_cameraModel)
                {
                    m_playerActor.mCamera = m_cameraModel.mCamera;
                }

                //设置模型缩放
                m_playerActor.SetScale(scale);
                SetPlayerActorSkin(skin);
                m_playerActor.transform.localPosition = position;
            }
            else
            {
                gameObject.SetActive(false);
                m_playerActor = null;
            }
        }
    }

    public void SetPlayerActorSkin(string skin)
    {
        // Empty skin names are ignored; a non-empty name is remembered even when no actor is set
        // yet.
        if (!string.IsNullOrEmpty(skin)) {
            curSkinName = skin;
            if (null != playerActor)
            {
                playerActor.SetSkin(curSkinName, false);
            }
        }
    }

    public void SetPlayerActorAnim(string anim, bool loop = true)
    {
        if (!string.IsNullOrEmpty(anim))
        {
            if (null != playerActor)
            {
                playerActor.SetAnim(anim, loop);
            }
        }
    }

    public void ShowActorTalkExpression(bool isShow)
    {
        if (!string.IsNullOrEmpty(curSkinName) && playerActor != null)
            if (isShow)
            {
                // e.g. skin "base" becomes "base_talk".
                playerActor.SetSkin(string.Format("{0}_talk", curSkinName), false);
            }
            else
            {
                playerActor.SetSkin(curSkinName, false);
            }
    }


    /// <summary>
    /// Destroys the GameObjects of the camera model and the camera image, each only when set.
    /// </summary>
    public void DestoryActor()
    {
        if (null != m_cameraModel)
        {
            GameObject.Destroy(m_cameraModel.gameObject);
        }

        if (null != m_cameraImage)
        {
            GameObject.Destroy(m_cameraImage.gameObject);
        }
    }
}
