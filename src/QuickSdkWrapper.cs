/*
 * Bridges the game to the QuickSDK channel SDK. Start registers this object as the SDK listener.
 * The public On* methods issue login, logout, payment, role reporting, toolbar, page and exit
 * calls, and the overridden on* methods receive the results. Each result override only logs its
 * payload, except onExitSuccess, which ends the game. Order and role data are fixed sample values,
 * built anew on every call. Exit uses the channel's own dialog when there is one; otherwise it
 * shows MExitDialogCanvas, whose confirm and cancel handlers hide it again.
 */
using quicksdk;
using UnityEngine;
using UnityEngine.Serialization;

public class QuickSdkWrapper : QuickSDKListener
{
    /// <summary>
    /// Panel that OnOk hides. The attribute lets scene data saved under the name messageBox still
    /// load into this field.
    /// </summary>
    [FormerlySerializedAs("messageBox")] public GameObject MessageBox;
    /// <summary>
    /// Game-owned exit confirmation panel, shown by OnExit only when the channel has no exit
    /// dialog. The attribute maps data saved under mExitDialogCanvas.
    /// </summary>
    [FormerlySerializedAs("mExitDialogCanvas")] public GameObject MExitDialogCanvas;

    /// <summary>
    /// Used by the query methods below to print a title and value pair to the Unity console.
    /// </summary>
    private static void ShowLog(string title, string message)
    {
        Debug.Log("title: " + title + ", message: " + message);
    }

    /// <summary>
    /// Only logs; listener registration happens in Start, not here.
    /// </summary>
    public void Initialize()
    {
        Debug.LogFormat("QuickSdkWrapper Initializing.");
    }

    void Start()
    {
        // The registration below makes this object's on* overrides the SDK's callback target, so
        // it is set only once this component has started.
        Debug.Log("QuickSdkWrapper Start");
        //调用此句让SDK知道快速接入Unity项目中的回调事件接收对象是谁
        QuickSDK.getInstance().setListener(this);
    }

    /**
	 * 开启登录
	 */
    public void OnLogin()
    {
        QuickSDK.getInstance().login();
    }

    /**
	 * 注销登录
	 */
    public void OnLogout()
    {
        QuickSDK.getInstance().logout();
    }

    /**
	 * 开启支付
	 */
    public void OnPay()
    {
        //订单信息
        OrderInfo orderInfo = new OrderInfo();
        // Fixed sample order: 10 items at price 0.1 with amount 1.0 (10 × 0.1). cpOrderID is a
        // constant, so every call submits the same order number.
        orderInfo.goodsID = ("1"); //道具ID
        orderInfo.goodsName = ("勾玉"); //道具名称
        orderInfo.goodsDesc = ("10个勾玉"); //道具说明
        orderInfo.quantifier = ("个"); //道具数量单位
        orderInfo.extrasParams = ("extparma"); //透传参数，可为空串
        orderInfo.count = (10); //购买数量
        orderInfo.amount = (1.0); //购买总数
        orderInfo.price = (0.1f); // 金额
        orderInfo.callbackUrl = (""); //回调地址 可选,可为空串，为空时取G系统后台该渠道设置的地址
        orderInfo.cpOrderID = ("cporderidzzw"); //cp端订单号

        //游戏角色信息
        GameRoleInfo gameRoleInfo = new GameRoleInfo();
        // Hard-coded sample role; pay receives the order and the role together in one call.
        gameRoleInfo.gameRoleBalance = ("0"); //角色当前游戏币余额
        gameRoleInfo.gameRoleID = ("000001"); //游戏角色id
        gameRoleInfo.gameRoleLevel = ("1"); //游戏角色等级
        gameRoleInfo.gameRoleName = ("钱多多"); //游戏角色名
        gameRoleInfo.partyName = ("同济会"); //游戏角色所在公会名称，没有则传“无”
        gameRoleInfo.serverID = ("1"); //玩家当前大区id
        gameRoleInfo.serverName = ("火星服务器"); //玩家当前大区名
        gameRoleInfo.vipLevel = ("1"); //vip等级
        gameRoleInfo.roleCreateTime = ("roleCreateTime"); //创建时间 Unix时间戳

        QuickSDK.getInstance().pay(orderInfo, gameRoleInfo);
    }

