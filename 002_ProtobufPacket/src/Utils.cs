/*
 * Static helpers shared by the client. Notice and help calls hand text to their controllers, and
 * CentreNotice opens the notice window through UIManager when it is not up yet. Time helpers
 * convert between Unix-epoch seconds and local DateTime values. Level, profession and currency
 * helpers read GlobeVar tables and GameManager.PlayerDataPool, and the file helpers make missing
 * folders and log errors, returning false instead of throwing. FadeToGray's colour table is the
 * one piece of shared state; two small classes in other namespaces forward old call names here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// Shared helpers of the client: components, notices, grids, time conversion, level and currency
/// text, bit fields, files under the user data folder.
/// </summary>
public static class Utils
{
    // 无效的64位GUID
    public const ulong NativeLongValue = ulong.MaxValue;

    // ---------------------------------------------------------------- components

    public static T TryAddComponent<T>(GameObject obj) where T : Component
    {
        if (null == obj)
        {
            return null;
        }
        // An existing component is returned as is, so repeated calls never add a second one.
        T comp = obj.GetComponent<T>();
        if (null == comp)
        {
            comp = obj.AddComponent<T>();
        }
        return comp;
    }

    // 删除grid下所有子节点
    public static void CleanGrid(this GameObject grid)
    {
        if (null == grid)
        {
            return;
        }
        // Children are collected first because detaching them inside the loop would shift the
        // child indices and skip every other one.
        Transform t = grid.transform;
        List<GameObject> children = new List<GameObject>();
        for (int i = 0; i < t.childCount; i++)
        {
            children.Add(t.GetChild(i).gameObject);
        }
        // Detached at once so a grid filled again in the same frame does not count the old items.
        foreach (GameObject child in children)
        {
            child.transform.parent = null;
            GameObject.Destroy(child);
        }
    }

    public static void SetAllChildLayer(Transform parent, int layer)
    {
        if (null == parent)
        {
            return;
        }
        // The parent itself is set too; the recursion then walks the whole subtree depth first.
        parent.gameObject.layer = layer;
        for (int i = 0; i < parent.childCount; i++)
        {
            SetAllChildLayer(parent.GetChild(i), layer);
        }
    }

    // 原色表, 灰化时记录, 还原时取回
    static Dictionary<UIWidget, Color> m_GrayOrgColor = new Dictionary<UIWidget, Color>();

    /// <summary>
    /// Greys every widget under obj (keeping its alpha) or gives back the colour it had before.
    /// </summary>
    public static void FadeToGray(bool bGray, GameObject obj)
    {
        if (null == obj)
        {
            return;
        }
        // Inactive widgets are included, so hidden parts are greyed and later restored along with
        // the rest.
        UIWidget[] widgets = obj.GetComponentsInChildren<UIWidget>(true);
        foreach (UIWidget w in widgets)
        {
            if (null == w)
            {
                continue;
            }
            if (bGray)
            {
                // The original is stored only the first time, so greying twice does not record the
                // grey as the original and restoring still brings back the real colour.
                if (!m_GrayOrgColor.ContainsKey(w))
                {
                    m_GrayOrgColor[w] = w.color;
                }
                Color org = m_GrayOrgColor[w];
                // For example, pure red (1,0,0) gives 0.299, then 0.179 after the 0.6 darkening,
                // in all three channels.
                float grey = org.r * 0.299f + org.g * 0.587f + org.b * 0.114f;
                w.color = new Color(grey * 0.6f, grey * 0.6f, grey * 0.6f, org.a);
            }
            else
            {
                Color org;
                // Only widgets recorded while greying are restored, and their entry is removed so
                // the table does not keep them.
                if (m_GrayOrgColor.TryGetValue(w, out org))
                {
                    w.color = org;
                    m_GrayOrgColor.Remove(w);
                }
            }
        }
    }

    /// <summary>
    /// One sprite a digit, most significant first; sprites beyond the digits are hidden.
    /// </summary>
    public static void SetSpriteNumber(int number, UISprite[] sprites)
    {
        if (null == sprites)
        {
            return;
        }
        // Negative numbers show as 0. For example, 305 on five sprites shows "3","0","5" and hides
        // the last two. With fewer sprites than digits, the low digits are cut off: 12345 on three
        // sprites shows "123".
        string digits = Math.Max(number, 0).ToString();
        for (int i = 0; i < sprites.Length; i++)
        {
            if (null == sprites[i])
            {
                continue;
            }
            if (i < digits.Length)
            {
                sprites[i].gameObject.SetActive(true);
                sprites[i].spriteName = digits[i].ToString();
            }
            else
            {
                sprites[i].gameObject.SetActive(false);
            }
        }
    }

    // ---------------------------------------------------------------- notices

    // The first transform named szName below parent, depth first (parent itself is not looked at).
    public static Transform FindChildRecursive(Transform parent, string szName)
    {
        // parent must not be null. Each child's whole subtree is searched before its next sibling,
        // so the first match in that order wins; UIManager uses this to find sub-panels in a
        // shared prefab.
        for (int i = 0; i < parent.childCount; ++i)
        {
            Transform child = parent.GetChild(i);
            if (child.name == szName)
            {
                return child;
            }
            Transform found = FindChildRecursive(child, szName);
            if (null != found)
            {
                return found;
            }
        }
        return null;
    }

    public static void CentreNotice(string strNotice, bool bFilterRepeat = true)
    {
        if (null != CentreNoticeController.Instance())
        {
            CentreNoticeController.Instance().Add(strNotice, bFilterRepeat);
        }
        else
        {
            // The text and flag travel as an object array through UIManager's open callback, which
            // adds them once the window exists.
            UIManager.ShowUI(UIInfo.CentreNotice, OnCentreNoticeOpen, new object[] { strNotice, bFilterRepeat });
        }
    }

    public static void CentreNotice(int nDicID, bool bFilterRepeat = true)
    {
        CentreNotice(StrDictionary.GetDicByID(nDicID), bFilterRepeat);
    }

    // The dictionary entry nDicID with its {0}, {1} ... filled from args.
    public static void CentreNotice(int nDicID, bool bFilterRepeat, params object[] args)
    {
        // The id is wrapped as "#{id}" so the client dictionary fills its placeholders from args.
        CentreNotice(StrDictionary.GetClientDictionaryString("#{" + nDicID + "}", args), bFilterRepeat);
    }

    static void OnCentreNoticeOpen(bool bSuccess, object param)
    {
        object[] args = param as object[];
        if (!bSuccess || null == args || null == CentreNoticeController.Instance())
        {
            return;
        }
        // args[1] is unboxed back to the bool packed by CentreNotice.
        CentreNoticeController.Instance().Add(args[0] as string, (bool)args[1]);
    }

    // 帮助说明: 内容和标题都是字典ID, 标题ID小于0时不显示标题
    public static void HelpTips(int nContentID, int nTitleID = -1)
    {
        // A title id below zero gives an empty title.
        string szTitle = nTitleID >= 0 ? StrDictionary.GetDicByID(nTitleID) : string.Empty;
        HelpTips(StrDictionary.GetDicByID(nContentID), szTitle);
    }

    public static void HelpTips(string szContent, string szTitle = "")
    {
        HelpTipsController.ShowTips(szContent, szTitle);
    }

    // ---------------------------------------------------------------- auto path

    /// <summary>
    /// Auto path to a destination of the chat link path table (scene, position, flight, and the
    /// NPC standing there, whose name becomes the path's target name).
    /// </summary>
    public static void AutoGoTo(int nGoToID)
    {
        Games.Table.Tab_ChatLinkPath dest = Games.Table.TableManager.GetChatLinkPathByID(nGoToID, 0);
        // A missing table row or no AutoSearch only logs; no path is built.
        if (null == dest || null == GameManager.AutoSearch)
        {
            LogModule.WarningLog("AutoGoTo: no destination " + nGoToID);
            return;
        }
        GameManager.AutoSearch.BuildPath(new AutoSearchPoint(dest.SceneID, dest.PosX, dest.PosZ, dest.FlyStat == 1, dest.FlyHeight));
        // The NPC name is set only when the row names an NPC (DataID above zero) and BuildPath
        // left a Path.
        if (dest.DataID > 0 && null != GameManager.AutoSearch.Path)
        {
            Games.Table.Tab_NpcAttr npc = Games.Table.TableManager.GetNpcAttrByID(dest.DataID, 0);
            if (null != npc)
            {
                GameManager.AutoSearch.Path.AutoSearchTargetName = npc.Name;
            }
        }
    }

    // ---------------------------------------------------------------- time

    static readonly DateTime m_Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    // 服务器ansi时间(秒) 转本地时间
    public static DateTime GetServerAnsiDateTime(long ansiTime)
    {
        // The seconds are counted from the Unix epoch in UTC, and the result is shifted to the
        // device's time zone.
        return m_Epoch.AddSeconds(ansiTime).ToLocalTime();
    }

    public static DateTime GetAnsiDateTime(long ansiTime)
    {
        return GetServerAnsiDateTime(ansiTime);
    }

    // 当前服务器时间(心跳同步)
    public static DateTime GetServerDateTime()
    {
        // Uses the server time kept in GameManager, not the device clock.
        return GetServerAnsiDateTime(GameManager.ServerAnsiTime);
    }

    /// <summary>
    /// A date written as digits: yyyyMMddHHmmss (14 digits), yyyyMMddHHmm (12) or yyyyMMdd (8);
    /// an unreadable value gives DateTime.MinValue.
    /// </summary>
    public static DateTime GetNumeralDateTime(long numeral)
    {
        string s = numeral.ToString();
        string[] formats = { "yyyyMMddHHmmss", "yyyyMMddHHmm", "yyyyMMdd" };
        DateTime dt;
        // The three formats are tried as one set, so any other digit count, an invalid month or
        // day, or a negative number falls through to MinValue.
        if (DateTime.TryParseExact(s, formats, System.Globalization.CultureInfo.InvariantCulture,
            System.Globalization.DateTimeStyles.None, out dt))
        {
            return dt;
        }
        return DateTime.MinValue;
    }

    // 日期转数字天, 如 2024-01-31 -> 20240131
    public static int DateToNumeralDay(DateTime date)
    {
        // Gives the eight-digit form GetNumeralDateTime reads back; the time of day is lost.
        return date.Year * 10000 + date.Month * 100 + date.Day;
    }

    // HHMM 加减分钟, 结果仍为当天的 HHMM
    public static int HHMM_Offset(int hhmm, int nMinutes)
    {
        // For example, 2330 plus 45 minutes is 1410 + 45 = 1455, which wraps to 15 and returns 15
        // (00:15).
        int total = (hhmm / 100) * 60 + (hhmm % 100) + nMinutes;
        // The second modulo is needed because C# % keeps the sign. For example, 0010 minus 30
        // minutes is -20, which becomes 1420 and returns 2340.
        total = ((total % 1440) + 1440) % 1440;
        return (total / 60) * 100 + total % 60;
    }

    public static long GetLocalSeconds()
    {
        // Read from the device clock, so it can differ from GetServerDateTime.
        return (long)(DateTime.UtcNow - m_Epoch).TotalSeconds;
    }

    public static long GetLocalMilliSecond()
    {
        return (long)(DateTime.UtcNow - m_Epoch).TotalMilliseconds;
    }

    // 秒数 -> 时:分:秒 (不足一小时为 分:秒)
    public static string GetTimeDiffFormatString(long nSeconds)
    {
        if (nSeconds < 0)
        {
            nSeconds = 0;
        }
        // For example, 3725 seconds gives "01:02:05" and 125 gives "02:05". Hours do not wrap at
        // 24, so 90000 gives "25:00:00".
        long h = nSeconds / 3600;
        long m = (nSeconds % 3600) / 60;
        long s = nSeconds % 60;
        if (h > 0)
        {
            return string.Format("{0:D2}:{1:D2}:{2:D2}", h, m, s);
        }
        return string.Format("{0:D2}:{1:D2}", m, s);
    }

    public static void GetDurationHourFromSec(long nSeconds, ref int nDay, ref int nHour, ref int nMinute)
    {
        if (nSeconds < 0)
        {
            nSeconds = 0;
        }
        // For example, 90061 seconds gives 1 day, 1 hour and 1 minute; leftover seconds are
        // dropped.
        nDay = (int)(nSeconds / 86400);
        nHour = (int)((nSeconds % 86400) / 3600);
        nMinute = (int)((nSeconds % 3600) / 60);
    }

    // ---------------------------------------------------------------- direction

    // 客户端朝向(绕Y轴) -> 服务器弧度
    public static float DirClientToServer(Quaternion rotation)
    {
        return NormaliseDirection(rotation.eulerAngles.y * Mathf.Deg2Rad);
    }

    public static Quaternion DirServerToClient(float fDir)
    {
        return Quaternion.Euler(0, fDir * Mathf.Rad2Deg, 0);
    }

    // 弧度规范到 [0, 2PI)
    public static float NormaliseDirection(float fDir)
    {
        float twoPi = Mathf.PI * 2;
        // Float % keeps the dividend's sign. For example, -π/2 stays -π/2 here and becomes 3π/2
        // after adding 2π.
        fDir = fDir % twoPi;
        if (fDir < 0)
        {
            fDir += twoPi;
        }
        return fDir;
    }

    // ---------------------------------------------------------------- level / profession

    /// <summary>
    /// Splits a raw level into a samsara count and the level shown within it: up to
    /// SAMSARA_1_MAX_LEVEL count 0, up to SAMSARA_2_MAX_LEVEL count 1, above that count 2.
    /// </summary>
    public static void CalcSamsara(int level, ref int nSamsara, ref int nLevel)
    {
        // Both limits are inclusive. For example, SAMSARA_1_MAX_LEVEL + 5 gives a count of 1 and a
        // shown level of 5.
        if (level <= GlobeVar.SAMSARA_1_MAX_LEVEL)
        {
            nSamsara = 0;
            nLevel = level;
        }
        else if (level <= GlobeVar.SAMSARA_2_MAX_LEVEL)
        {
            nSamsara = 1;
            nLevel = level - GlobeVar.SAMSARA_1_MAX_LEVEL;
        }
        else
        {
            nSamsara = 2;
            nLevel = level - GlobeVar.SAMSARA_2_MAX_LEVEL;
        }
    }

    public static string GetLevelName(int level)
    {
        int nSamsara = 0;
        int nLevel = 0;
        CalcSamsara(level, ref nSamsara, ref nLevel);
        // Any samsara count above zero uses the same dictionary text; only the level inside the
        // count is passed.
        if (nSamsara > 0)
        {
            return StrDictionary.GetClientDictionaryString("#{897}", nLevel);
        }
        return StrDictionary.GetClientDictionaryString("#{1506}", nLevel);
    }

    public static string GetProfessionIconName(int nProfession)
    {
        // An index outside the table gives an empty name instead of an exception.
        if (nProfession < 0 || nProfession >= GlobeVar.PROFESSIONICON.Length)
        {
            return string.Empty;
        }
        return GlobeVar.PROFESSIONICON[nProfession];
    }

    public static string GetProfessionHeadIconName(int nProfession)
    {
        if (nProfession < 0 || nProfession >= GlobeVar.PROFESSION_HEADICON.Length)
        {
            return string.Empty;
        }
        return GlobeVar.PROFESSION_HEADICON[nProfession];
    }

    // 副本难度名: 无难度表, 显示难度数字
    public static string GetCopySceneGradeName(int nGrade)
    {
        return nGrade.ToString();
    }

    // ---------------------------------------------------------------- currency / numbers

    // 大数字显示: 十万以上以"万"计, 亿以上以"亿"计
    public static string ConvertLargeNumToString(long value)
    {
        // Division truncates: 123456789 gives "1亿" and 150000 gives "15万". Values from 10000 to
        // 99999, and negative values, stay plain digits.
        if (value >= 100000000L)
        {
            return (value / 100000000L).ToString() + "亿";
        }
        if (value >= 100000L)
        {
            return (value / 10000L).ToString() + "万";
        }
        return value.ToString();
    }

    // 一万以上即以"万"计
    public static string ConvertLargeNumToString_10000(long value)
    {
        // Truncates as well: 15000 gives "1万".
        if (value >= 10000L)
        {
            return (value / 10000L).ToString() + "万";
        }
        return value.ToString();
    }

    public static long GetCurrencyCount(CURRENCY_TYPE type)
    {
        // With no player data, or for a type not listed below, the count is 0.
        PlayerData data = GameManager.PlayerDataPool;
        if (null == data)
        {
            return 0;
        }
        switch (type)
        {
            case CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN: return data.GetMoney_SilverCoin();
            case CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN: return data.GetMoney_GoldCoin();
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO: return data.GetMoney_YuanBao();
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND: return data.GetMoney_YuanBaoBind();
        }
        return 0;
    }

    public static string GetCurrencyStringForShow(CURRENCY_TYPE type)
    {
        return ConvertLargeNumToString(GetCurrencyCount(type));
    }

    public static string GetCurrencyTypePic(CURRENCY_TYPE type)
    {
        switch (type)
        {
            case CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN: return "yinbi";
            case CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN: return "jinbi";
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO: return "yuanbao";
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND: return "bangyuanbao";
        }
        return string.Empty;
    }

    public static string GetCurrencyTypePic(int type)
    {
        // The int is cast without a check; a value with no case gives an empty name.
        return GetCurrencyTypePic((CURRENCY_TYPE)type);
    }

    public static string GetCurrencyTypeName(CURRENCY_TYPE type)
    {
        switch (type)
        {
            case CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN: return StrDictionary.GetClientDictionaryString("#{3898}");
            case CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN: return StrDictionary.GetClientDictionaryString("#{3897}");
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO: return StrDictionary.GetClientDictionaryString("#{3899}");
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND: return StrDictionary.GetClientDictionaryString("#{3900}");
        }
        return string.Empty;
    }

    // 颜色串 "RRGGBB" 或 "RRGGBBAA"
    public static Color GetColorByString(string strColor)
    {
        if (string.IsNullOrEmpty(strColor))
        {
            return Color.white;
        }
        // Strips a leading '#' or '[' and a trailing ']', so "#ff8800" and "[ff8800]" both read
        // the same.
        strColor = strColor.Trim().TrimStart('#', '[').TrimEnd(']');
        try
        {
            // For example, "ff8800" gives r = 1, g = 136/255 ≈ 0.533 and b = 0. Fewer than six
            // characters or a non-hex pair throws, and that gives white. Seven characters give
            // alpha 1.
            float r = Convert.ToInt32(strColor.Substring(0, 2), 16) / 255f;
            float g = Convert.ToInt32(strColor.Substring(2, 2), 16) / 255f;
            float b = Convert.ToInt32(strColor.Substring(4, 2), 16) / 255f;
            float a = strColor.Length >= 8 ? Convert.ToInt32(strColor.Substring(6, 2), 16) / 255f : 1f;
            return new Color(r, g, b, a);
        }
        catch (Exception)
        {
            return Color.white;
        }
    }

    // ---------------------------------------------------------------- bit fields

    // 取 nValue 从第 nIndex 位起 nCount 位
    public static int GetIntNumber(int nValue, int nIndex, int nCount)
    {
        // Bad ranges give 0. For example, value 240, index 4, count 3 gives (240 >> 4) & 7 = 15 &
        // 7 = 7.
        if (nIndex < 0 || nCount <= 0 || nIndex + nCount > 32)
        {
            return 0;
        }
        // A count of 32 needs its own mask because C# takes a 32-bit shift count modulo 32, so 1u
        // << 32 would be 1.
        uint mask = nCount >= 32 ? uint.MaxValue : ((1u << nCount) - 1);
        // The value is shifted as uint so a negative input does not pull sign bits into the field.
        return (int)(((uint)nValue >> nIndex) & mask);
    }

    public static void SetIntNumber(ref int nValue, int nIndex, int nCount, int nNumber)
    {
        if (nIndex < 0 || nCount <= 0 || nIndex + nCount > 32)
        {
            return;
        }
        uint mask = nCount >= 32 ? uint.MaxValue : ((1u << nCount) - 1);
        uint v = (uint)nValue;
        v &= ~(mask << nIndex);
        // The field is cleared first, then the number is masked so its extra high bits cannot
        // spill into neighbouring bits. For example, 0 with index 4, count 3 and number 9 stores 9
        // & 7 = 1 and gives 16.
        v |= ((uint)nNumber & mask) << nIndex;
        nValue = (int)v;
    }

    public static void SetFlag64(ref UInt64 flag, int nBit, bool bSet)
    {
        // Bits outside 0 to 63 are ignored and flag stays as it was.
        if (nBit < 0 || nBit >= 64)
        {
            return;
        }
        if (bSet)
        {
            flag |= (1UL << nBit);
        }
        else
        {
            flag &= ~(1UL << nBit);
        }
    }

    // ---------------------------------------------------------------- strings

    // 显示长度: 非ASCII字符算2
    public static int GetStringProbableLength(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return 0;
        }
        int len = 0;
        foreach (char c in str)
        {
            // Counts per UTF-16 char: "ab中" gives 4, and a character made of a surrogate pair
            // counts 4.
            len += c < 0x80 ? 1 : 2;
        }
        return len;
    }

    // 同上, 但不计NGUI的颜色标记 [rrggbb] [-]
    public static int GetUIStringProbableLength(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return 0;
        }
        // Only NGUI colour tags of six or eight hex digits and [-] are removed; any other
        // bracketed text is counted.
        string plain = System.Text.RegularExpressions.Regex.Replace(str, @"\[([0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-)\]", string.Empty);
        return GetStringProbableLength(plain);
    }

    public static string GetStringMD5(string str)
    {
        using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
        {
            // Hashes the UTF-8 bytes and gives uppercase hex; null hashes as the empty string.
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? string.Empty));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }

    // ---------------------------------------------------------------- files

    public static void CheckTargetPath(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return;
        }
        if (!Directory.Exists(path))
        {
            // CreateDirectory also makes any missing parent folders.
            Directory.CreateDirectory(path);
        }
    }

    public static bool ReadFileString(string file, ref string text)
    {
        try
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                // On a missing file, text is left as the caller set it, so the caller's default
                // stays; GetResVersion relies on this.
                return false;
            }
            text = File.ReadAllText(file, Encoding.UTF8);
            return true;
        }
        catch (Exception e)
        {
            LogModule.ErrorLog("read file fail: " + file + " " + e.Message);
            return false;
        }
    }

    public static bool WriteStringToFile(string file, string text)
    {
        try
        {
            string dir = Path.GetDirectoryName(file);
            CheckTargetPath(dir);
            // Written as UTF-8 without a byte-order mark, so the file holds only the text; null is
            // written as an empty file.
            File.WriteAllText(file, text ?? string.Empty, new UTF8Encoding(false));
            return true;
        }
        catch (Exception e)
        {
            LogModule.ErrorLog("write file fail: " + file + " " + e.Message);
            return false;
        }
    }

    // 私聊语音存到用户目录, 返回本地索引(文件名)
    public static string SavePersonalVoiceBuffer(byte[] buffer, object senderGuid)
    {
        if (null == buffer || buffer.Length == 0)
        {
            // An empty buffer writes nothing and returns an empty name.
            return string.Empty;
        }
        string dir = AssetManager.UserDataPath + "/PersonalVoice/";
        CheckTargetPath(dir);
        // The name joins senderGuid's text with the current tick count; it is the name
        // RemovePersonalVoiceByName takes back.
        string name = senderGuid + "_" + DateTime.Now.Ticks.ToString();
        try
        {
            File.WriteAllBytes(dir + name, buffer);
        }
        catch (Exception e)
        {
            LogModule.ErrorLog("save voice fail: " + e.Message);
            return string.Empty;
        }
        return name;
    }

    public static void RemovePersonalVoiceByName(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }
        // A file that is already gone is ignored.
        string file = AssetManager.UserDataPath + "/PersonalVoice/" + name;
        if (File.Exists(file))
        {
            File.Delete(file);
        }
    }
}

namespace StringUI
{
    // 旧名字: 转到 Utils
    public static class Utils
    {
        public static string SavePersonalVoiceBuffer(byte[] buffer, object senderGuid)
        {
            return global::Utils.SavePersonalVoiceBuffer(buffer, senderGuid);
        }
    }
}

namespace Games.UiTools
{
    // 旧名字: 转到 Utils
    public static class Utils
    {
        public static void CentreNotice(int nDicID, bool bFilterRepeat = true)
        {
            global::Utils.CentreNotice(nDicID, bFilterRepeat);
        }
    }
}
