/*
 * Holds four strings for a book banner; the constructor stores them as given, with the title
 * argument going into titleContent.
 */
using UnityEngine;

public class BookBannerAsset
{
    public string assetName;
    public string bookStrId;
    public string description;
    public string titleContent;

    public BookBannerAsset(string assetName, string bookStrId, string description, string title)
    {
        this.assetName = assetName;
        this.bookStrId = bookStrId;
        this.description = description;
        this.titleContent = title;
    }

}
