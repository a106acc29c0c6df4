/// <summary>
/// Body of the account server's query/config request (JSON).
/// </summary>
public class gConfig_Request
{
    public string token;
    public string version;
    public string branch;
    public string platform;
    public string channel;
}