    /**
	 * 提交角色信息(上线)
	 */
    public void OnCreateRole()
    {
        //游戏角色信息
        GameRoleInfo gameRoleInfo = new GameRoleInfo();
        // Same base role fields as in OnPay, plus the extended fields for gender, power, party,
        // profession and friend list.
        gameRoleInfo.gameRoleBalance = ("0"); //角色当前游戏币余额
        gameRoleInfo.gameRoleID = ("000001"); //游戏角色id
        gameRoleInfo.gameRoleLevel = ("1"); //游戏角色等级
        gameRoleInfo.gameRoleName = ("钱多多"); //游戏角色名
        gameRoleInfo.partyName = ("同济会"); //游戏角色所在公会名称，没有则传“无”
        gameRoleInfo.serverID = ("1"); //玩家当前大区id
        gameRoleInfo.serverName = ("火星服务器"); //玩家当前大区名
        gameRoleInfo.vipLevel = ("1"); //vip等级
        gameRoleInfo.roleCreateTime = ("roleCreateTime"); //创建时间 Unix时间戳
        gameRoleInfo.gameRoleGender = "男"; //游戏角色性别
        gameRoleInfo.gameRolePower = "38"; //角色战力，必须为>0的整型数，单位为 个
        gameRoleInfo.partyId = "1100"; //角色所属帮派id，没有则传“无”
        gameRoleInfo.professionId = "11"; //角色职业id，必须为>0的整型数
        gameRoleInfo.profession = "法师"; //角色职业名，没有则传"无"
        gameRoleInfo.partyRoleId = "1"; //角色所属帮派中的role_id, 没有则传“无”
        gameRoleInfo.partyRoleName = "帮主"; //角色在帮派中的role_name, 没有则传"无"
        gameRoleInfo.friendlist = "无"; //该玩家的游戏好友关系列表

        // The role object is new for this call and is handed to createRole.
        QuickSDK.getInstance().createRole(gameRoleInfo);
    }

    /**
	 * 开始游戏
	 */
    public void OnEnterGame()
    {
        //游戏角色信息
        GameRoleInfo gameRoleInfo = new GameRoleInfo();
        // Same fields and values as OnCreateRole; only the final SDK call differs. Because the
        // role data is copied across three methods, a change to it has to be made in each of them.
        gameRoleInfo.gameRoleBalance = ("0"); //角色当前游戏币余额
        gameRoleInfo.gameRoleID = ("000001"); //游戏角色id
        gameRoleInfo.gameRoleLevel = ("1"); //游戏角色等级
        gameRoleInfo.gameRoleName = ("钱多多"); //游戏角色名
        gameRoleInfo.partyName = ("同济会"); //游戏角色所在公会名称，没有则传“无”
        gameRoleInfo.serverID = ("1"); //玩家当前大区id
        gameRoleInfo.serverName = ("火星服务器"); //玩家当前大区名
        gameRoleInfo.vipLevel = ("1"); //vip等级
        gameRoleInfo.roleCreateTime = ("roleCreateTime"); //创建时间 Unix时间戳
        gameRoleInfo.gameRoleGender = "男"; //游戏角色性别
        gameRoleInfo.gameRolePower = "38"; //角色战力，必须为>0的整型数，单位为 个
        gameRoleInfo.partyId = "1100"; //角色所属帮派id，没有则传“无”
        gameRoleInfo.professionId = "11"; //角色职业id，必须为>0的整型数
        gameRoleInfo.profession = "法师"; //角色职业名，没有则传"无"
        gameRoleInfo.partyRoleId = "1"; //角色所属帮派中的role_id, 没有则传“无”
        gameRoleInfo.partyRoleName = "帮主"; //角色在帮派中的role_name, 没有则传"无"
        gameRoleInfo.friendlist = "无"; //该玩家的游戏好友关系列表

        QuickSDK.getInstance().enterGame(gameRoleInfo);
    }


