/// <summary>
/// Defines two public string constants for naming auth implementations.
/// </summary>
public class AuthConst
{
    public const string SSDK_NAME = "SSDKAuth";
    public const string QUICK_NAME = "QuickAuth";
}
