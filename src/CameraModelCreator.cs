using UnityEngine;

/// <summary>
/// Builds the camera stages the spine characters are rendered on. Each stage stands at its own
/// place far from the UI, so no camera sees another stage's model.
/// </summary>
public class CameraModelCreator : Singleton<CameraModelCreator>
{
    private const float StageSpacing = 1000f;

    private int createdCount = 0;

    public CameraModel LoadAvgSpineCameraModle()
    {
        createdCount++;
        GameObject stageObj = new GameObject("CameraModel");
        stageObj.transform.position = new Vector3(createdCount * StageSpacing, -10 * StageSpacing, 0);

        GameObject cameraObj = new GameObject("Camera");
        cameraObj.transform.SetParent(stageObj.transform, false);
        cameraObj.transform.localPosition = new Vector3(0, 0, -100);
        Camera camera = cameraObj.AddComponent<Camera>();
        camera.clearFlags = CameraClearFlags.SolidColor;

        CameraModel cameraModel = stageObj.AddComponent<CameraModel>();
        cameraModel.mCamera = camera;
        return cameraModel;
    }
}