    /**
	 * 角色升级时调用，实时上传角色数据
	 */
    public void OnUpdateRoleInfo()
    {
        //游戏角色信息
        GameRoleInfo gameRoleInfo = new GameRoleInfo();
        // Third copy of the role data, sent through updateRole.
        gameRoleInfo.gameRoleBalance = ("0"); //角色当前游戏币余额
        gameRoleInfo.gameRoleID = ("000001"); //游戏角色id
        gameRoleInfo.gameRoleLevel = ("1"); //游戏角色等级
        gameRoleInfo.gameRoleName = ("钱多多"); //游戏角色名
        gameRoleInfo.partyName = ("同济会"); //游戏角色所在公会名称，没有则传“无”
        gameRoleInfo.serverID = ("1"); //玩家当前大区id
        gameRoleInfo.serverName = ("火星服务器"); //玩家当前大区名
        gameRoleInfo.vipLevel = ("1"); //vip等级
        gameRoleInfo.roleCreateTime = ("roleCreateTime"); //创建时间 Unix时间戳
        gameRoleInfo.gameRoleGender = "男"; //游戏角色性别
        gameRoleInfo.gameRolePower = "38"; //角色战力，必须为>0的整型数，单位为 个
        gameRoleInfo.partyId = "1100"; //角色所属帮派id，没有则传“无”
        gameRoleInfo.professionId = "11"; //角色职业id，必须为>0的整型数
        gameRoleInfo.profession = "法师"; //角色职业名，没有则传"无"
        gameRoleInfo.partyRoleId = "1"; //角色所属帮派中的role_id, 没有则传“无”
        gameRoleInfo.partyRoleName = "帮主"; //角色在帮派中的role_name, 没有则传"无"
        gameRoleInfo.friendlist = "无"; //该玩家的游戏好友关系列表

        QuickSDK.getInstance().updateRole(gameRoleInfo);
    }

    public void OnNext()
    {
        // Only logs; makes no SDK call.
        Debug.LogFormat("QuickSdkWrapper OnNext");
    }

    /**
	 * 开启退出逻辑
	 */
    public void OnExit()
    {
        // When the channel has its own exit dialog, the SDK exit is called directly. Otherwise the
        // game's panel asks first, and OnExitConfirm performs the exit.
        if (QuickSDK.getInstance().isChannelHasExitDialog())
        {
            QuickSDK.getInstance().exit();
        }
        else
        {
            MExitDialogCanvas.SetActive(true);
        }
    }

    public void OnExitCancel()
    {
        // Hides the panel without calling the SDK, so the game keeps running.
        MExitDialogCanvas.SetActive(false);
    }

    public void OnExitConfirm()
    {
        // Hides the panel before the SDK exit. The game itself ends later, in onExitSuccess.
        MExitDialogCanvas.SetActive(false);
        QuickSDK.getInstance().exit();
    }

    /// <summary>
    /// 显示工具栏
    /// 显示之后需要手动调用隐藏工具栏接口
    /// 按渠道显示工具栏位置进行显示
    /// </summary>
    public void OnShowToolbar()
    {
        // Placement is fixed to the top-right constant.
        QuickSDK.getInstance().showToolBar(ToolbarPlace.QUICK_TOOLBAR_PLACE_RIGHT_TOP);
    }

    /// <summary>
    /// 隐藏工具栏
    /// </summary>
    public void OnHideToolbar()
    {
        QuickSDK.getInstance().hideToolBar();
    }

    /// <summary>
    /// 主动开启"用户中心页"
    /// </summary>
    public void OnEnterUserCenter()
    {
        QuickSDK.getInstance().callFunction(FuncType.FUNC_TYPE_USERCENTER);
    }

    /// <summary>
    /// 主动开启"论坛页"
    /// </summary>
    public void OnEnterBbs()
    {
        QuickSDK.getInstance().callFunction(FuncType.FUNC_TYPE_BBS);
    }

    /// <summary>
    /// 主动开启"客服中心页"
    /// </summary>
    public void OnEnterCustomer()
    {
        QuickSDK.getInstance().callFunction(FuncType.FUNC_TYPE_CUSTOMERCENTER);
    }

    /// <summary>
    /// 获取当前登录用户id
    /// </summary>
    public void OnUserId()
    {
        string uid = QuickSDK.getInstance().userId();
        ShowLog("userId", uid);
    }

    /// <summary>
    /// 获取当前渠道类型id
    /// </summary>
    public void OnChannelType()
    {
        // The integer channel id is appended to an empty string to form the log text.
        int uid = QuickSDK.getInstance().channelType();
        ShowLog("channelType", "" + uid);
    }

    /// <summary>
    /// 获取当前渠道是否支持某功能
    /// </summary>
    public void OnFunctionSupport(int type)
    {
        // The int is cast straight to FuncType, so callers pass the enum's numeric value.
        FuncType funcType = (FuncType) type;
        bool uid = QuickSDK.getInstance().isFunctionSupported(funcType);
        ShowLog("functionSupport", uid ? "yes" : "no");
    }

