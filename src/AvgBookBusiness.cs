/*
 * Sends the AVG reading requests (book reread, chapter reread, normal read and extra story) and
 * the save-slot change and purchase requests. For the reading requests, the reply is loaded into
 * AvgStoryCtrl, EditorStatic and GameDataMgr before the caller's callback runs. Each request
 * stores its parameters and callback in fields that only the matching completion handler reads
 * back. A second request of the same kind sent before the reply overwrites them, and
 * bookSeriesName is shared by all reading requests. On a server error, reading handlers show a
 * prompt and pass null to the callback, while save handlers only prompt. Handlers that check for
 * network errors log them and return without running the callback.
 */
using System;

public class AvgBookBusiness
{
    /// <summary>
    /// Written by every reading request and read later by PrepareAvgPlayData, so it always holds
    /// the series name of the most recent reading request.
    /// </summary>
    private String bookSeriesName;
    
    /// <summary>
    /// 请求阅读图书(请求查看书籍的某一个章节)
    /// </summary>
    private Callback<PB.BookRereadRet> BookRereadReturn;
    private int RereadBookId;
    private int RereadSaveIndex;
    private int RereadBookAtChapter;
    /// <summary>
    /// Only the book id and source go to the server; chapter and save index stay on the client and
    /// are used when the reply is loaded into the story controller.
    /// </summary>
    public void RequestBookReread(int bookId, int atChapter, int saveIndex, String bookSeriesName, PB.EnterAvgSource enterSource, Callback<PB.BookRereadRet> callback = null)
    {
        this.bookSeriesName = bookSeriesName;
        this.BookRereadReturn = callback;
        this.RereadBookId = bookId;
        this.RereadBookAtChapter = atChapter;
        this.RereadSaveIndex = saveIndex;

        PB.BookReread proto = new PB.BookReread();
        proto.BookId = bookId;
        proto.Source = enterSource;
        NetworkMgr.Instance.Request((int)PB.AvgBusiness.BookRereadC, proto, OnRequestBookRereadFinish);
    }
    private void OnRequestBookRereadFinish(MsgResponse result) 
    {
        if (result.isNetError)
        {
            UnityEngine.Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            if (this.BookRereadReturn != null)
            {
                this.BookRereadReturn(null);
            }
            return;
        }
        PB.BookRereadRet retData = PB.BookRereadRet.Parser.ParseFrom(result.bodyData);
        // Play data is prepared before the callback, so the callback already sees AvgStoryCtrl
        // filled for this book. The BookRet payload is a ReadBookRet and goes through the same
        // loading path as a normal read.
        PrepareAvgPlayData(this.RereadBookId,this.RereadSaveIndex, this.RereadBookAtChapter,retData.BookRet,false);
        if (this.BookRereadReturn != null)
        {
            this.BookRereadReturn(retData);
        }
        //BI打点
        Singleton<BIService>.Instance.ReReadBook(this.RereadBookId, this.RereadBookAtChapter);
    }

