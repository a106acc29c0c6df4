/// <summary>
/// What a game-server request brings back to its callback: the server's error code and message and
/// the reply payload, or isNetError when no reply arrived.
/// </summary>
public class MsgResponse
{
    /// <summary>
    /// True when the request never got a reply the client could read: no connection, a timeout, an
    /// HTTP status other than 200 or a body that is not a PB.Response. errorCode is then
    /// ErrorCode.UicNetError.
    /// </summary>
    public bool isNetError;

    /// <summary>
    /// PB.ErrorCode as int; 0 (Ok) is success.
    /// </summary>
    public int errorCode;

    public string message = string.Empty;

    /// <summary>
    /// The reply message's bytes (PB.Response.payload), for X.Parser.ParseFrom. Empty, never null,
    /// on an error.
    /// </summary>
    public byte[] bodyData = new byte[0];

    /// <summary>
    /// True when the request failed, by the server's error code or by a network error, so callers
    /// that do not test isNetError still stop before parsing bodyData.
    /// </summary>
    public bool CheckErrorCode()
    {
        return isNetError || errorCode != (int)PB.ErrorCode.Ok;
    }
}
