using System;
using System.Collections.Generic;

	/// <summary>
	/// Analytics backend abstraction. Initalize, Update and Destroy follow the game's lifecycle.
	/// </summary>
	public interface IAnalyticsService {

		void Initalize ();

		void Update ();

		void Destroy ();

		#region 【设置相关】

		/// <summary>
		/// 设置账户
		/// 账户ID为数字，从99000开始
		/// </summary>
		/// <param name="accountId">Account identifier.</param>
		void SetAccount(string accountId);
		/// <summary>
		/// 游戏版本相关的设置
		/// </summary>
		void SetGameVersion(Dictionary<string, object> parameters);

		/// <summary>
		/// 设置当前游戏服
		/// 服务器分组设置，未分组的玩家设为“Gm”
		/// </summary>
		/// <param name="gameServer">Game server.</param>
		void SetGameServer (string gameServer);

		#endregion

		#region 【功能描述（商城、强化等等）】

		// 道具购买
		void ItemPurchase(string item, int itemNumber, double priceInVirtualCurrency);

		// 道具使用
		void ItemUse(string item, int itemNumber);

		/// <summary>
		/// 记录游戏内发生的一次性事件（只记录发生，无法记录过程）
		/// </summary>
		/// <param name="actionId">Action identifier.</param>
		/// <param name="parameters">Parameters.</param>
		void EventOnce (string actionId, Dictionary<string, object> parameters );

		/// <summary>
		/// 开始记录一次游戏内事件（同EventEnd成对使用）
		/// </summary>
		/// <param name="actionId">Action identifier.</param>
		/// <param name="parameters">Parameters.</param>
		void EventBegin (string actionId, Dictionary<string, object> parameters );

		/// <summary>
		/// 结束记录一次游戏内事件（同EventBegin成对使用）
		/// </summary>
		/// <param name="actionId">Action identifier.</param>
		/// <param name="parameters">Parameters.</param>
		void EventEnd (string actionId, Dictionary<string, object> parameters );

		#endregion

		#region 【功能流程（新手引导）】

		// 流程开始
		void MissionBegin (string missionId);

		// 流程成功完成
		void MissionCompleted (string missionId);

		// 流程失败
		void MissionFailed (string missionId, string failedCause);

		#endregion

		#region 【虚拟币系统】

		// 玩家发起充值请求时
		void VirtualCurrencyOnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType); 

		// 玩家充值成功时发送（漏发则充值额度统计不正确）
		void VirtualCurrencyOnChargeSuccess(string orderId);

		// 玩家获得虚拟币时发送
		void VirtualCurrencyOnReward(double virtualCurrencyAmount, string reason); 

		#endregion

	}
