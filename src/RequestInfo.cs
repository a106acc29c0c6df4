/// <summary>
/// Body of the account-info query (JSON): whose bindings to read.
/// </summary>
public class RequestInfo
{
    public long globalId;
}
