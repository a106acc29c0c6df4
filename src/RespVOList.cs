/// <summary>
/// Result of a whole ReqVOList, handed to its callbackFun once every request of the list has
/// ended. respParam is the caller's own tag and passes through untouched.
/// </summary>
public class RespVOList
{
    /// <summary> 0 (PatchProErrorCode.None) 表示全部成功，否则为第一个失败的错误码 </summary>
    public int errorCode;

    public string errorStr = string.Empty;

    public string respParam = string.Empty;
}
