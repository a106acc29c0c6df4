/*
 * Holds static game tables loaded from CSV files and answers lookups on them. Init starts a
 * coroutine that loads the language, loading-tip, guide-step and guide-group tables one after
 * another. Each goes through readFile, which gets the file bytes and hands them to a handler. The
 * handler parses the bytes with InitTableWithBuffer and fills a map or list. IsInitFinish turns
 * true only after all four tables. The getters then read those collections and fall back to the
 * key, an empty string or null when nothing matches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beebyte.Obfuscator;
using Newtonsoft.Json;
using UnityEngine;
using Csv;
using Csv.Serialization;
using guide;

[Skip]
public class StaticDataMgr : UnitySingleton<StaticDataMgr>
{
    //是否已经初始化
    private bool initFinish = false;
    public bool IsInitFinish { get { return initFinish; } }

    /// <summary>
    /// IsInitFinish reads false until the tables below (language, loading tips, guide steps and
    /// guide groups) are parsed.
    /// </summary>
    public void Init() {
        // The flag is reset first, so a repeated Init reports unfinished until the new pass
        // completes.
        initFinish = false;
        // The coroutine is started by its name string, so renaming InitCo breaks this call without
        // a compile error.
        StartCoroutine("InitCo");
    }

    private IEnumerator InitCo()
    {
        // Language, loading tips, guide steps, guide groups, in that order; each null yield adds one
        // frame between steps.
        yield return InitLanguageCo();
        yield return null;
        yield return InitLoadingTipseCo();
        yield return null;
        yield return InitGuideStepCo();
        yield return null;
        yield return InitGuideGroupCo();
        yield return null;

        initFinish = true;
        // This stops every coroutine on this component, not only InitCo.
        StopAllCoroutines();
    }

    // ============================================================static表配置=
    // 多语言
    private IEnumerator InitLanguageCo() {
        // readFile calls the handler before it ends, so the table is filled when this yield
        // returns.
        yield return readFile("language", HandleLanguageBuffer);
        yield return null;
    }
    // 加载界面tips表
    private IEnumerator InitLoadingTipseCo() {
        yield return readFile("loadingTips", HandleLoadingTipsBuffer);
        yield return null;
    }
    // 指引步骤表
    private IEnumerator InitGuideStepCo() {
        yield return readFile("guideStep", HandleGuideStepBuffer);
        yield return null;
    }
    // 指引组表
    private IEnumerator InitGuideGroupCo() {
        yield return readFile("guideGroup", HandleGuideGroupBuffer);
        yield return null;
    }

    // ============================================================文本处理=
    // 多语言
    private Dictionary<string, string> mLanguageCn = new Dictionary<string, string>();
    private void HandleLanguageBuffer(byte[] buffer) {
        // Clearing first makes a reload replace the table instead of appending to it.
        // Dictionary.Add throws on a duplicate or null key, so later rows are not loaded.
        mLanguageCn.Clear();
        List<SALanguage> languageList = InitTableWithBuffer<SALanguage>(buffer);
        for (int i = 0; i < languageList.Count; i++) {
            SALanguage language = languageList[i];
            mLanguageCn.Add(language.key, language.cn);
        }
    }
    // 加载界面tips
    private List<string> loadingTips = new List<string>();
    private void HandleLoadingTipsBuffer(byte[] buffer) {
        loadingTips.Clear();
        List<SALoadingTip> loadingTipList = InitTableWithBuffer<SALoadingTip>(buffer);
        for (int i = 0; i < loadingTipList.Count; i++) {
            loadingTips.Add(loadingTipList[i].content);
        }
    }
    // 指引步骤表
    private Dictionary<int, GuideStep> guideStepMap = new Dictionary<int, GuideStep>();
    private void HandleGuideStepBuffer(byte[] buffer) {
        guideStepMap.Clear();
        List<GuideStep> guideStepList = this.InitTableWithBuffer<GuideStep>(buffer);
        for(int i = 0; i < guideStepList.Count; ++i) {
            // Keyed by Id; a repeated Id throws, as in the language table.
            guideStepMap.Add(guideStepList[i].Id, guideStepList[i]);
        }
    }
    // 指引组表
    private List<GuideGroup> guideGroupList = new List<GuideGroup>();
    private void HandleGuideGroupBuffer(byte[] buffer) {
        guideGroupList.Clear();
        List<GuideGroup> guideGroups = this.InitTableWithBuffer<GuideGroup>(buffer);
        // File row order is kept, and GetGuideGroupList returns it unchanged.
        guideGroupList.AddRange(guideGroups);
    }

    // ============================================================读取文件=
    private IEnumerator readFile(string fileName, Callback<byte[]> callback) {
        string csvFolder = AppLove.Instance.patchSystem.GetStaticDataDir();
        // An empty patch folder means the CSV sits in StreamingAssets. On Android that is inside
        // the package, where File cannot read, so it is fetched through WWW instead.
        if (Application.platform == RuntimePlatform.Android && string.IsNullOrEmpty(csvFolder)) {
            string filePath = Path.Combine(BundleUtil.CsvStreamingAssetFolder, string.Format("{0}.csv", fileName));
            WWW www = new WWW(filePath);
            yield return www;
            if (www.isDone) {
                callback(www.bytes);
                www.Dispose();
            } else {
                LoveLog.Error(LoveLogTag.StartGame, "[StaticDataMgr]read static Error!" + filePath);
            }
        } else {
            // Other platforms, and Android with a patch folder, read straight from disk, falling
            // back to the StreamingAssets CSV folder.
            if (string.IsNullOrEmpty(csvFolder))
                csvFolder = BundleUtil.CsvStreamingAssetFolder;

            string filePath = Path.Combine(csvFolder, string.Format("{0}.csv", fileName));
            // A missing file is only logged. The handler is not called, so the previous table
            // contents stay and loading moves on to the next table.
            if (File.Exists(filePath)) {
                var buffer = File.ReadAllBytes(filePath);
                callback(buffer);
            } else {
                LoveLog.Error(LoveLogTag.StartGame, "[StaticDataMgr]read static Error!" + filePath);
            }
        }
        yield return null;
    }

    /// <summary>
    /// Parses CSV bytes into objects of type T. Row 1 gives the column names, rows 0 and 2 are
    /// skipped, and each row from 3 on becomes one object. For example, five kept rows give headers
    /// from the second row and two objects.
    /// </summary>
    private List<T> InitTableWithBuffer<T>(byte[] buffer) where T : new() {
        var dataTable = new List<List<string>>();
        var rowData = new List<string>();
        using (var stream = new MemoryStream(buffer))
        {
            var reader = new CsvFileReader(stream, Encoding.UTF8);
            while (reader.ReadRow(rowData))
            {
                // Rows with an empty first cell are dropped before indexing, so they never shift
                // the header row.
                if (!string.IsNullOrEmpty(rowData[0]))
                    dataTable.Add(rowData);
                // ReadRow fills the list it is given, so a new list is needed for each row.
                // Otherwise every stored row would be the same object.
                rowData = new List<string>();
            }
        }
        // With fewer than three kept rows there is no header, so it logs and returns an empty
        // list, and the handler leaves its table empty.
        if (dataTable.Count < 3)
        {
            Debug.LogFormat("InitTableWithBuffer {0} failed: rows count {1} < 3, buffer: {2}",
                    typeof(T), dataTable.Count, buffer.Length);
            return new List<T>();
        }
        
        var serializer = new CsvSerializer<T>();
        var data = serializer.Deserialize(dataTable[1], dataTable.GetRange(3, dataTable.Count - 3));
        return data;
    }

    // 多语言key转value
    public string GetTextWithLanguageKey(string key) {
        string text;
        // An unknown key comes back unchanged, so a missing translation shows the key itself.
        if (mLanguageCn.TryGetValue(key, out text))
            return text;

        return key;
    }
    // 多语言key转value
    public string GetTextWithLanguageKey(string key, params object[] args)
    {
        try
        {
            string text;
            var keyValid = mLanguageCn.TryGetValue(key, out text);
            // The translation, or the key when none exists, is the format string. For example, "Lv
            // {0}" with args 5 gives "Lv 5".
            return string.Format(keyValid ? text : key, args);
        }
        catch (Exception ex)
        {
            // A format error, such as {1} with only one arg, or a null key is logged with the args
            // as JSON. The raw key is then returned.
            Debug.LogErrorFormat("GetTextWithLanguageKey failed, key: {0}, args: {1}, Exception: {2}",
                key, Newtonsoft.Json.JsonConvert.SerializeObject(args), ex);
        }
        return key;
    }

    // 加载界面tip
    public string GetLoadingTips() {
        // The integer Random.Range excludes its upper bound. With no tips, Range(0, 0) returns 0,
        // and the Count check turns that into an empty string.
        int randomIndex = UnityEngine.Random.Range(0, loadingTips.Count);
        return loadingTips.Count > randomIndex ? loadingTips[randomIndex] : string.Empty;
    }

    public GuideStep GetGuideStep(int stepId) {
        GuideStep step = null;
        // TryGetValue sets step to null on a miss, so an unknown ID returns null.
        guideStepMap.TryGetValue(stepId, out step);
        return step;
    }

    public List<GuideGroup> GetGuideGroupList() {
        // Returns the stored list itself, so callers that change it change the table.
        return guideGroupList;
    }

    // ==============================================================appPack==

    // 所有背景
    Dictionary<int, SAAvgBg> mAvgBgMap = new Dictionary<int, SAAvgBg>();
    // 背景
    public SAAvgBg GetAvgBgWithId(int id) {
        SAAvgBg temp = null;
        mAvgBgMap.TryGetValue(id, out temp);
        return temp;
    }

    /// <summary>
    /// Scans every background and keeps those matching both type fields; the order follows
    /// dictionary enumeration.
    /// </summary>
    public List<SAAvgBg> GetAvgBgListWith(int ugcBgFirstType, int ugcBgSecondType) {
        List<SAAvgBg> list = new List<SAAvgBg>();
        var enumerator = mAvgBgMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            SAAvgBg item = enumerator.Current.Value;
            if (item.timeType == ugcBgFirstType && item.positionType == ugcBgSecondType)
            {
                list.Add(item);
            }
        }
        return list;
    }

    /// <summary>
    /// The same scan, filtered on timeType alone.
    /// </summary>
    public List<SAAvgBg> GetAvgBgListWith(int ugcBgFirstType) {
        List<SAAvgBg> list = new List<SAAvgBg>();
        var enumerator = mAvgBgMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            SAAvgBg item = enumerator.Current.Value;
            if (item.timeType == ugcBgFirstType)
            {
                list.Add(item);
            }
        }
        return list;
    }

    // 角色
    Dictionary<int, SACharacter> mCharacterMap = new Dictionary<int, SACharacter>();

    public SACharacter GetCharacterWithId(int id) {
        SACharacter temp = null;
        mCharacterMap.TryGetValue(id, out temp);
        return temp;
    }

    /// <summary>
    /// Scans every character and keeps those with a matching firstType.
    /// </summary>
    public List<SACharacter> GetCharacterListWith(int characterFirstType) {
        List<SACharacter> list = new List<SACharacter>();
        var enumerator = mCharacterMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            SACharacter item = enumerator.Current.Value;
            if (item.firstType == characterFirstType)
            {
                list.Add(item);
            }
        }
        return list;
    }

    /// <summary>
    /// Matches firstType and secondType together.
    /// </summary>
    public List<SACharacter> GetCharacterListWith(int characterFirstType, int characterSecondType) {
        List<SACharacter> list = new List<SACharacter>();
        var enumerator = mCharacterMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            SACharacter item = enumerator.Current.Value;
            if (item.firstType == characterFirstType && item.secondType == characterSecondType)
            {
                list.Add(item);
            }
        }
        return list;
    }

    // 角色扮演
    Dictionary<int, SAPlayer> mPlayerMap = new Dictionary<int, SAPlayer>();
    public SAPlayer GetPlayerWithId(int id) {
        SAPlayer temp = null;
        mPlayerMap.TryGetValue(id, out temp);
        return temp;
    }

    /// <summary>
    /// Linear scan that returns an empty list, never null, when no player matches.
    /// </summary>
    public List<SAPlayer> GetPlayersWithCharacterId(int characterId) {
        List<SAPlayer> list = new List<SAPlayer>();
        var enumerator = mPlayerMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            if (enumerator.Current.Value.characterId == characterId)
            {
                list.Add(enumerator.Current.Value);
            }
        }
        return list;
    }

    // UGC 应用主题
    Dictionary<int, SATheme> mThemeMap = new Dictionary<int, SATheme>();
    public SATheme GetThemeWithId(int id) {
        SATheme temp = null;
        mThemeMap.TryGetValue(id, out temp);
        return temp;
    }

    /// <summary>
    /// Builds a new list, so callers can change it without touching mThemeMap.
    /// </summary>
    public List<SATheme> GetAllTheme() {
        List<SATheme> list = new List<SATheme>();
        var enumerator = mThemeMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            list.Add(enumerator.Current.Value);
        }
        return list;
    }

    // 外壳
    Dictionary<int, SACover> mCoverMap = new Dictionary<int, SACover>();
    // 背景一级类型
    List<SAUgcBgType> ugcBgFirstList = new List<SAUgcBgType>();
    // 背景二级类型
    Dictionary<int, SAUgcBgType> ugcBgSecondDic = new Dictionary<int, SAUgcBgType>();
    // 角色一级
    List<SACharacterType> characterFirstTypeList = new List<SACharacterType>();
    // 角色二级
    Dictionary<int, SACharacterType> characterSecondTypeDic = new Dictionary<int, SACharacterType>();
    // 颜色
    private List<SAColor> colorList;

    public List<SAUgcBgType> GetUgcBgFirstTypeList() {
        // Returns the stored list itself, not a copy.
        return ugcBgFirstList;
    }

    public SAUgcBgType GetUgcBgSecondTypeWithId(int id) {
        SAUgcBgType temp = null;
        ugcBgSecondDic.TryGetValue(id, out temp);
        return temp;
    }

    public List<SACover> GetAllCover() {
        // Returns a copy of the values, unlike the type-list getters.
        return new List<SACover>(mCoverMap.Values);
    }

    public List<SACharacterType> GetCharacterFirstTypeList() {
        return characterFirstTypeList;
    }

    public SACharacterType GetCharacterSecondType(int id) {
        SACharacterType temp = null;
        characterSecondTypeDic.TryGetValue(id, out temp);
        return temp;
    }

    public List<SAColor> GetColorList() {
        // colorList starts null and has no initializer, so this returns null until it is assigned.
        return colorList;
    }

    public SAColor GetColorWithId(int id) {
        // Linear search that returns the first color with this ID, or null. colorList must be
        // assigned first, because Count on null throws.
        for(int i = 0; i < colorList.Count; ++i) {
            SAColor temp = colorList[i];
            if (temp.ID == id)
                return temp;
        }
        return null;
    }
    
}
