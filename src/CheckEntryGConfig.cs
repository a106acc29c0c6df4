/*
 * Startup check that settles the global config and then reports one GConfigState to the caller.
 * Check resets the config and installs a cached global_config.json from persistent storage if one
 * exists. In mobile mode it then downloads a fresh config from urgentGConfigUrl and follows
 * redirect fields; otherwise it goes straight to the notice step. CheckSystemNotice either stops
 * at an update prompt, reports Succ when no announcement is set, or downloads and shows the
 * announcement before reporting SystemNotice. All steps share the resultCallback field, so a
 * second Check replaces the pending callback.
 */
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using Newtonsoft.Json;

public class CheckEntryGConfig : UnitySingleton<CheckEntryGConfig>
{
	public enum GConfigState
	{
		Succ,
		Error,
		SystemNotice
	}
	
	private Callback<GConfigState> resultCallback;
	
	public void Check(Callback<GConfigState> callback)
	{
		UnitySingleton<GlobalConfigMgr>.Instance.ResetGConfig();
		resultCallback = callback;
		var localGConfigPath = Path.Combine(Application.persistentDataPath, "global_config.json");
		if (File.Exists(localGConfigPath))
		{
			LoveLog.Debug(LoveLogTag.StartGame, "[GlobalConfig] local Exists : " + localGConfigPath);
			// The cached text is parsed and installed the same way as a downloaded config, so
			// CheckGConfigBeforeAuth can read urgentGConfigUrl from it.
			var version = File.ReadAllText(localGConfigPath);
			GlobalServerConfig vo = UnitySingleton<GlobalConfigMgr>.Instance.GetVersionGConfig(version, true, null);
			UnitySingleton<GlobalConfigMgr>.Instance.SetVersionGConfig(vo);
		}
		else
		{
			LoveLog.Debug(LoveLogTag.StartGame, "[GlobalConfig] local noExists : " + localGConfigPath);
		}

		if(UnitySingleton<GlobalConfigMgr>.Instance.IsMobileMode)
		{
			CheckGConfigBeforeAuth();
		}
		else
		{
			CheckSystemNotice();
		}
	}

	//Auth之前先下载GConfig
	private void CheckGConfigBeforeAuth()
	{
		var gConfigPath = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.urgentGConfigUrl + "global_config.json";
		LoveLog.InfoFormat(LoveLogTag.StartGame, "[GlobalConfig] auth 前请求获得GConfig {0}",gConfigPath);
		// The redirect count starts at 1; a null result reports Error and ends the chain.
		RequestVersionGConfig(gConfigPath, 1, delegate (GlobalServerConfig result){
			if(result == null)
			{
				resultCallback.Invoke(GConfigState.Error);
				return;
			}

			UnitySingleton<GlobalConfigMgr>.Instance.SetVersionGConfig(result);
			CheckSystemNotice();
		});
	}

	//请求GlobalConfig
	private void RequestVersionGConfig(string configUrl, int times, Callback<GlobalServerConfig> callback)
	{
		StartCoroutine(RequestNetworkFile(configUrl, (isOK, text, data)=>
			{
				if(!isOK)
				{
					callback(null);
					return;
				}

				GlobalServerConfig result = UnitySingleton<GlobalConfigMgr>.Instance.GetVersionGConfig(text, true, null);
				// A config carrying a redirect is not used; its redirect URL is fetched instead.
				// Trace: requests run with times 1 to 5, and a redirect seen on the fifth request
				// gives null, so at most five requests are made.
				if(string.IsNullOrEmpty(result.redirect))
				{
					callback(result);
				}
				else
				{
					if(times > 4)
					{
						callback(null);
					}
					else
					{
						RequestVersionGConfig(result.redirect, ++times, callback);
					}
				}
			}));
	}

	//检测系统Notice
	private void CheckSystemNotice()
	{
		//是否版本过低
		if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.updateFlag == 1)
		{
			// With updateFlag 1, confirming opens the update at downloadUrl and resultCallback is
			// never invoked, so startup stops here.
			UIPromp.OpenWith(UIPromp.PrompType.Confirm, "客户端更新", "安装包版本过低呢~请点击“确定”进入应用商店更新~爱你么么哒~\n", (bool ret) =>
			{
				UnitySingleton<VersionUpdateService>.Instance.RequestUpdate(UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.downloadUrl);
			}, "ClientUpdate", false);
			return;
		}

		// Zero means there is no notice; any other value becomes the file name, as announcementUrl
		// + prefix + announcement + ".json".
		if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.announcement == 0)
		{
			resultCallback.Invoke(GConfigState.Succ);
			return;
		}

		GetAnnouncement(appAnnouncement =>
		{
			UINotice.OpenWith(appAnnouncement, () =>
			{
				// SystemNotice is reported only when the notice window calls back.
				resultCallback.Invoke(GConfigState.SystemNotice);
			}, "Checkupdate");
		});
	}

	private void GetAnnouncement(Callback<AppAnnouncement> callback)
	{
		string fullPath = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.announcementUrl + UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.prefix
		                       + UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.announcement + ".json";
		Singleton<TLogBIService>.Instance.LogEvent("Stop the server bulletin_get_url", string.Format("fullPath:{0}", fullPath));
		
		StartCoroutine(RequestNetworkFile(fullPath, (isOK, text, data) =>
		                                 {
			Singleton<TLogBIService>.Instance.LogEvent("Stop the server bulletin_get_success", string.Format("content:{0}", text));
			AppAnnouncement obj = Newtonsoft.Json.JsonConvert.DeserializeObject<AppAnnouncement>(text);
			if (callback != null)
			{
				callback(obj);
			}
		}
		));
	}
	
	private IEnumerator RequestNetworkFile(string url, Callback<bool, string, byte[]> callback)
	{
		var request = UnityWebRequest.Get(url);
		yield return request.SendWebRequest();
		bool isError = false;
		if(request.isNetworkError)
		{
			Debug.LogErrorFormat("isNetworkError [{0}] [{1}]",  url,request.error);
			isError = true;
		}
		else if(request.isHttpError)
		{
			Debug.LogErrorFormat("isHttpError [{0}]",  request.responseCode);
			isError = true;
		}
		else if(request.responseCode == 200 || request.responseCode == 0)
		{
			// Besides 200, a response code of 0 also counts as success; this is the only path that
			// invokes the callback.
			callback(true, request.downloadHandler.text, request.downloadHandler.data);
		}
		else
		{
			isError = true;
			Debug.LogErrorFormat("response code error [{0}]",  request.responseCode);
		}

		// On failure the callback is not called; the retry prompt starts a new coroutine with the
		// same URL and callback, so this repeats until a request succeeds.
		if(isError)
		{
			UIPromp.OpenWith(UIPromp.PrompType.Confirm, "重试", "网络连接失败，请重试！", delegate (bool ret)
			                 {
				StartCoroutine(RequestNetworkFile(url, callback));
			}, "NULL", true);
		}
	}
}
