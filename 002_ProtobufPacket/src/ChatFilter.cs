/*
 * Finds forbidden words in player text and either reports whether one is present or masks every
 * occurrence. GetStrFilter returns the first match it finds, taken from the filter table entries
 * flagged for the requested usage type, or else from the player data pool's mask word list. The
 * StrFilter_ methods repeatedly call a lookup, replace the found word and look again until nothing
 * matches or 20 passes are used. The abuse variants use the player data pool's GetAbuseFilter
 * instead of the table. SendGMCmdstr only wraps a command string in a packet and sends it.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class ChatFilter
{
    /// <summary>
    /// Text written in place of each word found by the chat, mail and space filters.
    /// </summary>
    static string strX = "&cg1";
    /// <summary>
    /// Returns null for a null string or a type index outside 0 to ENT_COUNT - 1, otherwise the
    /// first matching word or null when none matches.
    /// </summary>
    static string GetStrFilter(string str, int nFilterType)
    {
        if (nFilterType < 0 || nFilterType >= (int)ENAME_TYPE.ENT_COUNT)
        {
            return null;
        }

        if (str == null)
        {
            return null;
        }

        // Only the first entry of each table list is checked, and it must contain the word and
        // have its flag for this type equal to 1.
        foreach (System.Collections.Generic.KeyValuePair<int, List<Tab_StrFilter>> data in TableManager.GetStrFilter())
        {
            if (data.Value.Count > 0)
            {
                Tab_StrFilter item = data.Value[0]; 

                if (item != null && str.IndexOf(item.Word) != -1 && item.GetIsTypebyIndex(nFilterType) == 1)
                {
                    return item.Word;
                }
            }
        }

        // Mask words are checked only after no table word matched, and they apply to every filter
        // type.
        for (int i = 0; i < GameManager.PlayerDataPool.mMaskWord.Count; i++)
        {
            if (GameManager.PlayerDataPool.mMaskWord[i] != null && str.IndexOf(GameManager.PlayerDataPool.mMaskWord[i]) != -1)
            {
                return GameManager.PlayerDataPool.mMaskWord[i];
            }
        }
        return null;
    }

    public static string StrFilter_Chat(string strChat)
    {
        string strFilterChat = strChat;
        string str = GetStrFilter(strFilterChat,(int)ENAME_TYPE.ENT_CHAT);

        // Each pass replaces every occurrence of one word. For text holding two different banned
        // words, two passes run and the third lookup returns null, ending the loop. A null input
        // skips the loop and returns null.
        for (int i = 20; str != null && i > 0; i--) //限制20次以下,防止死循环
        {
            strFilterChat = strFilterChat.Replace(str, strX);
            str = GetStrFilter(strFilterChat, (int)ENAME_TYPE.ENT_CHAT);
        }

        return strFilterChat;
    }
	
	public static void SendGMCmdstr(string cmd)
	{
		CG_GMCMDSTR_PAK pak = new CG_GMCMDSTR_PAK();
		pak.data.cmdstr = cmd;
		pak.SendPacket();
	}

    public static string StrFilter_Abuse(string strChat)
    {
        string strFilterChat = strChat;
        string str = GameManager.PlayerDataPool.GetAbuseFilter(strFilterChat);

        for (int i = 20; str != null && i > 0; i--) //限制20次以下,防止死循环
        {
            // A whole matched word, whatever its length, becomes a single "*".
            strFilterChat = strFilterChat.Replace(str, "*");
            str = GameManager.PlayerDataPool.GetAbuseFilter(strFilterChat);
        }

        return strFilterChat;
    }

    /// <summary>
    /// Only detects abuse words and leaves the text unchanged.
    /// </summary>
    public static bool IsStrFilter_Abuse(string strChat)
    {
        string strFilterChat = strChat;
        string str = GameManager.PlayerDataPool.GetAbuseFilter(strFilterChat);

        if (str != null)
        {
            return true;
        }

        return false;
    }

    public static string StrFilter_Mail(string strMailText)
    {
        string strFilterChat = strMailText;
        string str = GetStrFilter(strFilterChat, (int)ENAME_TYPE.ENT_MAIL);

        for (int i = 20; str != null && i > 0; i--) //限制20次以下,防止死循环
        {
            strFilterChat = strFilterChat.Replace(str, strX);
            str = GetStrFilter(strFilterChat, (int)ENAME_TYPE.ENT_MAIL);
        }

        return strFilterChat;
    }

    /// <summary>
    /// True when the name contains any word flagged for names or any mask word.
    /// </summary>
    public static bool IsStrFilter_Name(string strName)
    {
        string str = GetStrFilter(strName, (int)ENAME_TYPE.ENT_NAME);

        if (str != null)
        {
            return true;
        }

        return false;
    }

    public static bool IsStrFilter_Chat(string strString)
    {
        string str = GetStrFilter(strString, (int)ENAME_TYPE.ENT_CHAT);

        if (str != null)
        {
            return true;
        }

        return false;
    }


    public static string StrFilter_Space(string strSpaceInfo)
    {
        string strFilterChat = strSpaceInfo;
        string str = GetStrFilter(strFilterChat, (int)ENAME_TYPE.ENT_SPACE);

        for (int i = 20; str != null && i > 0; i--) //限制20次以下,防止死循环
        {
            strFilterChat = strFilterChat.Replace(str, strX);
            str = GetStrFilter(strFilterChat, (int)ENAME_TYPE.ENT_SPACE);
        }

        return strFilterChat;
    }
}
