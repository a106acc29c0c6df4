/*
 * Keeps a fixed pool of CameraImage objects, each paired with a camera model. InitAvgCatch clones
 * the prefab catchCount times with 960x1280 textures and parks each clone through
 * RestoreCameraImageAndModel, which fills listCatch. It then unloads the bundle and reports true.
 * GetCameraImage moves a free image to listUsed and shows it. RestoreCameraImageAndModel hides an
 * image and returns it to the pool, and ClearAll destroys every image. InitAvgCatch must run first
 * because it sets poolRoot.
 */
using AssetBundles.Manager;
using System.Collections.Generic;
using UnityEngine;

public class AvgCameraImageMgr
{

    private Transform poolRoot;
    private Callback<bool> initCallback;

    private int catchCount = 5;
    private List<CameraImage> listCatch = new List<CameraImage>();
    private List<CameraImage> listUsed = new List<CameraImage>();

    /// <summary>
    /// 初始化相机图片的对象池
    /// </summary>
    /// <param name="catchCount"></param>
    /// <param name="rootRt"></param>
    /// <param name="initCallback"></param>
    public void InitAvgCatch( int catchCount, Transform rootRt,Callback<bool> initCallback)
    {
        poolRoot = rootRt;
        this.initCallback = initCallback;

        AssetBundleLoadAssetOperation holder = AssetBundleManager.Instance.LoadAsset(CameraImage.AssetName, typeof(GameObject), true, "System");

        var orignGo =  holder.GetAsset<GameObject>();
        for (int i = 0; i < catchCount; i++)
        {
            var go = GameObject.Instantiate(orignGo);
            go.name = "CameraImage" + (i + 1);
            var cameraImage = go.GetComponent<CameraImage>();
            cameraImage.InitWithTextureSize(960, 1280);

            var cameraModel = CameraModelCreator.Instance.LoadAvgSpineCameraModle();
            cameraModel.name = "CameraModel " + (i + 1);
            cameraImage.SetCameraModel(cameraModel);

            // A new clone is in neither list, so restoring it parks it and appends it to
            // listCatch, which is how the pool fills.
            RestoreCameraImageAndModel(cameraImage);
        }

        // The bundle is released only after the loop, because every pass instantiates from
        // orignGo.
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(CameraImage.AssetName, "System");
        initCallback(true);
    }

    public CameraImage GetCameraImage()
    {
        // The pool never grows: once every image is handed out this returns null, and callers must
        // check for it.
        if (listCatch.Count == 0)
        {
            return null;
        }

        // Takes from the front while restore appends to the back, so free images are reused in
        // first-in, first-out order.
        var cameraImage = listCatch[0];
        listCatch.RemoveAt(0);
        listUsed.Add(cameraImage);


        cameraImage.gameObject.SetActive(true);
        cameraImage.GetCameraModel().gameObject.SetActive(true);
        // Resets the tint to opaque white so a color or fade from an earlier use does not carry
        // over.
        cameraImage.Color = new Color(1f, 1f, 1f, 1);

        return cameraImage;
    }

    /// <summary>
    /// 重置相机图片和相机模型
    /// </summary>
    /// <param name="cameraImage"></param>
    public void RestoreCameraImageAndModel(CameraImage cameraImage)
    {
        // Returning an image that is already free does nothing, so it cannot sit in the free list
        // twice and be handed out to two callers.
        if (listCatch.Contains(cameraImage))
        {
            return;
        }
        cameraImage.transform.SetParent(poolRoot);
        cameraImage.transform.localScale = Vector3.one;
        // Besides being deactivated, the image is parked far off screen at y = 10000 under
        // poolRoot.
        cameraImage.transform.position = new Vector3(0, 10000, 0);
        cameraImage.gameObject.SetActive(false);

        var cameraModel = cameraImage.GetCameraModel();

        cameraModel.gameObject.SetActive(false);
        // Detaches any child model attached during use, so the next user gets an empty camera
        // model.
        cameraModel.SetChildModel(null);


        if (listUsed.Contains(cameraImage))
        {
            listUsed.Remove(cameraImage);
        }
        listCatch.Add(cameraImage);
    }

    public void ClearAll()
    {
        // Merging the used list in lets one loop destroy every image, including those still handed
        // out.
        listCatch.AddRange(listUsed);

        for (int i = 0; i < listCatch.Count; i++)
        {
            // Unity's null check also skips images already destroyed elsewhere.
            if (null != listCatch[i])
            {
                GameObject.DestroyImmediate(listCatch[i].GetCameraModel().gameObject);
                GameObject.DestroyImmediate(listCatch[i].gameObject);
            }
        }

        listCatch.Clear();
        listUsed.Clear();
    }
}
