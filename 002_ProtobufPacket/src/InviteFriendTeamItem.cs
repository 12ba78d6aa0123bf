/*
 * Renders one friend row in a team-invite list, with head, custom avatar, name, profession, VIP
 * icon and level, and reports toggle changes to InviteFriendTeamLogic. InitFriendInfo must run
 * first, because without the logic instance changes of the toggle are not reported or counted. The
 * logic's shared CurSelectedFriendCount caps selections at ten across all rows. While the
 * "already" marker is shown, the toggle is forced off and the row cannot be selected.
 */
#region namespace
using System;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Chat;

using Games;
#endregion

public class InviteFriendTeamItem : MonoBehaviour
{
    /// <summary>
    /// Compared against the logic's shared counter, not against anything kept per row.
    /// </summary>
    private const int m_MaxSelectedCount = 10;                                      //最大可选择数量

    public UISprite m_DeafaultHeadInfo = null;                                       //默认头像
    public UITexture m_CustomavatarTex = null;                                       //自定义头像
    public UILabel m_NameLabel = null;
    public UILabel m_Profession = null;                                             //玩家职业
    public UILabel m_PlayerLevel = null;                                            //玩家级数
    public UISprite m_Vipsp = null;                                                 //玩家Vip等级
    public UISprite m_AlreadySp = null;                                             //在队伍中的标记
    public UIToggle m_SelectedToggle = null;                                        //是否被选择

    private InviteFriendTeamLogic m_InviteIns = null;                               //界面指针
    private Relation m_ItemRelationInfo = new Relation();                           //每一个好友项的信息

    /// <summary>
    /// Hides the "already" marker on every initialisation; SetItemAlreadySelected can show it
    /// later.
    /// </summary>
    public void InitFriendInfo(Relation info, InviteFriendTeamLogic ins)
    {
        m_ItemRelationInfo = info;
        m_InviteIns = ins;
        InitRelatin(info);
        m_AlreadySp.gameObject.SetActive(false);
    }

    private void InitRelatin(Relation info)
    {
        //头像
        m_DeafaultHeadInfo.spriteName = ChatTool.GetChatHeadPic(info.Profession, info.m_AvatarInfo.PlayerSex);

        //名称
        m_NameLabel.text = info.Name;

        //职业
        if (info.Profession >= 0 && info.Profession < GlobeVar.PROFESSIONICON.Length)
        {
            m_Profession.text = StrDictionary.GetDicByID(GlobeVar.PROFESSION_DICNUM[info.Profession]);
        }

        //Vip
        if (info.VipLevel > 0)
        {
            m_Vipsp.spriteName = VipHelper.GetIconString(info.VipLevel, false);
        }
        else
        {
            m_Vipsp.gameObject.SetActive(false);
        }

        //转生等级
        SetSamsaraLevel(info.Level);

        // The custom avatar is fetched only when a URL is present; otherwise the profession-based
        // default sprite remains.
        if (info.PersonalLHPUrl.Length > 0)
        {
            loadLittleHeadImage(info.PersonalLHPUrl);
        }
    }

    public void loadLittleHeadImage(string imageUrl)
    {
        // Creates the download singleton on demand and gives up if it still cannot be obtained.
        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }

        if (AsyncImageDownload.Instance == null)
        {
            return;
        }

        AsyncImageDownload.Instance.LoadQcloudImage(imageUrl, this.m_DeafaultHeadInfo, this.m_CustomavatarTex, AsyncImageDownload.LoadImageStyle.LITTLE, true);
    }

    public void SetSamsaraLevel(int level)
    {
        string samsaraLvlStr;

        int samasara_num = 0, lv_num = 0;
        // Splits the raw level into a samsara count and a remaining level; the text key depends on
        // whether the count is positive, and both keys show only the remaining level.
        Utils.CalcSamsara(level, ref samasara_num, ref lv_num);
        if (samasara_num > 0)
        {
            samsaraLvlStr = StrDictionary.GetClientDictionaryString("#{897}", lv_num);
        }
        else
        {
            samsaraLvlStr = StrDictionary.GetClientDictionaryString("#{1506}", lv_num);
        }

        m_PlayerLevel.text = samsaraLvlStr;
    }

    public bool GetItemSelectStatus()
    {
        return m_SelectedToggle.value;
    }

    /// <summary>
    /// A row marked as already taken is forced off. Turning on at the cap of ten reverts the toggle
    /// without notifying the logic. Otherwise the logic is told about the change before the shared
    /// counter moves, and the counter is floored at zero when decremented.
    /// </summary>
    public void OnSetItemSelectedChanged()
    {
        if (m_AlreadySp.gameObject.activeInHierarchy == true)
        {
            m_SelectedToggle.value = false;
            return;
        }
        
        if (m_InviteIns != null)
        {
            if (m_SelectedToggle.value == true)
            {
                if (m_InviteIns.CurSelectedFriendCount >= m_MaxSelectedCount)
                {
                    m_SelectedToggle.value = false;
                    return;
                }
            }
            m_InviteIns.OnSelectedFilterFriendChanged(m_ItemRelationInfo.Guid, m_SelectedToggle.value);
            if (m_SelectedToggle.value == true)
            {
                m_InviteIns.CurSelectedFriendCount++;
            }
            else
            {
                m_InviteIns.CurSelectedFriendCount--;
                if (m_InviteIns.CurSelectedFriendCount < 0)
                {
                    m_InviteIns.CurSelectedFriendCount = 0;
                }
            }
        }
    }

    public void SetItemSelected(bool bl)
    
    {
        // A marked row cannot be selected from code either.
        if (m_AlreadySp.gameObject.activeInHierarchy == true)
        {
            m_SelectedToggle.value = false;
            return;
        }
        m_SelectedToggle.value = bl;
    }

    public Relation ItemRelationInfo
    {
        get { return m_ItemRelationInfo; }
        set { m_ItemRelationInfo = value; }
    }

    public void SetItemAlreadySelected(bool bl)
    {
        m_AlreadySp.gameObject.SetActive(bl);
    }

    public bool GetItemAlreadySelected()
    {
        // activeInHierarchy is also false when a parent object is inactive, not only when the
        // marker itself is hidden.
        return m_AlreadySp.gameObject.activeInHierarchy;
    }
}