    /// <summary>
    /// 请求阅读章节()
    /// </summary>
    private Callback<PB.ChapterRereadRet> ChapterRereadReturn;
    private int RereadChapterBookId;
    private int RereadChapterSaveIndex;
    private int RereadChapterId;
    /// <summary>
    /// costType defaults to Key and is sent as MoneyType. The chapter id is sent to the server and
    /// also becomes the chapter index passed to PrepareAvgPlayData.
    /// </summary>
    public void RequestChapterReread(int bookId, int chapterId, int saveIndex, String bookSeriesName, PB.EnterAvgSource enterSource, Callback<PB.ChapterRereadRet> callback = null,PB.CostType costType = PB.CostType.Key)
    {
        this.bookSeriesName = bookSeriesName;
        this.ChapterRereadReturn = callback;
        this.RereadChapterBookId = bookId;
        this.RereadChapterSaveIndex = saveIndex;
        this.RereadChapterId = chapterId;

        PB.ChapterReread proto = new PB.ChapterReread();
        proto.BookId = bookId;
        proto.ChapterId = chapterId;
        proto.MoneyType = costType;
        proto.Source = enterSource;
        NetworkMgr.Instance.Request((int)PB.AvgBusiness.ChapterRereadC, proto, OnRequestChapterRereadFinish);
    }
    private void OnRequestChapterRereadFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            UnityEngine.Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            if (this.ChapterRereadReturn != null)
            {
                this.ChapterRereadReturn(null);
            }
            return;
        }
        PB.ChapterRereadRet retData = PB.ChapterRereadRet.Parser.ParseFrom(result.bodyData);
        // Passed with isExtraStory false, so the play parameters mark this as an ordinary AVG
        // source.
        PrepareAvgPlayData(this.RereadChapterBookId,this.RereadChapterSaveIndex, this.RereadChapterId,retData.BookRet, false);
        if (this.ChapterRereadReturn != null)
        {
            this.ChapterRereadReturn(retData);
        }
        //BI打点
        Singleton<BIService>.Instance.ReReadChapter(this.RereadChapterBookId, this.RereadChapterId);
    }

    /// <summary>
    /// 阅读图书
    /// </summary>
    private Callback<PB.ReadBookRet> ReadAvgBookReturn;
    private int ReadBookId;
    private int ReadBookSaveIndex;
    private int ReadBookChapterIndex;
    /// <summary>
    /// chapter is sent as ChapterId and reused unchanged as the chapter index for the story
    /// controller. lastReadStoryId and saveIndex are forwarded as given.
    /// </summary>
    public void RequestReadAvgBook(int bookId, int chapter, int lastReadStoryId, int saveIndex, String bookSeriesName, PB.EnterAvgSource enterSource, Callback<PB.ReadBookRet> callback = null, PB.CostType costType = PB.CostType.Key)
    {
        this.bookSeriesName = bookSeriesName;
        this.ReadAvgBookReturn = callback;
        this.ReadBookId = bookId;
        this.ReadBookSaveIndex = saveIndex;
        this.ReadBookChapterIndex = chapter;

        PB.ReadBook proto = new PB.ReadBook();
        proto.BookId = bookId;
        proto.ChapterId = chapter;
        proto.LastStoryId = lastReadStoryId;
        proto.SaveIndex = saveIndex;
        proto.MoneyType = costType;
        proto.Source = enterSource;
        NetworkMgr.Instance.Request((int)PB.AvgBusiness.ReadBookC, proto, OnRequestReadAvgBookFinish);
    }
    private void OnRequestReadAvgBookFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            UnityEngine.Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            if (this.ReadAvgBookReturn != null)
            {
                this.ReadAvgBookReturn(null);
            }
            return;
        }
        PB.ReadBookRet retData = PB.ReadBookRet.Parser.ParseFrom(result.bodyData);
        // Unlike the reread handlers, the reply here is itself a ReadBookRet, so it is passed
        // straight through. No BI event is sent on this path.
        PrepareAvgPlayData(this.ReadBookId, this.ReadBookSaveIndex, this.ReadBookChapterIndex,retData, false);
        if (ReadAvgBookReturn != null)
        {
            ReadAvgBookReturn(retData);
        }
    }

    /// <summary>
    /// 修改书的存档
    /// </summary>
    private Callback<PB.ChangeSaveRet> chgBookSaveCallback;
    /// <summary>
    /// Only changes the active save slot on the server; no play data is loaded, and on a server
    /// error the callback is not run.
    /// </summary>
    public void RequestChgBookSave(int bookId,int index ,Callback<PB.ChangeSaveRet> callback)
    {
        this.chgBookSaveCallback = callback;
        PB.ChangeSave proto = new PB.ChangeSave();
        proto.BookId = bookId;
        proto.SaveIndex = index;
        NetworkMgr.Instance.Request((int)PB.AvgBusiness.ChangeSaveC, proto, OnRequestChgBookSaveFinished);
    }
    private void OnRequestChgBookSaveFinished(MsgResponse result)
    {
        if (result.isNetError)
        {
            UnityEngine.Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        PB.ChangeSaveRet retData = PB.ChangeSaveRet.Parser.ParseFrom(result.bodyData);
        if (chgBookSaveCallback != null)
        {
            this.chgBookSaveCallback(retData);
        }
    }
    /// <summary>
    /// 购买存档
    /// </summary>
    private Callback<PB.BuySaveRet> buySaveCallback;
    /// <summary>
    /// Only the book id is placed in the request message.
    /// </summary>
    public void RequestBuySave(int bookId,int index, Callback<PB.BuySaveRet> callback)
    {
        this.buySaveCallback = callback;
        PB.BuySave proto = new PB.BuySave();
        proto.BookId = bookId;
        NetworkMgr.Instance.Request((int)PB.AvgBusiness.BuySaveC, proto, OnRequestBuySaveFinish);
    }
    private void OnRequestBuySaveFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            UnityEngine.Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        PB.BuySaveRet retData = PB.BuySaveRet.Parser.ParseFrom(result.bodyData);
        if (buySaveCallback != null)
        {
            this.buySaveCallback(retData);
        }
    }

    /// <summary>
    /// 阅读书对应的额外故事
    /// </summary>
    private Callback<PB.ReadBookRet> extraReadCallback;
    PB.ExtraStoryType storyType;
    int ownerBookId;
    int ownerChacracterId;
    /// <summary>
    /// Uses the same ReadBookC command as a normal read, with LastStoryId fixed at -1 and no save
    /// index or money type set. The requested bookId and chapterId are sent but not kept; the owner
    /// ids and story type are stored for the reply.
    /// </summary>
    public void RequestReadExtraStory(int ownerBookId,int ownerChacracterId, int bookId, int chapterId, PB.ExtraStoryType storyType, string bookSeriesName, PB.EnterAvgSource enterSource,Callback<PB.ReadBookRet> callback)
    {
        UnityEngine.Debug.LogWarning("网络请求阅读额外故事---->>>");
        this.ownerBookId = ownerBookId;
        this.ownerChacracterId = ownerChacracterId;
        this.bookSeriesName = bookSeriesName;
        this.extraReadCallback = callback;
        this.storyType = storyType;

        PB.ReadBook proto = new PB.ReadBook();
        proto.BookId = bookId;
        proto.ChapterId = chapterId;
        proto.LastStoryId = -1;
        proto.Source = enterSource;
        NetworkMgr.Instance.Request((int)PB.AvgBusiness.ReadBookC, proto, OnRequestExtraStoryFinish);
    }
    private void OnRequestExtraStoryFinish(MsgResponse result)
    {
        // This handler starts with the error-code check, and a server error passes null to the
        // callback as in the other reading handlers.
        UnityEngine.Debug.LogWarning("网络请求阅读额外故事----<<<");
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            if(extraReadCallback != null)
            {
                extraReadCallback(null);
            }
            return;
        }
        PB.ReadBookRet retData = PB.ReadBookRet.Parser.ParseFrom(result.bodyData);

        // The owner book id is used in place of the requested book id, with save index and chapter
        // index both set to 1. isExtraStory true makes PrepareAvgPlayData record the story type
        // and owner character.
        PrepareAvgPlayData(ownerBookId, 1, 1, retData, true);

        if (extraReadCallback != null)
        {
            extraReadCallback(retData);
        }
    }

    /// <summary>
    /// Rebuilds all client state for one story play from a ReadBookRet. It clears AvgStoryCtrl
    /// first so data from an earlier story cannot mix in, then sets book info using the shared
    /// bookSeriesName and the reply's theme id. It loads story, option, cloth and ending data,
    /// fills the editor and game-data managers from server lists and descriptors, and replaces
    /// bookPlayParam. Event clues are checked last, once everything else is in place.
    /// </summary>
    void PrepareAvgPlayData(int bookId, int saveIndex, int chapterIndex, PB.ReadBookRet retData,bool isExtraStory)
    {
        Singleton<AvgStoryCtrl>.Instance.ClearData();
        var themeItem = retData.Theme;
        Singleton<AvgStoryCtrl>.Instance.SetBookInfo(bookId, saveIndex, chapterIndex, bookSeriesName, themeItem.ThemeId);
        Singleton<AvgStoryCtrl>.Instance.bookName = retData.BookName;
        Singleton<AvgStoryCtrl>.Instance.chapterName = retData.ChapterName;
        Singleton<AvgStoryCtrl>.Instance.AddStoryData(retData.StoryPlay.StoryList);
        // The purchased option is optional in the reply and is only added when present.
        if (retData.StoryPlay.PurchasedOpt != null)
            Singleton<AvgStoryCtrl>.Instance.AddPurchasedOption(retData.StoryPlay.PurchasedOpt);
        Singleton<AvgStoryCtrl>.Instance.SetHasStartedGame(retData.StoryPlay.HasStartGame);
        Singleton<AvgStoryCtrl>.Instance.SetChgedCharacterCloth(retData.ClothList);
        Singleton<AvgStoryCtrl>.Instance.SetFirstStoryId(retData.StoryPlay.StoryId);
        // Two overloads: this one takes the ending prefabs, scenes and elements from the reply's
        // top level, and the next one takes the ending scene and element id lists from StoryPlay.
        Singleton<AvgStoryCtrl>.Instance.SetPreviewResultData(retData.EndingBasePerfab, retData.EndingSceneList, retData.EndingCommPerfab, retData.ButtonName, retData.EndingElemList, retData.EndingElemCommPerfab);
        Singleton<AvgStoryCtrl>.Instance.SetPreviewResultData(retData.StoryPlay.EndingSceneIdList, retData.StoryPlay.EndingElemIdList);

        //初始化编辑器静态类数据
        Singleton<EditorStatic>.Instance.InitChapterFormServer(retData.CharacterList);
        Singleton<EditorStatic>.Instance.InitPlayerFormServer(retData.PlayerList);
        Singleton<EditorStatic>.Instance.InitClothesFormServer(retData.ClothesList);

        // Values from the player's story progress are loaded here; the configuration descriptors
        // sent with the reply follow just below.
        GameDataMgr.Instance.gData.InitGDataFromS(retData.StoryPlay.GDataValueList);
		GameDataMgr.Instance.gName.InitGNameFromS(retData.StoryPlay.GNameValueList);
        GameDataMgr.Instance.coinItemMgr.RefreshItemCoins(retData.StoryPlay.CoinItemList);

        //web端下发故事数值配置
        GameDataMgr.Instance.gData.InitWithJson(retData.GDataDesc);
        GameDataMgr.Instance.gName.TestInit(retData.GNameDesc);
        GameDataMgr.Instance.gTipsMgr.InitFormServer(retData.GTips);

        Singleton<AvgStoryCtrl>.Instance.isChapterReRead = retData.IsCanSkip;     //是否允许重读

        //设置播放参数,目前主要用于主界面播放不同来源 之类控制
        if (isExtraStory == false)
        {
			// A new BookPlayParam is created on every call, so no field from a previous play
			// survives. In the normal case extraStoryType and the extra-story owner fields keep
			// their defaults.
			GameDataMgr.Instance.bookPlayParam = new BookPlayParam();
			GameDataMgr.Instance.bookPlayParam.source = BookSouce.AVG;
			GameDataMgr.Instance.bookPlayParam.playModel = PlayModel.Normal;
			GameDataMgr.Instance.bookPlayParam.bookId = bookId;
        }
        else
        {
			GameDataMgr.Instance.bookPlayParam = new BookPlayParam();
			GameDataMgr.Instance.bookPlayParam.source = BookSouce.ExtraStory;
			GameDataMgr.Instance.bookPlayParam.playModel = PlayModel.Normal;
			GameDataMgr.Instance.bookPlayParam.extraStoryType = storyType;
			// In the extra-story case this bookId is the owner book id, so bookId and
			// extraStoryAboutBook hold the same value.
			GameDataMgr.Instance.bookPlayParam.bookId = bookId;
			GameDataMgr.Instance.bookPlayParam.extraStoryAboutBook = bookId;
			GameDataMgr.Instance.bookPlayParam.extraStoryAboutCharacter = ownerChacracterId;
        }
        Singleton<AvgStoryCtrl>.Instance.CheckEventClue();
    }

    /// <summary>
    /// 处理错误码
    /// </summary>
    private void DoErrorCode(MsgResponse error)
    {
        // Maps known error codes to prompts through the response: key and diamond shortages use
        // localized text keys, and the others use fixed text. Any code not listed passes an empty
        // string to PromptMessage.
        switch ((PB.ErrorCode)error.errorCode)
        {
            case PB.ErrorCode.KeyShortage:
                error.PromptMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_002"), "AvgBookBusiness");
                break;
            case PB.ErrorCode.DiamondShortage:
                error.PromptMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_001"), "AvgBookBusiness");
                break;
            case PB.ErrorCode.AvgBookNotAuthorized:
                error.PromptMessage("图书没有权限", "AvgBookBusiness");
                break;
            case PB.ErrorCode.AvgChapterNotAuthorized:
                error.PromptMessage("章节没有权限", "AvgBookBusiness");
                break;
            case PB.ErrorCode.AvgIllegalBookId:
                error.PromptMessage("不存在的图书id", "AvgBookBusiness");
                break;
            case PB.ErrorCode.InternalError:
                error.PromptMessage("当前网络状态不佳", "AvgBookBusiness");
                break;
            case PB.ErrorCode.IllegalRequest:
                error.PromptMessage("当前网络状态不佳...", "AvgBookBusiness");
                break;
            case PB.ErrorCode.AvgErrorSave:
                error.PromptMessage("没有权限开启的存档", "AvgBookBusiness");
                break;
            default:
                error.PromptMessage(string.Empty, "AvgBookBusiness");
                break;
        }
    }
}
