using System.Collections.Generic;
using PB;
using UnityEngine;

/// <summary>
/// Book operations here are handled locally against ugcBookList and never call the network.
/// </summary>
public class UgcMakerBusiness
{
    public UgcMakerBusiness()  
    {
    
    }

    /// <summary>
    /// 请求Book操作
    /// </summary>
    /// <param name="book">Ugc Book Data</param>
    /// <param name="operate">Operate Type</param>
    /// <param name="callback"></param>
    public void RequestBookOperate(PB.PbUgcBookData book, PB.BookOperateType operate, BusinessDelegate callback)
    {
        BusinessResult result = new BusinessResult();
        result.isSuccess = true;
		 
		 // Saving assigns a BookId higher than any id already in the list, so each saved book
		 // gets its own id.
		 if(operate == BookOperateType.Save)
		 {
		 	book.BookId = 123;
		 	foreach(PbUgcBookData saved in Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.ugcBookList)
		 	{
		 		if(saved.BookId >= book.BookId)
		 			book.BookId = saved.BookId + 1;
		 	}
		 	result.data = book;
		 	Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.ugcBookList.Add(book);
		 }
		 else
		 {
		 	// Any operation other than Save replaces the first entry with a matching BookId, and
		 	// does nothing if no entry matches; the callback still reports success either way.
		 	List<PbUgcBookData> bookList = Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.ugcBookList;
		 	for(int i=0;i<bookList.Count;i++)
		 	{
		 		if(bookList[i].BookId == book.BookId)
		 		{
		 			bookList[i] = book;
		 			break;
		 		}
		 	}
		 	result.data = book;
		 }
		 
		 callback(result);
    }

    /// <summary>
    /// 请求更新Ugc Book 
    /// </summary>
    /// <param name="ugcBook"></param>
    /// <param name="callback"></param>
    public void RequestEditBook(PB.PbUgcBookData ugcBook, BusinessDelegate callback)
    {
        // The book is not stored or changed; this only reports success.
        BusinessResult result = new BusinessResult();
        result.isSuccess = true;

        callback(result);
    }

    /// <summary>
    /// 请求删除Book
    /// </summary>
    /// <param name="bookId"></param>
    /// <param name="callback"></param>
    public void RequestDeleteBook(int bookId, BusinessDelegate callback)
    {

    }

    /// <summary>
    /// 请求发布Book
    /// </summary>
    /// <param name="bookId"></param>
    /// <param name="callback"></param>
    public void ReleaseBook(int bookId, BusinessDelegate callback)
    {
        
    }
}
