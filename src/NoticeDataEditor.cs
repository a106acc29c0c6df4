using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class NoticeDataEditor : MonoBehaviour
{
    [HideInInspector, SerializeField] private string title;

    [HideInInspector, SerializeField] [TextArea(3, 10)]
    private string content;

    [HideInInspector, SerializeField] private string strTime;
    /// <summary>
    /// Not serialized; recomputed on each CreateJsonConfig call and set to -1 when no time is
    /// given.
    /// </summary>
    private int timeStamp = -1;

    public UINotice uiNotice
    {
        // Searched anew on every access, so the first UINotice found is the one used.
        get { return FindObjectOfType<UINotice>(); }
    }

    public string Title
    {
        get { return title; }
        set
        {
            title = value;
            uiNotice.textTitle.text = value;
        }
    }

    public string Content
    {
        get { return content; }
        set
        {
            content = value;
            uiNotice.textContent.text = value;
        }
    }

    public string StrTime
    {
        get { return strTime; }
        set
        {
            strTime = value;
        }
    }

    public void CreateJsonConfig()
    {
        if (!string.IsNullOrEmpty(strTime))
        {
            // DateTime.Parse throws FormatException on text it cannot read.
            DateTime dateTime = DateTime.Parse(strTime);
            timeStamp = GameTimeMgr.ConvertStampToDateTime(dateTime);
        }
        else
        {
            timeStamp = -1;
        }
        
        var model = new AppAnnouncement()
        {
            timeStr = strTime,
            timeStamp = timeStamp,
            // "0" is the entry UINotice shows on any channel without its own.
            announcement = new Dictionary<string, Announcement> { { "0", new Announcement { title = title, content = content } } }
        };
        
        var json = Unicode2String(JsonConvert.SerializeObject(model));
        Debug.Log(json);
    }
    
    public static string Unicode2String(string source)
    {
        Regex reg = new Regex(@"(?i)\\[uU]([0-9a-f]{4})");
        return reg.Replace(source, m => ((char) Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
    }
}
