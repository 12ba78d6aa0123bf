using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Chat;

/// <summary>
/// One row in the friends or recent-contacts list; rendering depends on whether the guid is in
/// FriendList or only in RecentContactList.
/// </summary>
public class FriendListItemLogic : MonoBehaviour
{
    #region 成员变量
    public UISprite         m_DeafaultHeadInfo;        //好友头像:默认的Sprite
    public UITexture        m_CustomavatarTex; //好友头像:自定义的头像（载入）
    public UISprite         m_ItemBackGroundSp;    //好友item条目的背景图片

    public UILabel          m_NameLabel;     //名称
    public UILabel          m_Profession;    //职业
    public UILabel          m_StrangerSp;  //标识陌生人的贴图控件
    public UILabel          m_PlayerLevel;//人物等级
    public UISprite         m_Vipsp;   //vip等级
    public UISprite         m_NewChatSp;   //新消息的标示

    private RelationController m_relationConIns;//好友控制器的实例
    private Relation    m_relationInfo;     //存储item对应的好友信息，以便查看详情的时候直接拿出来 
    #endregion
    /// <summary>
    /// Stays -1 until Init receives a type other than -1, so a reused item keeps its previous type
    /// when -1 is passed.
    /// </summary>
    private int   m_RelationOptionType = -1;    //该条目类型是在好友界面上(0)还是最近界面上(1)，主要用于点击条目时区分

    public Relation ItemRelationInfo
    {
        get { return m_relationInfo; }
        set { m_relationInfo = value; }
    }

    public int RelationOptionType
    {
        get { return m_RelationOptionType; }
        set { m_RelationOptionType = value; }
    }

    /// <summary>
    /// A null info returns before anything is assigned, leaving the item showing whatever it
    /// displayed before.
    /// </summary>
    public void Init(Relation info,RelationController ins,string selfGuid,int optionType)
    {
        if (info == null)
        {
            return;
        }
        ItemRelationInfo = info;
        m_relationConIns = ins;
                  
        m_NameLabel.text = info.Name;         //显示名字

        //设置该条目类型：好友还是最近联系人都显示该item
        if (optionType != -1)
        {
            RelationOptionType = optionType;
        }

        //更新vip数据
        m_Vipsp.spriteName = VipHelper.GetIconString(info.VipLevel);
        // The icon name is set even for level 0, but the sprite is only hidden here and never
        // re-shown, so a recycled row keeps it hidden.
        if (info.VipLevel <= 0)
        {
            m_Vipsp.gameObject.SetActive(false);
        }


        //个人信息更新--职业、人物等级
        //更新等级信息
        if (info.Profession >= 0 && info.Profession < GlobeVar.PROFESSIONICON.Length)
        {
            // The bound check uses PROFESSIONICON's length while indexing PROFESSION_DICNUM, so
            // both tables must stay the same length; out-of-range professions keep the old text.
            m_Profession.text = StrDictionary.GetDicByID(GlobeVar.PROFESSION_DICNUM[info.Profession]);
        }
        SetSamsaraLevel(info.Level);

        //默认的头像
        m_DeafaultHeadInfo.spriteName = ChatTool.GetChatHeadPic(info.Profession, info.m_AvatarInfo.PlayerSex);

        //添加变灰头像的逻辑
        if (GameManager.PlayerDataPool.FriendList.IsExist(info.Guid))
        {
            //非陌生人%
            m_StrangerSp.gameObject.SetActive(false);

            // Online state is read from the pooled list entry, not from info, so the passed-in
            // copy's State is ignored here.
            Relation targetRelation = GameManager.PlayerDataPool.FriendList.GetTargetFriendInfo(info.Guid);
            if (targetRelation != null)
            {
                //在线状态,1表示在线，0表示不在线
                if (targetRelation.State == 0)
                {
                    //变灰            
                    m_CustomavatarTex.color = new Color(0, m_CustomavatarTex.color.g, m_CustomavatarTex.color.b);
                    // Only the red channel is changed, 0 for offline and 1 for online; green and
                    // blue keep their current values.
                    m_DeafaultHeadInfo.color = new Color(0, m_DeafaultHeadInfo.color.g, m_DeafaultHeadInfo.color.b);
                }
                else
                {
                    m_CustomavatarTex.color = new Color(1, m_CustomavatarTex.color.g, m_CustomavatarTex.color.b);
                    m_DeafaultHeadInfo.color = new Color(1, m_DeafaultHeadInfo.color.g, m_DeafaultHeadInfo.color.b);
                }
            }

        }
        else
        {
            //陌生人%
            m_StrangerSp.gameObject.SetActive(true);

            // Non-friends are looked up in the recent contacts list; if absent, the avatar tint
            // stays as it was.
            Relation targetRelation = GameManager.PlayerDataPool.RecentContactList.GetTargetFriendInfo(info.Guid);
            if (targetRelation != null)
            {
                //在线状态,1表示在线，0表示不在线
                if (targetRelation.State == 0)
                {
                    //变灰            
                    m_CustomavatarTex.color = new Color(0, m_CustomavatarTex.color.g, m_CustomavatarTex.color.b);
                    m_DeafaultHeadInfo.color = new Color(0, m_DeafaultHeadInfo.color.g, m_DeafaultHeadInfo.color.b);
                }
                else
                {
                    m_CustomavatarTex.color = new Color(1, m_CustomavatarTex.color.g, m_CustomavatarTex.color.b);
                    m_DeafaultHeadInfo.color = new Color(1, m_DeafaultHeadInfo.color.g, m_DeafaultHeadInfo.color.b);
                }
            }

        }


        // Unread count is keyed by both the friend and the local player guid.
        int unreadedCount = PersonalChatData.PlayerChatData.GetUnReadItemCount(info.Guid, selfGuid);
        if (unreadedCount > 0)
        {
            m_NewChatSp.gameObject.SetActive(true);            
        }
        else
        {
            m_NewChatSp.gameObject.SetActive(false);
        }   

        // Loaded last so the default sprite and tint are already set before the custom image
        // arrives.
        loadLittleHeadImage(info.PersonalLHPUrl);
    }

