/// <summary>
/// What an account-server request brings back: the parsed reply, or null data when no readable
/// reply arrived.
/// </summary>
public class ResponseData<T>
{
    /// <summary>
    /// The reply parsed from JSON; null (default) on a transport failure, an HTTP status other than
    /// 200 or a body that does not parse.
    /// </summary>
    public T data;

    /// <summary>
    /// The request's end state, a BestHTTP.HTTPRequestStates value (Finished when the server
    /// answered, even with an HTTP error status).
    /// </summary>
    public int code;

    /// <summary>
    /// Empty on success, else what went wrong, for logs.
    /// </summary>
    public string message = string.Empty;
}
