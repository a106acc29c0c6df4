/*
 * Holds a book's identity and chapter list and moves them between memory and a JSON file under the
 * books root. LoadBook reads <root>/<folder>/<folder>.json and hands the text to LoadBookFromJson.
 * SaveBook serializes through MakeJsonData to that same path, so the keys on both sides must stay
 * in step. Every path here, including the global-data, name-data and prop-config files, is built
 * from BooksRootFolder plus folderName, so folderName must be set before any of them is used.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BookNode
{
    /// <summary>
    /// Chapters keep insertion order, and AddChapter adds without checking for a repeated
    /// chapterIndex.
    /// </summary>
    public List<ChapterData> chapterList = new List<ChapterData>();
    public string folderName;
    public string bookName;
    public string bookSeriesName;
    public int selfYYGIndex;

    public static string BooksRootFolder
    {
        get
        {
            //这里dataPath是Assets文件夹所在的位置 往上跳一个路径
            string ret = Path.Combine(Application.dataPath, "books");
            //路径中的\替换/
            ret = ret.Replace("\\", "/");
            //路径中的/client/AvgMaker/Assets替换
            ret = ret.Replace("/client/AvgMaker/Assets", string.Empty);
            // With a dataPath of D:/proj/client/AvgMaker/Assets, Combine gives
            // D:/proj/client/AvgMaker/Assets/books, and the replacement strips the segment to give
            // D:/proj/books. If dataPath lacks that segment, the books folder stays under Assets.
            return ret;
        }
    }

    public static BookNode CreateBook()
    {
        BookNode node = new BookNode();
        return node;
    }

    public static BookNode LoadBook(string folderName)
    {
        Singleton<EditorStatic>.Instance.InitBook(folderName);
        string bookFolder = Path.Combine(BooksRootFolder, folderName);
        // For the folder "hero" this gives <root>/hero/hero.json, the same name SaveBook writes.
        bookFolder = string.Format("{0}/{1}.json", bookFolder, folderName);

        // FileMode.Open throws when the file does not exist, so a missing book reaches the caller
        // as an exception.
        FileStream fs = new FileStream(bookFolder, FileMode.Open);
        StreamReader sr = new StreamReader(fs);
        string jsonStr = sr.ReadToEnd();
        sr.Close();
        return LoadBookFromJson(jsonStr);
    }

    public static BookNode LoadBookFromJson(string jsonString)
    {
        Hashtable hs = MiniJSON.jsonDecode(jsonString) as Hashtable;
        BookNode retNode = CreateBook();
        // folderName and bookName are indexed directly, so the file must contain both; the later
        // keys are optional and get defaults.
        retNode.folderName = hs["folderName"].ToString();
        retNode.bookName = hs["bookName"].ToString();
        retNode.bookSeriesName = ParseHelp.TryGetString(hs, "bookSeriesName", string.Empty);
        retNode.selfYYGIndex = ParseHelp.TryGetInt(hs, "selfYYGIndex", -1);
        // An empty or missing series name falls back to the folder name, so every loaded book has
        // a series name.
        if (string.IsNullOrEmpty(retNode.bookSeriesName))
        {
            retNode.bookSeriesName = retNode.folderName;
        }
        // The key is absent when a book was saved with no chapters, which leaves chapterList
        // empty.
        ArrayList chapterList = hs["chapterList"] as ArrayList;
        if (chapterList != null)
        {
            for (int i = 0; i < chapterList.Count; i++)
            {
                Hashtable ht = chapterList[i] as Hashtable;

                // chapterIndex is read as a string because MakeJsonData writes it with ToString.
                int index = int.Parse((ht["chapterIndex"] as string));
                string name = ht["chapterName"].ToString();

                ChapterData node = ChapterData.Create(index, name);
                retNode.AddChapter(node);
            }
        }
        return retNode;
    }

    public string BookGlobalDataFullPath
    {
        get
        {
            string fullPathStr = Path.Combine(BooksRootFolder, folderName);
            fullPathStr = string.Format("{0}/data_{1}.json", fullPathStr, folderName);
            return fullPathStr;
        }
    }

    public string NameGlobalDataFullPath
    {
        get
        {
            string fullPathStr = Path.Combine(BooksRootFolder, folderName);
            fullPathStr = string.Format("{0}/name_{1}.json", fullPathStr, folderName);
            return fullPathStr;
        }
    }

    public string PropConfigFullPath
    {
        get
        {
            string fullPathStr = Path.Combine(BooksRootFolder, folderName);
            fullPathStr = string.Format("{0}/propconfig_{1}.json", fullPathStr, folderName);
            return fullPathStr;
        }
    }

    public void AddChapter(ChapterData node)
    {
        chapterList.Add(node);
    }

    public string GetCurBookFolder()
    {
        string fullPathStr = Path.Combine(BooksRootFolder, folderName);
        return fullPathStr;
    }

    /// <summary>
    /// Matches by chapterIndex, not by list position, and returns false for an empty list.
    /// </summary>
    public bool HasChapter(int chapterIndex)
    {
        for (int i = 0; i < chapterList.Count; i++)
        {
            if (chapterList[i].chapterIndex == chapterIndex)
            {
                return true;
            }
        }
        return false;
    }

    public void SaveBook()
    {
        // Without a folder or a name no path can be formed, so saving logs an error and writes
        // nothing.
        if (string.IsNullOrEmpty(folderName) || string.IsNullOrEmpty(bookName))
        {
            Debug.LogError("无法保存!");
            return;
        }

        string bookFolder = Path.Combine(BooksRootFolder, folderName);
        if (!Directory.Exists(bookFolder))
        {
            Directory.CreateDirectory(bookFolder);
        }
        string fileName = Path.Combine(bookFolder, string.Format("{0}.json", folderName));

        string jsonString = MiniJSON.jsonEncode(MakeJsonData());
        // FileMode.Create overwrites any earlier save with the full current state.
        FileStream fs = new FileStream(fileName, FileMode.Create);
        StreamWriter sw = new StreamWriter(fs);
        sw.Write(jsonString);
        sw.Close();
    }

    /// <summary>
    /// Copies data_template.json and name_template.json from the books root into this book's data_
    /// and name_ files, overwriting them. FileStream does not create folders, so the book folder
    /// must already exist, for example after SaveBook has run.
    /// </summary>
    public void CreateAndSaveGlobalData()
    {
        //Global
        string datasFile = Path.Combine(BooksRootFolder, "data_template.json");

        string content = File.ReadAllText(datasFile);
        FileStream fs = new FileStream(BookGlobalDataFullPath, FileMode.Create);
        StreamWriter sw = new StreamWriter(fs);
        sw.Write(content);
        sw.Close();

        string namedatasFile = Path.Combine(BooksRootFolder, "name_template.json");

        content = File.ReadAllText(namedatasFile);
        fs = new FileStream(NameGlobalDataFullPath, FileMode.Create);
        sw = new StreamWriter(fs);
        sw.Write(content);
        sw.Close();
    }

    private Hashtable MakeJsonData()
    {
        Hashtable hsRet = new Hashtable();
        hsRet.Add("folderName", folderName);
        hsRet.Add("bookName", bookName);
        hsRet.Add("bookSeriesName", bookSeriesName);
        hsRet.Add("selfYYGIndex", selfYYGIndex.ToString());
        // With no chapters the chapterList key is left out entirely, and LoadBookFromJson reads
        // that as an empty list.
        if (chapterList.Count > 0)
        {
            ArrayList chapterArray = new ArrayList();
            for (int i = 0; i < chapterList.Count; i++)
            {
                ChapterData node = chapterList[i];
                Hashtable hsItem = new Hashtable();
                hsItem.Add("chapterIndex", node.chapterIndex.ToString());
                hsItem.Add("chapterName", node.chapterName);
                chapterArray.Add(hsItem);
            }
            hsRet.Add("chapterList", chapterArray);
        }
        return hsRet;
    }
}
