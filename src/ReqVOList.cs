using System;
using System.Collections.Generic;

/// <summary>
/// A batch of requests. callbackFun runs once when every request has ended (respVOList carries
/// the outcome), OnProgressCallbackFun while bytes arrive, fullDiskCallbackFun when the batch does
/// not fit on the disk.
/// </summary>
public class ReqVOList
{
    public List<ReqVO> reqList = new List<ReqVO>();

    /// <summary> 列表的唯一标识，复制列表时沿用 </summary>
    public string GUID = Guid.NewGuid().ToString("N");

    public Action<RespVOList> callbackFun;

    public OnPatchProProgress OnProgressCallbackFun;

    public Callback fullDiskCallbackFun;

    public RespVOList respVOList = new RespVOList();

    /// <summary> 需要下载的总字节数 </summary>
    public long totalSize;
}