    /// <summary>
    /// 获取配置值
    /// </summary>
    public void OnGetConfigValue(string key)
    {
        string config = QuickSDK.getInstance().getConfigValue(key);
        ShowLog("onGetConfigValue", key + ": " + config);
    }

    /// <summary>
    /// 提示框结果回调
    /// 两个按钮时:1yes，0no
    /// 一个按钮时:1yes
    /// </summary>
    public void OnOk()
    {
        // Only hides MessageBox; the 1/0 button result described above is not read here.
        MessageBox.SetActive(false);
    }

    /// <summary>
    /// 游戏中暂停游戏
    /// </summary>
    public void OnPauseGame()
    {
        // timeScale 0 stops time-scaled updates before the channel is told of the pause.
        Time.timeScale = 0;
        //通知渠道SDK，游戏暂停
        QuickSDK.getInstance().callFunction(FuncType.FUNC_TYPE_GAMEPAUSE);
    }

    /// <summary>
    /// 继续游戏
    /// </summary>
    public void OnResumeGame()
    {
        // Restores normal time only; unlike the pause, no SDK call is made.
        Time.timeScale = 1;
    }

    /// <summary>
    /// 初始化成功
    /// </summary>
    public override void onInitSuccess()
    {
        Debug.LogFormat("QuickSdkWrapper onInitSuccess");
    }

    /// <summary>
    /// 初始化失败
    /// </summary>
    /// <param name="errMsg">错误信息</param>
    public override void onInitFailed(ErrorMsg errMsg)
    {
        // The result overrides serialise SDK objects with JsonUtility, which writes only fields
        // Unity can serialise.
        Debug.LogFormat("QuickSdkWrapper onInitFailed: {0}", JsonUtility.ToJson(errMsg));
    }

    /// <summary>
    /// 登录成功回调
    /// </summary>
    /// <param name="userInfo">登录用户信息</param>
    public override void onLoginSuccess(UserInfo userInfo)
    {
        Debug.LogFormat("QuickSdkWrapper onLoginSuccess: {0}", JsonUtility.ToJson(userInfo));
    }

    /// <summary>
    /// 切换账号成功回调
    /// </summary>
    /// <param name="userInfo">登录用户信息</param>
    public override void onSwitchAccountSuccess(UserInfo userInfo)
    {
        Debug.LogFormat("QuickSdkWrapper onSwitchAccountSuccess: {0}", JsonUtility.ToJson(userInfo));
    }

    /// <summary>
    /// 登录失败回调
    /// </summary>
    public override void onLoginFailed(ErrorMsg errMsg)
    {
        Debug.LogFormat("QuickSdkWrapper onLoginFailed: {0}", JsonUtility.ToJson(errMsg));
    }

    /// <summary>
    /// 退出登录回调
    /// 需务必重视此回调，当且只有接收到次回调时，才认为退出登录成功，收到之后请回到游戏登录界面，不可在收到此回调之前有任何游戏操作。
    /// </summary>
    public override void onLogoutSuccess()
    {
        // Only logs the event.
        Debug.LogFormat("QuickSdkWrapper onLogoutSuccess");
    }

    /// <summary>
    /// 支付成功回调
    /// </summary>
    public override void onPaySuccess(PayResult payResult)
    {
        Debug.LogFormat("QuickSdkWrapper onPaySuccess: {0}", JsonUtility.ToJson(payResult));
    }

    /// <summary>
    /// 支付取消回调
    /// </summary>
    public override void onPayCancel(PayResult payResult)
    {
        Debug.LogFormat("QuickSdkWrapper onPayCancel: {0}", JsonUtility.ToJson(payResult));
    }

    /// <summary>
    /// 支付失败回调
    /// </summary>
    public override void onPayFailed(PayResult payResult)
    {
        Debug.LogFormat("QuickSdkWrapper onPayFailed: {0}", JsonUtility.ToJson(payResult));
    }

    public override void onExitSuccess()
    {
        // Runs after the SDK reports its exit. exitGame is the step that ends the game for both
        // exit paths started in OnExit.
        Debug.LogFormat("QuickSdkWrapper onExitSuccess");
        // SDK退出，游戏自己的处理逻辑
        QuickSDK.getInstance().exitGame();
    }
}
