/*
 * Holds one dynamic patch request, which PatchSystem rewrites to full server URLs, sorts by
 * priority and passes to the dynamic loader.
 */
using System;

public class PatchDynamicRequestVO : IEquatable<PatchVO>
{
	public string bundlePath;

	public string dataFileName;

	public string needToLoadName;

	public Action<PatchResultVO> callback;

	public PatchPriority priority;

	public bool Equals(PatchVO _other)
	{
		// dataFileName is compared against PatchVO.bundleDataFilePath, and the callbacks compare
		// as delegates, so they must share target and method.
		if (this.bundlePath == _other.bundlePath
		    && this.dataFileName == _other.bundleDataFilePath
		    && this.needToLoadName == _other.needToLoadName
		    && this.callback == _other.callback
		    && this.priority == _other.priority)
		{
			return true;
		}
		return false;
	}
}
