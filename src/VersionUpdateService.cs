/*
 * Downloads a JSON object that maps channel ids to update URLs. It picks the entry for the channel
 * id from LoveSdkService, or the "default" entry, and opens that URL with Application.OpenURL. The
 * download runs as a coroutine on this singleton, and any failure shows a retry prompt that
 * restarts the same download with the same callback.
 */
using System.Collections;
using System.Collections.Generic;
using BestHTTP;
using UnityEngine.Networking;
using Newtonsoft.Json;
using Script.Services;

public class VersionUpdateService : UnitySingleton<VersionUpdateService> {
	public void RequestUpdate(string versionListUrl){
		StartCoroutine(RequestNetworkFile(versionListUrl, (string text, byte[] data)=> {
                        Dictionary<string, string> dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(text);
                        string url = string.Empty;
                        string channelId = LoveSdkService.Instance.GetChannelId();
                        if(dic.ContainsKey(channelId))
                        {
                             url = dic[channelId];
                        }
                        else
                        {
                             url = dic["default"];
                        }
                        UnityEngine.Application.OpenURL(url);
                 }));
	}

    IEnumerator RequestNetworkFile(string url,  Callback<string, byte[]> callback)
    {
        UnityWebRequest request = UnityWebRequest.Get(url);
        yield return request.SendWebRequest();

        bool isError = false;
        if(request.isNetworkError)
        {
            UnityEngine.Debug.LogErrorFormat("isNetworkError [{0}] [{1}]", url, request.error);
            isError = true;
        }
        else if(request.isHttpError)
        {
            UnityEngine.Debug.LogErrorFormat("isHttpError [{0}]", request.responseCode);
            isError = true;
        }
        else
        {
            // Both 200 and 0 count as success; any other code that is not flagged as an HTTP error
            // still leads to the retry prompt.
            if(request.responseCode == 200 || request.responseCode == 0)
            {
                callback(request.downloadHandler.text, request.downloadHandler.data);
            }
            else
            {
                isError = true;
                UnityEngine.Debug.LogErrorFormat("response code error [{0}]", request.responseCode);
            }
        }

        if(isError)
        {
            // The prompt's callback ignores its bool argument and starts a new coroutine with the
            // same url and callback; each further failure opens another prompt.
            UIPromp.OpenWith(UIPromp.PrompType.Confirm, "重试", "获得更新列表失败", (bool ret)=>{
                StartCoroutine(RequestNetworkFile(url, callback));
            }, "NULL", true);
        }
    }
}
