using UnityEngine;
using System.Collections.Generic;

public struct UniWebViewMessage {
    public string rawMessage {get; private set;}
    public string scheme {get; private set;}
    public string path {get; private set;}
    public Dictionary<string, string> args {get; private set;}

    public UniWebViewMessage(string rawMessage): this() {
        this.rawMessage = rawMessage;
        var parts = rawMessage.Split(new string[]{"://"}, System.StringSplitOptions.None);
        if (parts.Length >= 2) {
            scheme = parts[0];
            var left = string.Empty;
            for(var i = 1; i < parts.Length; ++i) {
                left += parts[i];
            }
            var pathAndQuery = left.Split("?"[0]);
            path = pathAndQuery[0].TrimEnd("/"[0]);
            args = new Dictionary<string, string>();
            if (pathAndQuery.Length > 1) {
                string[] argPairs = pathAndQuery[1].Split("&"[0]);
                foreach(var pair in argPairs) {
                    var keyAndValue = pair.Split("="[0]);
                    // A pair without "=" is skipped, and a repeated key keeps its last value.
                    if (keyAndValue.Length > 1) {
                        args[keyAndValue[0]] = WWW.UnEscapeURL(keyAndValue[1]);
                    }
                }
            }
        } else {
            // Without "://", only rawMessage is set; scheme, path and args stay null.
            Debug.LogError("Bad url scheme. Can not be parsed to UniWebViewMessage: " + rawMessage);
        }
    }
}
