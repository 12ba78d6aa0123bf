/*
 * Fills one row of a master/pupil search list with a player's data and passes row clicks back to
 * the parent FindMasterAndPupilLogic. IntiItemInfo must run first. It stores the parent and the
 * MasterLbItemData record, then writes the level, profession icon, head picture, name, VIP, guild
 * and combat labels. It also clears the selection marker and copies the names of tags in label
 * groups 1 to 4 into m_LbContent. The click handlers later read the two stored references, so they
 * return early while those are null.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.Chat;
using Games.GlobeDefine;

public class FindMasterAndPupilItemLogic : MonoBehaviour {

    public UISprite m_HeadSp;
    public UISprite m_Profession;
    public UITexture m_HeadPic;

    public UILabel m_PlayerName;
    public UILabel m_PlayerLevel;
    public UILabel m_PlayerVipLevel;
    public UILabel m_CombatValue;
    public UILabel m_GuildName;
    public UISprite m_ItemCheckedSp;

    public UILabel[] m_LbContent;

    /// <summary>
    /// Set by IntiItemInfo. Selection and tag-detail requests go through it, and both handlers do
    /// nothing while it is null.
    /// </summary>
    FindMasterAndPupilLogic m_FaterInstance;

    MasterLbItemData m_PlayerLbData = new MasterLbItemData();


    public void IntiItemInfo(MasterLbItemData itemDataInfo,FindMasterAndPupilLogic ins)
    {
        m_FaterInstance = ins;

        // Stored even when null, so GetItemDataInfo hands back null and the invite and tag-detail
        // handlers return without acting.
        m_PlayerLbData = itemDataInfo;
        if(itemDataInfo!=null)
        {
            SetSamsaraLevel(itemDataInfo.m_PlayerLevel);
            SetPro(itemDataInfo.m_PlayerProfession, itemDataInfo.m_PlayerSex,itemDataInfo.m_PlayerPicUrl);
            m_PlayerName.text = itemDataInfo.m_PlayerName;
            m_PlayerVipLevel.text = StrDictionary.GetClientDictionaryString("#{2197}", itemDataInfo.m_PlayerVipLevel);
            // ulong.MaxValue marks a player with no guild, and such a player gets a fixed
            // dictionary text instead of a guild name.
            if(itemDataInfo.m_PlayerGuildGuid != ulong.MaxValue)
            {
                m_GuildName.text = itemDataInfo.m_PlayerGuildName;
            }
            else
            {
                m_GuildName.text = StrDictionary.GetDicByID(5817);
            }
            m_CombatValue.text = itemDataInfo.m_PlayerCombatValue.ToString();
        }

        SetItemSelected(false);

        if (m_PlayerLbData == null)
            return;

        // listIndex counts only labels actually written, so skipped labels leave no gaps. For
        // example, ids [a, b, c] with b in group 7 fill slot 0 with a and slot 1 with c. Matches
        // beyond m_LbContent.Length are dropped, and slots past the last one written are not
        // cleared here.
        int listIndex = 0;
        for (int i = 0; i < m_PlayerLbData.m_MasterAndPupilLbs.Length; i++)
        {
            int lableID = m_PlayerLbData.m_MasterAndPupilLbs[i];

            // Only labels whose group id is 1 to 4 are shown. A label found in no group yields -1
            // and is skipped.
            if (GetGroupIdBylbId(lableID) == 1 ||
                GetGroupIdBylbId(lableID) == 2 ||
                GetGroupIdBylbId(lableID) == 3 ||
                GetGroupIdBylbId(lableID) == 4 )
            {
                Tab_MasterAndPupilLable lableInfo = TableManager.GetMasterAndPupilLableByID(lableID, 0);
                if (lableInfo != null && listIndex < m_LbContent.Length)
                {
                    m_LbContent[listIndex].text = lableInfo.LbItemName;
                    listIndex++;
                }
            }
        }
    }


    public MasterLbItemData GetItemDataInfo()
    {
        return m_PlayerLbData;
    }



    public void OnItemSelected()
    {
        if (m_FaterInstance != null)
        {
            m_FaterInstance.SelectLbItem(this);
        }
    }

    public void SetItemSelected(bool isSelected)
    {
        m_ItemCheckedSp.gameObject.SetActive(isSelected);
    }

    public void SetSamsaraLevel(int level)
    {
        string strLevel = "";
        int samsaraLevel = 0;
        int displayLevel = 0;
        // CalcSamsara splits the raw level into a samsara tier and a display level. Whether the
        // tier is above zero picks which format string wraps the display level.
        Utils.CalcSamsara(level, ref samsaraLevel, ref displayLevel);
        if (samsaraLevel > 0)
        {
            strLevel = StrDictionary.GetClientDictionaryString("#{897}", displayLevel);
        }
        else
        {
            strLevel = StrDictionary.GetClientDictionaryString("#{1506}", displayLevel);
        }

        m_PlayerLevel.text = strLevel;
    }

    void SetPro(int nProfession, int sex,string picurl)
    {
        // An out-of-range profession falls back to 0, so the icon and head lookups get an index
        // from 0 to 3.
        if (nProfession < 0 || nProfession >= 4)
        {
            nProfession = 0;
        }
        m_Profession.spriteName = GlobeVar.PROFESSIONICON[nProfession];
        m_HeadSp.spriteName = ChatTool.GetChatHeadPic(nProfession, sex);//头像

        // A custom picture is requested only for a non-empty URL. Otherwise m_HeadSp keeps the
        // profession- and sex-based default set just above.
        if(picurl != null && picurl.Length > 0)
            SetPlayerHeadPic(picurl);
        return;
    }

    void SetPlayerHeadPic(string headPicName)
    {
        // The downloader singleton is created on demand. The second check covers creation failing,
        // in which case the default head sprite stays.
        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }
        if (AsyncImageDownload.Instance == null)
        {
            return;
        }
        AsyncImageDownload.Instance.LoadQcloudImage(headPicName, m_HeadSp, m_HeadPic, AsyncImageDownload.LoadImageStyle.LITTLE);
    }


    public void OnClickInviteTeam()
    {
        if (m_PlayerLbData == null || ObjManager.MainPlayer == null)
            return;
        ObjManager.MainPlayer.ReqInviteTeam(m_PlayerLbData.m_PlayerGuid);
    }

    public void OnClickViewLabInfo()
    {
        if (m_PlayerLbData == null)
            return;
        if (m_FaterInstance == null)
            return;
        // The tag panel is made visible first and then filled with this row's record.
        m_FaterInstance.ShowMasterLbTagInfo(true);
        m_FaterInstance.InitMasterLbTagInfo(m_PlayerLbData);
    }


    int GetGroupIdBylbId(int lbId)
    {
        // Walks every label group but inspects only the first row of each group's list. It returns
        // that row's Id on the first positive label id equal to lbId, so if an id appears in two
        // groups, the one met first in the table's enumeration wins. It returns -1 when nothing
        // matches.
        foreach (KeyValuePair<int, List<Tab_MasterLableGroup>> keyValue in TableManager.GetMasterLableGroup())
        {
            if (keyValue.Value.Count > 0)
            {
                Tab_MasterLableGroup tabInfo = keyValue.Value[0];
                if (tabInfo == null)
                    continue;

                for (int i = 0; i < tabInfo.getLableIDCount(); i++)
                {
                    int loadId = tabInfo.GetLableIDbyIndex(i);
                    if (loadId <= 0)
                        continue;
                    if (lbId == loadId)
                    {
                        return tabInfo.Id;
                    }
                }

            }
        }

        return -1;
    }

	
}
