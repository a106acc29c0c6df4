using System.Collections.Generic;

/// <summary>
/// Reply of the account server's query/config request (JSON): code 0 is success, and config holds
/// the candidate server configs that GlobalConfigMgr.GetVersionGConfigFromAuth chooses from.
/// </summary>
public class gConfig_Response
{
    public int code;
    public Dictionary<string, GlobalServerConfig> config;
}
