/*
 * Groups the settings for starting a story read (book, chapter, save slot, read and cost type,
 * entry source) into one object handed to the playback helper.
 */
using PB;
using UnityEngine;

public class AvgPlayParam
{
    public string bookSeriesName;
    public int bookId;
    public int chapterId;
    public int saveIndex;
    public Callback<bool, string> callback;
    public string fromUi;
    public BookReadType readType;
    public CostType costType;
    public int ownerBookId;
    public int ownerChacracterId;
    public ExtraStoryType extraStoryType;
    public bool isFromGuideRegister;
    public EnterAvgSource enterAvgSource;
    /// <summary>
    /// Starts at -1 unless a caller sets it.
    /// </summary>
    public int lastReadStoryId = -1;
}
