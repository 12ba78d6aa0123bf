using System;
using System.Collections.Generic;
using System.Text;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// Text of the string dictionary table (Table/StrDictionary.txt) by id. Client text names entries
/// as "#{id}" and passes format arguments for the entry's {0}, {1} ... places; server text carries
/// its arguments after the key, separated by '*' ("#{id}*arg0*arg1"), which is why names may not
/// contain '*'.
/// </summary>
public class StrDictionary
{
    const string KEY_BEGIN = "#{";
    const char KEY_END = '}';
    const char SERVER_ARG_SPLIT = '*';

    // 按ID取字典文本, 没有时返回空串
    public static string GetDicByID(int nID)
    {
        Tab_StrDictionary line = TableManager.GetStrDictionaryByID(nID, 0);
        if (null == line)
        {
            LogModule.WarningLog("StrDictionary id not found: " + nID);
            return string.Empty;
        }
        return line.StrDictionary;
    }

    /// <summary>
    /// Replaces every "#{id}" in strKey by its entry, then fills {0}, {1} ... with args. Text that
    /// does not fit the arguments is returned unformatted.
    /// </summary>
    public static string GetClientDictionaryString(string strKey, params object[] args)
    {
        string text = ReplaceKeys(strKey);
        if (null == args || args.Length == 0)
        {
            return text;
        }
        return SafeFormat(text, args);
    }

    /// <summary>
    /// Server text: the part before the first '*' is the template (its "#{id}" keys resolved), the
    /// parts after it are the arguments, each resolved the same way when it holds a key.
    /// </summary>
    public static string GetServerDictionaryFormatString(string strServer)
    {
        if (string.IsNullOrEmpty(strServer) || strServer.IndexOf(KEY_BEGIN, StringComparison.Ordinal) < 0)
        {
            return strServer;
        }
        string[] parts = strServer.Split(SERVER_ARG_SPLIT);
        string template = ReplaceKeys(parts[0]);
        if (parts.Length == 1)
        {
            return template;
        }
        object[] args = new object[parts.Length - 1];
        for (int i = 1; i < parts.Length; i++)
        {
            args[i - 1] = ReplaceKeys(parts[i]);
        }
        return SafeFormat(template, args);
    }

    /// <summary>
    /// Story text: dictionary keys resolved, then {0} is the main player's name.
    /// </summary>
    public static string GetClientString_WithNameSex(string strContent)
    {
        string text = ReplaceKeys(strContent);
        if (null != ObjManager.MainPlayer)
        {
            text = SafeFormat(text, new object[] { ObjManager.MainPlayer.RoleName });
        }
        return text;
    }

    // 替换所有 #{id}
    static string ReplaceKeys(string str)
    {
        if (string.IsNullOrEmpty(str) || str.IndexOf(KEY_BEGIN, StringComparison.Ordinal) < 0)
        {
            return str;
        }
        StringBuilder sb = new StringBuilder();
        int pos = 0;
        while (pos < str.Length)
        {
            int begin = str.IndexOf(KEY_BEGIN, pos, StringComparison.Ordinal);
            if (begin < 0)
            {
                sb.Append(str, pos, str.Length - pos);
                break;
            }
            int end = str.IndexOf(KEY_END, begin + KEY_BEGIN.Length);
            int nID;
            if (end < 0 || !int.TryParse(str.Substring(begin + KEY_BEGIN.Length, end - begin - KEY_BEGIN.Length), out nID))
            {
                // Not a key: keep "#{" as text and go on after it.
                sb.Append(str, pos, begin + KEY_BEGIN.Length - pos);
                pos = begin + KEY_BEGIN.Length;
                continue;
            }
            sb.Append(str, pos, begin - pos);
            sb.Append(GetDicByID(nID));
            pos = end + 1;
        }
        return sb.ToString();
    }

    static string SafeFormat(string text, object[] args)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }
        try
        {
            return string.Format(text, args);
        }
        catch (FormatException)
        {
            return text;
        }
    }
}