    /// <summary>
    /// 置灰头像
    /// </summary>
    public void FradePlayerPhotoToGray(bool isOffLine)
    {
        // Same red-channel tint as Init, for callers that learn of online changes after the row
        // was built.
        if (isOffLine)
        {
            //变灰            
            m_CustomavatarTex.color = new Color(0, m_CustomavatarTex.color.g, m_CustomavatarTex.color.b);
            m_DeafaultHeadInfo.color = new Color(0, m_DeafaultHeadInfo.color.g, m_DeafaultHeadInfo.color.b);
        }
        else
        {
            m_CustomavatarTex.color = new Color(1, m_CustomavatarTex.color.g, m_CustomavatarTex.color.b);
            m_DeafaultHeadInfo.color = new Color(1, m_DeafaultHeadInfo.color.g, m_DeafaultHeadInfo.color.b);
        }
    }

    public void SetSamsaraLevel(int level)
    {
        //--1506：Lv.[FF3333]%d[-]（转[FF9900]%d[-]）
        string levelStr;
        int Samsara = 0;
        int subLevel = 0;
        // Splits the raw level into a samsara count and a level within it; only subLevel is passed
        // to the display string, and the key chosen depends on whether Samsara is above 0.
        Utils.CalcSamsara(level, ref Samsara, ref subLevel);
        if (Samsara > 0)
            levelStr = StrDictionary.GetClientDictionaryString("#{897}", subLevel);
        else
            levelStr = StrDictionary.GetClientDictionaryString("#{1506}", subLevel);

        m_PlayerLevel.text = levelStr;
    }

    /// <summary>
    /// 设置聊天记录为已读状态并存储到本地
    /// </summary>
    public void SetChatHistoryRead()
    {
        // Without a relation there is no guid to mark as read.
        if (ItemRelationInfo == null)
        {
            return;
        }

        PersonalChatData.PlayerChatData.SetItemsRead(ItemRelationInfo.Guid);
        // Saved right after marking so the read state persists locally.
        PersonalChatData.SaveClientChatData();

        m_NewChatSp.gameObject.SetActive(false);
    }

    /// <summary>
    /// 主要用在TE_FriendChatSelect项中，来处理当该项中点击用户时的显隐回调事件(Item未被选择时，背景色变灰，否则为黄色)
    /// </summary>
    public void SetBackGroundColor(bool isSelected)
    {
        if (isSelected)
        {
            //设置item的背景为高亮的金黄色
            m_ItemBackGroundSp.spriteName = "13";
        }
        else
        {
            //设置item的背景为灰色
            m_ItemBackGroundSp.spriteName = "14";
        }
    }

    /// <summary>
    /// 当该项被选中的时候处理的逻辑(供好友界面逻辑类调用，激活所有的处理逻辑)
    /// </summary>
    public void OnItemBeSelected()
    {
        SelectItem();
    }

    /// <summary>
    /// 选中item
    /// </summary>
    public void SelectItem(bool isFromUpdate = false)
    {
        // Notifies the controller first, then clears the unread badge.
        m_relationConIns.OnListItemBeSelected(this, true, isFromUpdate);
        SetChatHistoryRead();
    }
  
    //载入并显示小头像图片
    public void loadLittleHeadImage(string imageUrl)
    {
        // Creates the downloader on first use so rows can load avatars before anything else has
        // built it.
        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }

        AsyncImageDownload.Instance.LoadQcloudImage(imageUrl, m_DeafaultHeadInfo, m_CustomavatarTex, AsyncImageDownload.LoadImageStyle.LITTLE);
    }
    /// <summary>
    /// 查看好友的个人空间
    /// </summary>
    public void OnClickOpenFriendPersonalSpace()
    {
        
    }
    /// <summary>
    /// 点击弹出当前好友的功能选择面板--设置选项显示隐藏操作
    /// </summary>
    public void OnClickOpenOptionPanel()
    {
        //选中该好友
        SelectItem();
        // SelectItem runs first so the controller knows which friend the option panel is for.
        m_relationConIns.OnClickShowOptionPanel();
    }
}
