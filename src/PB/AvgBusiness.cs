#pragma warning disable CS1591, CS0612, CS3021, IDE1006,CA1050
using pbr = global::Google.Protobuf.Reflection;
namespace PB {
  #region Enums

  /// <summary>
  /// All values here are distinct, so each number maps back to exactly one member and a switch over
  /// this enum needs no alias handling. Most values lie between 10101 and 10504, but four sit in
  /// the 20000 band, so a range check must allow for both.
  /// </summary>
  public enum AvgBusiness {
    /// <summary>
    /// In protobuf, zero is the value an unset enum field reads as. First therefore also stands for
    /// "no message id given", not for a real message.
    /// </summary>
    [pbr::OriginalName("First")] First = 0,
    /// <summary>
    /// Ret:None
    /// </summary>
    [pbr::OriginalName("ErrorCode_S")] ErrorCodeS = 10000,
    /// <summary>
    /// This is the first pair, ReadBookC 10101 and ReadBookRetS 10102, where the _S value is the _C
    /// value plus one. That pattern holds for most pairs but not all (see LimitPurchaseSuc below),
    /// so keep an explicit mapping rather than adding one.
    /// </summary>
    [pbr::OriginalName("ReadBook_C")] ReadBookC = 10101,
    /// <summary>
    /// Some reply names end in Ret_S and others only in _S. Both spellings belong to the even
    /// member of a pair, so matching on the "_S" suffix covers both.
    /// </summary>
    [pbr::OriginalName("ReadBookRet_S")] ReadBookRetS = 10102,
    [pbr::OriginalName("AvgPlayBusiness_C")] AvgPlayBusinessC = 10103,
    [pbr::OriginalName("AvgPlayBusinessRet_S")] AvgPlayBusinessRetS = 10104,
    [pbr::OriginalName("ActorHome_C")] ActorHomeC = 10107,
    [pbr::OriginalName("ActorHome_S")] ActorHomeS = 10108,
    [pbr::OriginalName("GetCollection_C")] GetCollectionC = 10111,
    [pbr::OriginalName("GetCollection_S")] GetCollectionS = 10112,
    /// <summary>
    /// PlayVoice's 10185 is declared between 10112 and 10113. This shows that declaration order
    /// says nothing about numeric order, so new members can be placed anywhere as long as their
    /// value is unused.
    /// </summary>
    [pbr::OriginalName("PlayVoice_C")] PlayVoiceC = 10185,
    [pbr::OriginalName("PlayVoice_S")] PlayVoiceS = 10186,
    /// <summary>
    /// Login takes 10113 and 10114. VersionC, declared further down at 10129, has its own
    /// documented note about not clashing with this pair, so check both pairs before reusing nearby
    /// numbers.
    /// </summary>
    [pbr::OriginalName("Login_C")] LoginC = 10113,
    [pbr::OriginalName("Login_S")] LoginS = 10114,
    [pbr::OriginalName("GetMailList_C")] GetMailListC = 10119,
    [pbr::OriginalName("GetMailList_S")] GetMailListS = 10120,
    [pbr::OriginalName("GetMailInfo_C")] GetMailInfoC = 10121,
    [pbr::OriginalName("GetMailInfo_S")] GetMailInfoS = 10122,
    [pbr::OriginalName("GetMailAward_C")] GetMailAwardC = 10123,
    [pbr::OriginalName("GetMailAward_S")] GetMailAwardS = 10124,
    [pbr::OriginalName("DeleteSingleMail_C")] DeleteSingleMailC = 10125,
    [pbr::OriginalName("DeleteSingleMail_S")] DeleteSingleMailS = 10126,
    [pbr::OriginalName("DeleteAllReadMail_C")] DeleteAllReadMailC = 10127,
    [pbr::OriginalName("DeleteAllReadMail_S")] DeleteAllReadMailS = 10128,
    [pbr::OriginalName("GetAllAward_C")] GetAllAwardC = 10141,
    [pbr::OriginalName("GetAllAward_S")] GetAllAwardS = 10142,
    /// <summary>
    /// 避免与Login冲突
    /// </summary>
    [pbr::OriginalName("Version_C")] VersionC = 10129,
    [pbr::OriginalName("Version_S")] VersionS = 10130,
    /// <summary>
    /// HeartBeatC 10131 and HeartBeatS 10132 are an ordinary odd/even pair. As with every member,
    /// callers refer to it by enum member rather than by the raw number.
    /// </summary>
    [pbr::OriginalName("HeartBeat_C")] HeartBeatC = 10131,
    [pbr::OriginalName("HeartBeat_S")] HeartBeatS = 10132,
    [pbr::OriginalName("BookInfo_C")] BookInfoC = 10135,
    [pbr::OriginalName("BookInfo_S")] BookInfoS = 10136,
    [pbr::OriginalName("BookReread_C")] BookRereadC = 10137,
    [pbr::OriginalName("BookReread_S")] BookRereadS = 10138,
    [pbr::OriginalName("ChapterReread_C")] ChapterRereadC = 10139,
    [pbr::OriginalName("ChapterReread_S")] ChapterRereadS = 10140,
    [pbr::OriginalName("SetClothes_C")] SetClothesC = 10143,
    [pbr::OriginalName("SetClothes_S")] SetClothesS = 10144,
    [pbr::OriginalName("SetNew_C")] SetNewC = 10145,
    [pbr::OriginalName("SetNew_S")] SetNewS = 10146,
    [pbr::OriginalName("GachaOne_C")] GachaOneC = 10151,
    [pbr::OriginalName("GachaOne_S")] GachaOneS = 10152,
    [pbr::OriginalName("GachaTen_C")] GachaTenC = 10153,
    [pbr::OriginalName("GachaTen_S")] GachaTenS = 10154,
    [pbr::OriginalName("GachaWall_C")] GachaWallC = 10179,
    [pbr::OriginalName("GachaWall_S")] GachaWallS = 10180,
    [pbr::OriginalName("GachaClothes_C")] GachaClothesC = 10181,
    [pbr::OriginalName("GachaClothes_S")] GachaClothesS = 10182,
    [pbr::OriginalName("BuySave_C")] BuySaveC = 10157,
    [pbr::OriginalName("BuySaveRet_S")] BuySaveRetS = 10158,
    [pbr::OriginalName("ChangeSave_C")] ChangeSaveC = 10159,
    [pbr::OriginalName("ChangeSaveRet_S")] ChangeSaveRetS = 10160,
    [pbr::OriginalName("CharacterRank_C")] CharacterRankC = 10165,
    [pbr::OriginalName("CharacterRankRet_S")] CharacterRankRetS = 10166,
    [pbr::OriginalName("GuardRank_C")] GuardRankC = 10167,
    [pbr::OriginalName("GuardRankRet_S")] GuardRankRetS = 10168,
    [pbr::OriginalName("VisitFriend_C")] VisitFriendC = 10169,
    [pbr::OriginalName("VisitFriendRet_S")] VisitFriendRetS = 10170,
    [pbr::OriginalName("GetGuardItems_C")] GetGuardItemsC = 10171,
    [pbr::OriginalName("GetGuardItemsRet_S")] GetGuardItemsRetS = 10172,
    [pbr::OriginalName("GuardCharacter_C")] GuardCharacterC = 10173,
    [pbr::OriginalName("GuardCharacterRet_S")] GuardCharacterRetS = 10174,
    [pbr::OriginalName("VisitFriendCharacter_C")] VisitFriendCharacterC = 10175,
    [pbr::OriginalName("VisitFriendCharacter_S")] VisitFriendCharacterS = 10176,
    /// <summary>
    /// BookRankRequest takes 10277 and 10278 even though it is declared among values in the 10160s
    /// to 10190s. A value taken from the surrounding lines cannot be assumed to be free.
    /// </summary>
    [pbr::OriginalName("BookRankRequest_C")] BookRankRequestC = 10277,
    [pbr::OriginalName("BookRankRequest_S")] BookRankRequestS = 10278,
    /// <summary>
    /// CharacterRankInBook uses 20275 and 20276. This puts it in the 20000 band with the GM pair,
    /// outside the range 10101–10504 that holds nearly every other member.
    /// </summary>
    [pbr::OriginalName("CharacterRankInBook_C")] CharacterRankInBookC = 20275,
    [pbr::OriginalName("CharacterRankInBook_S")] CharacterRankInBookS = 20276,
    [pbr::OriginalName("BuyGuardItem_C")] BuyGuardItemC = 10189,
    [pbr::OriginalName("BuyGuardItem_S")] BuyGuardItemS = 10190,
    [pbr::OriginalName("RankRewardView_C")] RankRewardViewC = 10187,
    [pbr::OriginalName("RankRewardView_S")] RankRewardViewS = 10188,
    [pbr::OriginalName("RankDiscuss_C")] RankDiscussC = 10193,
    [pbr::OriginalName("RankDiscuss_S")] RankDiscussS = 10194,
    [pbr::OriginalName("RankDiscussInfo_C")] RankDiscussInfoC = 10199,
    [pbr::OriginalName("RankDiscussInfo_S")] RankDiscussInfoS = 10200,
    [pbr::OriginalName("GetSchedule_C")] GetScheduleC = 10177,
    [pbr::OriginalName("GetSchedule_S")] GetScheduleS = 10178,
    [pbr::OriginalName("ExchangeCoupon_C")] ExchangeCouponC = 10191,
    [pbr::OriginalName("ExchangeCoupon_S")] ExchangeCouponS = 10192,
    [pbr::OriginalName("GetSignInInfo_C")] GetSignInInfoC = 10195,
    [pbr::OriginalName("GetSignInInfo_S")] GetSignInInfoS = 10196,
    [pbr::OriginalName("SignIn_C")] SignInC = 10197,
    [pbr::OriginalName("SignIn_S")] SignInS = 10198,
    /// <summary>
    /// MainSceneLoop's 10259 and 10260 belong with the 102xx values further down. They are declared
    /// here between the sign-in pairs and the personal-centre block.
    /// </summary>
    [pbr::OriginalName("MainSceneLoop_C")] MainSceneLoopC = 10259,
    [pbr::OriginalName("MainSceneLoop_S")] MainSceneLoopS = 10260,
    /// <summary>
    /// 个人中心需求
    /// </summary>
    [pbr::OriginalName("UserInfoRequest_C")] UserInfoRequestC = 10215,
    [pbr::OriginalName("UserInfoRequest_S")] UserInfoRequestS = 10216,
    [pbr::OriginalName("ModifyNickName_C")] ModifyNickNameC = 10217,
    [pbr::OriginalName("ModifyNickName_S")] ModifyNickNameS = 10218,
    [pbr::OriginalName("ModifyHeadFrame_C")] ModifyHeadFrameC = 10219,
    [pbr::OriginalName("ModifyHeadFrame_S")] ModifyHeadFrameS = 10220,
    [pbr::OriginalName("UserInfoCollection_C")] UserInfoCollectionC = 10221,
    [pbr::OriginalName("UserInfoCollection_S")] UserInfoCollectionS = 10222,
    [pbr::OriginalName("GetUserHeadFrame_C")] GetUserHeadFrameC = 10231,
    [pbr::OriginalName("GetUserHeadFrame_S")] GetUserHeadFrameS = 10232,
    [pbr::OriginalName("SettingRequest_C")] SettingRequestC = 10223,
    [pbr::OriginalName("SettingRequest_S")] SettingRequestS = 10224,
    [pbr::OriginalName("ShopExchangeRequest_C")] ShopExchangeRequestC = 10225,
    [pbr::OriginalName("ShopExchangeRequest_S")] ShopExchangeRequestS = 10226,
    [pbr::OriginalName("ShopBuyItemRequest_C")] ShopBuyItemRequestC = 10227,
    [pbr::OriginalName("ShopBuyItemRequest_S")] ShopBuyItemRequestS = 10228,
    [pbr::OriginalName("ShopQueryItemRequest_C")] ShopQueryItemRequestC = 10229,
    [pbr::OriginalName("ShopQueryItemRequest_S")] ShopQueryItemRequestS = 10230,
    [pbr::OriginalName("ShopBuyCommonItemRequest_C")] ShopBuyCommonItemRequestC = 10253,
    [pbr::OriginalName("ShopBuyCommonItemRequest_S")] ShopBuyCommonItemRequestS = 10254,
    [pbr::OriginalName("ShopBuyDiamondRequest_C")] ShopBuyDiamondRequestC = 10255,
    [pbr::OriginalName("ShopBuyDiamondRequest_S")] ShopBuyDiamondRequestS = 10256,
    /// <summary>
    /// 社交需求
    /// </summary>
    [pbr::OriginalName("GetSNSFriendsList_C")] GetSnsfriendsListC = 10233,
    [pbr::OriginalName("GetSNSFriendsList_S")] GetSnsfriendsListS = 10234,
    /// <summary>
    /// 游戏好友
    /// </summary>
    [pbr::OriginalName("GetGameFriendsList_C")] GetGameFriendsListC = 10235,
    [pbr::OriginalName("GetGameFriendsList_S")] GetGameFriendsListS = 10236,
    /// <summary>
    /// 刷新红点
    /// </summary>
    [pbr::OriginalName("RefreshGameFriend_C")] RefreshGameFriendC = 10241,
    [pbr::OriginalName("RefreshGameFriend_S")] RefreshGameFriendS = 10242,
    /// <summary>
    /// 搜索小红书好友
    /// </summary>
    [pbr::OriginalName("SearchGameFriend_C")] SearchGameFriendC = 10243,
    [pbr::OriginalName("SearchGameFriend_S")] SearchGameFriendS = 10244,
    /// <summary>
    /// 添加 删除小红书好友
    /// </summary>
    [pbr::OriginalName("AddGameFriend_C")] AddGameFriendC = 10245,
    [pbr::OriginalName("AddGameFriend_S")] AddGameFriendS = 10246,
    [pbr::OriginalName("DeleteGameFriend_C")] DeleteGameFriendC = 10247,
    [pbr::OriginalName("DeleteGameFriend_S")] DeleteGameFriendS = 10248,
    /// <summary>
    /// 新手引导
    /// </summary>
    [pbr::OriginalName("GuideFinish_C")] GuideFinishC = 10251,
    [pbr::OriginalName("GuideFinish_S")] GuideFinishS = 10252,
    /// <summary>
    /// 后台GM命令
    /// </summary>
    [pbr::OriginalName("GM_C")] GmC = 20153,
    [pbr::OriginalName("GM_S")] GmS = 20154,
    /// <summary>
    /// 大数据上报 
    /// </summary>
    [pbr::OriginalName("TssReportData_C")] TssReportDataC = 10257,
    /// <summary>
    /// TssReportDataS is the even half of the 10257/10258 pair, following the same odd-then-even
    /// layout as the other pairs.
    /// </summary>
    [pbr::OriginalName("TssReportData_S")] TssReportDataS = 10258,
    [pbr::OriginalName("PushDeviceToken_C")] PushDeviceTokenC = 10279,
    [pbr::OriginalName("PushDeviceToken_S")] PushDeviceTokenS = 10280,
    [pbr::OriginalName("AvgClose_C")] AvgCloseC = 10283,
    [pbr::OriginalName("AvgClose_S")] AvgCloseS = 10284,
    [pbr::OriginalName("AvgRoleNameCheck_C")] AvgRoleNameCheckC = 10287,
    [pbr::OriginalName("AvgRoleNameCheck_S")] AvgRoleNameCheckS = 10288,
    [pbr::OriginalName("AvgRoleName_C")] AvgRoleNameC = 10289,
    [pbr::OriginalName("AvgRoleName_S")] AvgRoleNameS = 10290,
    [pbr::OriginalName("ResetChapter_C")] ResetChapterC = 10291,
    [pbr::OriginalName("ResetChapter_S")] ResetChapterS = 10292,
    /// <summary>
    /// The C# member name lowercases CG to Cg. The value pair 10293/10294 and the OriginalName
    /// string GetCG_C are what identify this message.
    /// </summary>
    [pbr::OriginalName("GetCG_C")] GetCgC = 10293,
    [pbr::OriginalName("GetCG_S")] GetCgS = 10294,
    [pbr::OriginalName("GetRomantic_C")] GetRomanticC = 10295,
    [pbr::OriginalName("GetRomantic_S")] GetRomanticS = 10296,
    [pbr::OriginalName("ToyGaCha_C")] ToyGaChaC = 10297,
    [pbr::OriginalName("ToyGaCha_S")] ToyGaChaS = 10298,
    [pbr::OriginalName("ToyGaChaPrizeBrowse_C")] ToyGaChaPrizeBrowseC = 10299,
    [pbr::OriginalName("ToyGaChaPrizeBrowse_S")] ToyGaChaPrizeBrowseS = 10300,
    [pbr::OriginalName("HomeRequest_C")] HomeRequestC = 10301,
    [pbr::OriginalName("HomeRequest_S")] HomeRequestS = 10302,
    [pbr::OriginalName("RequestPersonal_C")] RequestPersonalC = 10309,
    [pbr::OriginalName("RequestPersonal_S")] RequestPersonalS = 10310,
    [pbr::OriginalName("RequestUserInfo_C")] RequestUserInfoC = 10311,
    [pbr::OriginalName("RequestUserInfo_S")] RequestUserInfoS = 10312,
    [pbr::OriginalName("DailyTaskList_C")] DailyTaskListC = 10313,
    [pbr::OriginalName("DailyTaskList_S")] DailyTaskListS = 10314,
    [pbr::OriginalName("DailyTaskAward_C")] DailyTaskAwardC = 10315,
    [pbr::OriginalName("DailyTaskAward_S")] DailyTaskAwardS = 10316,
    [pbr::OriginalName("HouseRequest_C")] HouseRequestC = 10317,
    [pbr::OriginalName("HouseRequest_S")] HouseRequestS = 10318,
    [pbr::OriginalName("CharacterList_C")] CharacterListC = 10319,
    [pbr::OriginalName("CharacterList_S")] CharacterListS = 10320,
    [pbr::OriginalName("ChangeDecoration_C")] ChangeDecorationC = 10321,
    [pbr::OriginalName("ChangeDecoration_S")] ChangeDecorationS = 10322,
    [pbr::OriginalName("ProductListRequest_C")] ProductListRequestC = 10323,
    [pbr::OriginalName("ProductListRequest_S")] ProductListRequestS = 10324,
    [pbr::OriginalName("GetGameBagRequest_C")] GetGameBagRequestC = 10325,
    [pbr::OriginalName("GetGameBagRequest_S")] GetGameBagRequestS = 10326,
    [pbr::OriginalName("HouseAchievementRequest_C")] HouseAchievementRequestC = 10327,
    [pbr::OriginalName("HouseAchievementRequest_S")] HouseAchievementRequestS = 10328,
    [pbr::OriginalName("GetHouseAchievementAwardRequest_C")] GetHouseAchievementAwardRequestC = 10329,
    [pbr::OriginalName("GetHouseAchievementAwardRequest_S")] GetHouseAchievementAwardRequestS = 10330,
    [pbr::OriginalName("HouseGameRequest_C")] HouseGameRequestC = 10331,
    [pbr::OriginalName("HouseGameRequest_S")] HouseGameRequestS = 10332,
    [pbr::OriginalName("GetCardAwardRequest_C")] GetCardAwardRequestC = 10333,
    [pbr::OriginalName("GetCardAwardRequest_S")] GetCardAwardRequestS = 10334,
    [pbr::OriginalName("HouseAchievementSeeRequest_C")] HouseAchievementSeeRequestC = 10335,
    [pbr::OriginalName("HouseAchievementSeeRequest_S")] HouseAchievementSeeRequestS = 10336,
    [pbr::OriginalName("GetToyGachaBooks_C")] GetToyGachaBooksC = 10337,
    [pbr::OriginalName("GetToyGachaBooks_S")] GetToyGachaBooksS = 10338,
    [pbr::OriginalName("RealName_C")] RealNameC = 10339,
    [pbr::OriginalName("RealName_S")] RealNameS = 10340,
    [pbr::OriginalName("PayOrder_C")] PayOrderC = 10341,
    [pbr::OriginalName("PayOrder_S")] PayOrderS = 10342,
    [pbr::OriginalName("ShareBookRequest_C")] ShareBookRequestC = 10343,
    [pbr::OriginalName("ShareBookRequest_S")] ShareBookRequestS = 10344,
    [pbr::OriginalName("ShareInfoRequest_C")] ShareInfoRequestC = 10345,
    [pbr::OriginalName("ShareInfoRequest_S")] ShareInfoRequestS = 10346,
    [pbr::OriginalName("CurrLimitPurchase_C")] CurrLimitPurchaseC = 10347,
    [pbr::OriginalName("CurrLimitPurchase_S")] CurrLimitPurchaseS = 10348,
    [pbr::OriginalName("ModifyHeadImg_C")] ModifyHeadImgC = 10349,
    [pbr::OriginalName("ModifyHeadImg_S")] ModifyHeadImgS = 10350,
    /// <summary>
    /// FirstShareDone starts a new block at 10401. No member uses a value from 10351 to 10400, so
    /// the numbers in this block cannot be derived by counting on from the block above.
    /// </summary>
    [pbr::OriginalName("FirstShareDone_C")] FirstShareDoneC = 10401,
    [pbr::OriginalName("FirstShareDone_S")] FirstShareDoneS = 10402,
    [pbr::OriginalName("IsFirstShare_C")] IsFirstShareC = 10403,
    [pbr::OriginalName("IsFirstShare_S")] IsFirstShareS = 10404,
    [pbr::OriginalName("GetOperationsPage_C")] GetOperationsPageC = 10405,
    [pbr::OriginalName("GetOperationsPage_S")] GetOperationsPageS = 10406,
    [pbr::OriginalName("ContSignIn_C")] ContSignInC = 10407,
    [pbr::OriginalName("ContSignIn_S")] ContSignInS = 10408,
    /// <summary>
    /// LimitPurchaseSucC is 10409, but its _S partner on the next line is 10500, not 10409 + 1 =
    /// 10410. Code that finds a reply by adding one to the request id would get 10410 here, which
    /// no member uses.
    /// </summary>
    [pbr::OriginalName("LimitPurchaseSuc_C")] LimitPurchaseSucC = 10409,
    [pbr::OriginalName("LimitPurchaseSuc_S")] LimitPurchaseSucS = 10500,
    /// <summary>
    /// PreviewNewBook continues at 10501, directly after the 10500 taken by LimitPurchaseSucS. The
    /// 10501–10504 block therefore keeps the usual odd/even pairing.
    /// </summary>
    [pbr::OriginalName("PreviewNewBook_C")] PreviewNewBookC = 10501,
    [pbr::OriginalName("PreviewNewBook_S")] PreviewNewBookS = 10502,
    [pbr::OriginalName("GetLoginAdList_C")] GetLoginAdListC = 10503,
    /// <summary>
    /// Casting an integer with no matching member, such as 10410, to AvgBusiness does not fail in
    /// C#. Catch unknown ids with Enum.IsDefined or a switch default branch.
    /// </summary>
    [pbr::OriginalName("GetLoginAdList_S")] GetLoginAdListS = 10504,
  }

  #endregion

}
