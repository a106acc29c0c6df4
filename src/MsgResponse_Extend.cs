/// <summary>
/// Shows a failed request's message to the player.
/// </summary>
public static class MsgResponse_Extend
{
    /// <summary>
    /// Shows text; when it is empty, the server's message; when that is empty too, the error code.
    /// </summary>
    public static void PromptMessage(this MsgResponse response, string text, string fromUi)
    {
        NetworkMgr.PromptMessage((PB.ErrorCode)response.errorCode, response.message, text, fromUi);
    }
}
