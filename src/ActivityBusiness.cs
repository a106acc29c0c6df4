/*
 * Sends the sign-in activity requests to the server through the shared NetworkMgr and hands the
 * parsed replies back to the caller. Each request method stores the caller's callback in a field
 * and sends an empty request message. The matching finish handler then does one of two things: a
 * reply with an error code goes to DoErrorCode, and any other reply is parsed into its reply type
 * and given to the stored callback. Only one callback is held per request kind, so a second call
 * before the reply arrives replaces the first caller's callback.
 */
using PB;

public class ActivityBusiness
{
    private Callback<GetSignInInfoRet> requestGetSignInInfoCallBack;
    //请求签到活动数据
    public void RequestGetSignInInfo(Callback<GetSignInInfoRet> callback)
    {
        // The callback is stored before sending so the finish handler can reach it. On an error
        // reply it is never invoked.
        requestGetSignInInfoCallBack = callback;
        GetSignInInfo param = new GetSignInInfo();
        UnitySingleton<NetworkMgr>.Instance.Request((int)AvgBusiness.GetSignInInfoC, param, OnRequestGetSignInInfoFinish);
    }
    void OnRequestGetSignInInfoFinish(MsgResponse result)
    {
        // Error replies stop here, after DoErrorCode prompts, so the caller hears nothing back in
        // that case.
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        var response = GetSignInInfoRet.Parser.ParseFrom(result.bodyData);
        if (null != requestGetSignInInfoCallBack)
        {
            requestGetSignInInfoCallBack(response);
        }
    }

    private Callback<SignInRet> requestSignInRetCallBack;
    public void RequestSignIn(Callback<SignInRet> callback)
    {
        requestSignInRetCallBack = callback;
        SignIn param = new SignIn();
        UnitySingleton<NetworkMgr>.Instance.Request((int)AvgBusiness.SignInC, param, OnRequestSignInFinish);
    }

    void OnRequestSignInFinish(MsgResponse result)
    {
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        var response = SignInRet.Parser.ParseFrom(result.bodyData);
        if (null != requestSignInRetCallBack)
        {
            requestSignInRetCallBack(response);
        }
    }

    //错误返回值处理
    void DoErrorCode(MsgResponse error)
    {
        // Four activity error codes each get their own prompt text. Any other code passes an empty
        // string as the message.
        switch ((ErrorCode)error.errorCode)
        {
            case ErrorCode.ActivityInvalid:
                error.PromptMessage("无效的活动", "ActivityBusiness");
                break;
            case ErrorCode.ActivityAlreadySignIn:
                error.PromptMessage("今日已签到过", "ActivityBusiness");
                break;
            case ErrorCode.ActivityNo:
                error.PromptMessage("没有进行中的活动", "ActivityBusiness");
                break;
            case ErrorCode.ActivityAlreadyMax:
                error.PromptMessage("达到参加活动次数上限", "ActivityBusiness");
                break;
            default:
                error.PromptMessage(string.Empty, "ActivityBusiness");
                break;
        }
    }
}
