/*
 * Groups several dynamic patch requests under one completion callback that takes no result.
 */
using System;
using System.Collections.Generic;

public class PatchListRequestVO {

	public List<PatchDynamicRequestVO> patchList = new List<PatchDynamicRequestVO>();

	public Action callback;
}
