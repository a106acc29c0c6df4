/*
 * Shared keys, counts and notification texts for push features; LOCAL_PUSH_FLAG holds 1 when local
 * push is turned off.
 */
using UnityEngine;
using AssetBundles.Manager;
using Object = UnityEngine.Object;

public class PushConst
{
    public const string LOCAL_PUSH_FLAG = "LocalPushFlag"; // 是否允许本地推送

	public const int PUSH_RETRY_COUNT = 3;

	public const string PUSH_NOTIFICATION = "PushNotification";
	public const string PUSH_XGAPI_NAME = "PushXGAPIGameObject";
	public const string DEVICE_TOKEN_NAME = "deviceTokenId";
	public const string VOUCHER_NOTICE_NAME = "voucherNoticeId";
	public const string REBACK_NOTICE_NAME = "rebackNOticeId";
	public const string TITLE_NOTI = "恋世界新消息";
	public const string AVG_UPDATED_NOTI = "有新的故事更新啦，快回来看看。";
	public const string VOUCHER_FULL_NOTI = "瓶中玫瑰开放啦~，快来收集瓶中玫瑰开启新故事吧~";
	public const string REBACK_NOTI = "这个小哥哥在眼巴巴的看着你……快来看看他到底想对你说什么？";

	/// <summary>
	/// Used as minute offsets by PushNotification.GetPushSeconds.
	/// </summary>
	public const int REBACK_TIME_FIRST = 2760;
	public const int REBACK_TIME_SECOND = 7080;

}
