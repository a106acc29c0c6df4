/*
 * Downloads a list of manifest bundles one after another and records each manifest. Patch stores
 * the list and the completion callback, then starts the first download. Each successful download
 * passes its manifest to PatchUtilily.UpdateManifestDict and unloads the bundle. PatchEnd then
 * removes that entry and starts the next download, or calls the completion callback once the list
 * is empty. A failed download reports an error and stops the chain, so the completion callback is
 * not reached.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// read manifest!
/// </summary>
public class PatchDataFileLoader : MonoBehaviour
{
    public OnPatchErrorDelegate OnPatchError;

    public OnPatchLogDelegate OnPatchLog;

    private List<string> patchList = new List<string>();

    private System.Action callBack;

    public void Patch(List<string> _dataFileList, System.Action _callback)
    {
        // The caller's list is kept rather than copied, and entries are removed from it as they
        // finish.
        patchList = _dataFileList;
        callBack = _callback;
        StartCoroutine(GetAssetBundleManifest());
    }

    private string currDataFile = string.Empty;

    private IEnumerator GetAssetBundleManifest()
    {
        // Always takes the head of the list, so the list must hold at least one entry; PatchEnd
        // removes this entry so that the next run reads the following one.
        currDataFile = patchList[0];
        using (UnityWebRequest request = UnityWebRequest.GetAssetBundle(currDataFile))
        {
            yield return request.SendWebRequest();
            if (request.isNetworkError || request.isHttpError)
            {
                OnPatchError("Error:GetAssetBundleManifest -- error[{0}], code[{1}]", request.error, request.responseCode);
            }
            else
            {
                AssetBundle bundle = DownloadHandlerAssetBundle.GetContent(request);
                if (bundle != null)
                {
                    AssetBundleManifest manifest = bundle.LoadAsset<AssetBundleManifest>(PatchConst.MANIFEST_NAME);
                    PatchUtilily.UpdateManifestDict(currDataFile, manifest);
                    OnPatchLog("GetAssetBundleManifest:successful");
                    // Unload(false) frees the bundle itself but keeps the manifest object that was
                    // already loaded from it.
                    bundle.Unload(false);
                    PatchEnd();
                }
                else
                {
                    OnPatchError("GetAssetBundleManifest:manifest load error");
                }
            }
        }
    }

    private void PatchEnd()
    {
        if (patchList.Contains(currDataFile))
        {
            patchList.Remove(currDataFile);
        }

        // Each step restarts this coroutine for the new head of the list, so the downloads run
        // strictly one at a time.
        if(patchList.Count > 0)
        {
            StartCoroutine(GetAssetBundleManifest());
        }
        else
        {
            callBack();
        }
    }

}
