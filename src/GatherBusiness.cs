/*
 * Requests an actor's home data, a collection item, and a change to a collection item's new flag.
 * Each request stores a callback that its response handler calls after parsing. Network errors are
 * logged and server error codes are prompted through DoErrorCode, and in both cases the callback
 * is not called. Only the latest callback for each request type is kept.
 */
using System;
using UnityEngine;
using PB;

public class GatherBusiness {

    private Callback<PB.ActorHomeRet> ActorHomeReturn;
	private Callback<PB.GetCollectionRet> getCollectionReturn;
	private Callback<PB.SetNewRet> setNewReturn;
	
	/// <summary>
	/// The callback defaults to null, so the request can be sent without one; the reply is then
	/// parsed and dropped.
	/// </summary>
	public void RequestActorHome(int bookId, int charactorId ,Callback<PB.ActorHomeRet> callback = null)
    {
        this.ActorHomeReturn = callback;       
        
        PB.ActorHome request = new PB.ActorHome();
        request.CharacterId = charactorId;
        request.BookId = bookId;
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.ActorHomeC.GetHashCode(),request,this.OnRequestActorHomeFinish);        
    }
    private void OnRequestActorHomeFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }       

        PB.ActorHomeRet data = PB.ActorHomeRet.Parser.ParseFrom(result.bodyData);
        
        if (this.ActorHomeReturn != null)
        {
            this.ActorHomeReturn(data);
        }       
    }

    public void RequestGetCollection(int charId, ItemType type, int collectionId, Callback<PB.GetCollectionRet> callback)
    {
        this.getCollectionReturn = callback;

        PB.GetCollection request = new PB.GetCollection();
        request.CharacterId = charId;
        request.CollectionType = type;
        request.CollectionId = collectionId;
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.GetCollectionC.GetHashCode(), request, this.OnRequestGetCollectionFinish);
    }
    private void OnRequestGetCollectionFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }

        PB.GetCollectionRet data = PB.GetCollectionRet.Parser.ParseFrom(result.bodyData);

        // Every successful reply updates the global unreceived-collection flag before the callback
        // runs.
        Singleton<GameDataMgr>.Instance.IsHasUnReceivedCollection = data.CollectionIsRed;

        if (this.getCollectionReturn != null)
        {
            this.getCollectionReturn(data);
        }
    }

    public void RequestSetNew(int charId, ItemType type, int collectionId, Callback<PB.SetNewRet> callback)
    {
        this.setNewReturn = callback;

        PB.SetNew request = new PB.SetNew();
        request.CharacterId = charId;
        request.CollectionType = type;
        request.CollectionId = collectionId;
        // Unlike the other two requests, this one passes false as a fourth argument to Request.
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.SetNewC.GetHashCode(), request, this.OnRequestSetNewFinish,false);
    }
    private void OnRequestSetNewFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }

        PB.SetNewRet data = PB.SetNewRet.Parser.ParseFrom(result.bodyData);

        if (this.setNewReturn != null)
        {
            this.setNewReturn(data);
        }
    }

   

    void DoErrorCode(MsgResponse error)
    {
        // Two codes use localized texts from the string table; any other code passes an empty
        // string to PromptMessage.
        switch ((ErrorCode)error.errorCode)
        {
            case ErrorCode.KeyShortage:
                MsgResponse_Extend.PromptMessage(error, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_002"), "GatherBusiness");
                break;
            case ErrorCode.DiamondShortage:
                MsgResponse_Extend.PromptMessage(error, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_001"), "GatherBusiness");
                break;
            default:
                MsgResponse_Extend.PromptMessage(error, String.Empty, "GatherBusiness");
                break;
        }
    }

}
