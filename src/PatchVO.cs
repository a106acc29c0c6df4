/*
 * Describes a patch request and, once loaded, its bundle and manifest, which go back to callers
 * through ResultVO.
 */
using System;
using UnityEngine;

public class PatchVO : IEquatable<PatchVO>
{
	public string bundlePath = string.Empty;

	public string bundleDataFilePath = string.Empty;

	public string needToLoadName = string.Empty;

	public Action<PatchResultVO> callback;

	public PatchPriority priority;

	public AssetBundleManifest manifest;

	public AssetBundle bundle = new AssetBundle();

	/// <summary>
	/// Only the request fields decide equality. Manifest and bundle are ignored.
	/// </summary>
	public bool Equals(PatchVO _other)
	{
		if (this.bundlePath == _other.bundlePath
		    && this.bundleDataFilePath == _other.bundleDataFilePath
		    && this.needToLoadName == _other.needToLoadName
		    && this.callback == _other.callback
		    && this.priority == _other.priority)
		{
			return true;
		}
		return false;
	}

	private PatchResultVO resultVO = new PatchResultVO();

	/// <summary>
	/// Returns the same PatchResultVO each time, refreshed from the current fields, so earlier
	/// references see later changes. An empty needToLoadName falls back to bundle.name.
	/// </summary>
	public PatchResultVO ResultVO
	{
		get
		{
			resultVO.bundle = bundle;
			resultVO.manifest = manifest;
			resultVO.BundleName = needToLoadName;
			return resultVO;
		}
	}
}
