using UnityEngine;

/// <summary>
/// The off-screen stage of one camera image: a camera that renders the model placed under this
/// object into the image's texture (see CameraImage and CameraModelCreator).
/// </summary>
public class CameraModel : MonoBehaviour
{
    public Camera mCamera;

    private Transform childModel;

    public Transform GetChildModel()
    {
        return childModel;
    }

    /// <summary>
    /// Puts the model under this object, where the camera sees it. Null only forgets the current
    /// model; whoever owns it takes it back (e.g. the spine pool).
    /// </summary>
    public void SetChildModel(Transform model)
    {
        childModel = model;
        if (model != null)
        {
            model.SetParent(transform, false);
        }
    }
}
