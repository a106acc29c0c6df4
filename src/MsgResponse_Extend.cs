using UnityEngine;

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
        string shown = text;
        if (string.IsNullOrEmpty(shown))
        {
            shown = response.message;
        }
        if (string.IsNullOrEmpty(shown))
        {
            shown = string.Format("ErrorCode: {0}", response.errorCode);
        }
        Debug.LogWarningFormat("[Network] {0}: code {1}, {2}", fromUi, response.errorCode, shown);
        UIPromptMessage.AddMessage(shown, fromUi);
    }
}
