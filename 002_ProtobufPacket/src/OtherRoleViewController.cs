/*
 * Fills the window that shows another player's details. Init_OtherPlayer passes one server reply
 * to the attribute, equipment, gem, spirit and psychic parts. A static open type records which
 * screen opened the window, so closing can reopen that screen. The single live instance is
 * published through Instance() between Awake and OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;

public class OtherRoleViewController : MonoBehaviour
{
    /// <summary>
    /// Screen the view was opened from; OnClickCloseWin uses it to decide where to return.
    /// </summary>
    public enum OPEN_TYPE
    { 
        OPEN_TYPE_INVALID = -1,
        OPEN_TYPE_RANK,                 // 从排行榜打开
        OPEN_TYPE_HEPTADUEL,            // 从七星斗会界面打开
        OPEN_TYPE_MASTER,               // 从猎妖师界面打开
        OPEN_TYPE_TEAMAPPLICANT,            // 从申请玩家列表中打开
        OPEN_TYPE_VIPRANK,					// 从vip排行榜界面
        OPEN_TYPE_MYTEAM,                   // 从我的队伍列表中打开
        OPEN_TYPE_NUM                   
    };

    /// <summary>
    /// Rank list to reopen per VIP level: index = main player's VIP level, so levels 0 to 18 are
    /// covered.
    /// </summary>
    private static Games.GlobeDefine.RANKTYPE[] m_VipRankType =
    { 
        RANKTYPE.TYPE_VIPCOM_0, RANKTYPE.TYPE_VIPCOM_1, RANKTYPE.TYPE_VIPCOM_2, RANKTYPE.TYPE_VIPCOM_3, RANKTYPE.TYPE_VIPCOM_4,
        RANKTYPE.TYPE_VIPCOM_5, RANKTYPE.TYPE_VIPCOM_6, RANKTYPE.TYPE_VIPCOM_7, RANKTYPE.TYPE_VIPCOM_8, RANKTYPE.TYPE_VIPCOM_9,
        RANKTYPE.TYPE_VIPCOM_10, RANKTYPE.TYPE_VIPCOM_11, RANKTYPE.TYPE_VIPCOM_12, RANKTYPE.TYPE_VIPCOM_13, RANKTYPE.TYPE_VIPCOM_14,
        RANKTYPE.TYPE_VIPCOM_15, RANKTYPE.TYPE_VIPCOM_16, RANKTYPE.TYPE_VIPCOM_17, RANKTYPE.TYPE_VIPCOM_18, 
    };

	public OtherRoleEquipsLogic		m_equipInfos;   		
	public OtherRoleAttrInfoLogic	m_AttrInfos;
    public OtherRoleSpirits m_SpiritsInfos;
    public OtherRolePsychic m_PsychicInfos;
	
	private static OtherRoleViewController m_instance;

    private GemData m_OtherGemInfo = new GemData();

    /// <summary>
    /// Static so callers can set it through SetOpenType independent of any window instance; reset
    /// to invalid on every close that reaches the end of OnClickCloseWin.
    /// </summary>
    private static OPEN_TYPE m_oPenType = OPEN_TYPE.OPEN_TYPE_INVALID;

	private void Awake()
	{
		m_instance = this;
	}

	private void OnDestroy()
	{
		m_instance = null;
	}

    /// <summary>
    /// On hide, the relation confirm root is shown again and the equipment part's display object is
    /// destroyed.
    /// </summary>
    void OnDisable()
    {
        if (null != RelationConfirmLogic.GetRelationConfirmIns())
        {
            RelationConfirmLogic.GetRelationConfirmIns().ShowConfirmRoot(true);
        }

		if (m_equipInfos != null)
		{
			m_equipInfos.DestroyFakeObj();
		}
    }


	public static OtherRoleViewController Instance()
	{
		return m_instance;
	}


    public GemData OtherPlayerViewGemInfo
    {
        get { return m_OtherGemInfo; }
    }

	/// <summary>
	/// Entry point for a view-other-player reply; a null reply is ignored.
	/// </summary>
	public void Init_OtherPlayer(ProtobufPacket.GC_RET_VIEWOTHERROLEINFO info)
    {
        if (info == null)
        {
            return;
        }

		if (m_AttrInfos != null)
        {
			m_AttrInfos.InitOtherRoleInfo(info.roleviewinfo, info.pkvalue, info.bindyuanbao, info.yuanbao,info.RefineScore,info.lovername);
        }

		if (m_equipInfos != null)
		{
			// The eleven equip slots are added in fixed order 0 to 10, so the list index is the
			// slot number; empty slots stay as null entries.
			List<Games.Item.Item> items = new List<Games.Item.Item>();
			items.Add(BuildItemForEquip(info.equipitem0));
			items.Add(BuildItemForEquip(info.equipitem1));
			items.Add(BuildItemForEquip(info.equipitem2));
			items.Add(BuildItemForEquip(info.equipitem3));
			items.Add(BuildItemForEquip(info.equipitem4));
			items.Add(BuildItemForEquip(info.equipitem5));
			items.Add(BuildItemForEquip(info.equipitem6));
			items.Add(BuildItemForEquip(info.equipitem7));
			items.Add(BuildItemForEquip(info.equipitem8));
			items.Add(BuildItemForEquip(info.equipitem9));
            items.Add(BuildItemForEquip(info.equipitem10));
            m_equipInfos.InitOtherRoleEquipInfo(items, info.BodyId, info.FaceId, info.HairId, info.WeaponId, info.TalismanId, info.WeaponRefineVisual,
                (int)(info.roleviewinfo.profession), info.PlayerSex, info.roleviewinfo.combatValue,info.viplevel,info.playername, 
                info.roleviewinfo.Level, info.WeaponPolishVisual, info.BodyColorEffectVisual);


            // Gems arrive flat, four per equip slot: slot s, hole h reads gemid[s * 4 + h], so
            // slot 2 hole 3 reads entry 11; a list of 10 ids fills slots 0 and 1 and two holes of
            // slot 2, leaving the rest as after CleanUp.
            m_OtherGemInfo.CleanUp();
            int nCount = info.gemid.Count; 
            for ( int nSlotIndex = 0; nSlotIndex < 11; ++nSlotIndex )
            {
                for ( int nBufSlotIndex = 0; nBufSlotIndex < 4; ++nBufSlotIndex )
                {
                    int nItemIndex = nSlotIndex * 4 + nBufSlotIndex;
                    if ( nItemIndex >= 0 && nItemIndex < nCount )
                    {
                        int nGemId = info.gemid[nItemIndex];
                        m_OtherGemInfo.SetGemId(nSlotIndex, nBufSlotIndex, nGemId);
                    }
                }
            }
		}

        m_SpiritsInfos.SetData(info);
        m_PsychicInfos.SetData(info);	
	}
	
	/// <summary>
	/// Converts a packet item into a client item, returning null for an empty slot.
	/// </summary>
	private Games.Item.Item BuildItemForEquip(ProtobufPacket._ITEM protoItem)
	{	
		if(protoItem == null)
		{
			return null;
		}

		Games.Item.Item item = new Games.Item.Item();
		Games.Item.ItemTool.BuildFromProtoItem(ref item,protoItem);	
		
		return item;
	}

    /// <summary>
    /// Closes the window and reopens the screen recorded as the open type.
    /// </summary>
    public void OnClickCloseWin()
    {
        UIManager.CloseUI(UIInfo.ViewOtherPlayerRoot);
        
        if (m_oPenType == OPEN_TYPE.OPEN_TYPE_RANK)
        {
            RankWindow.ShowRankWindow(1);
        }
        else if (m_oPenType == OPEN_TYPE.OPEN_TYPE_VIPRANK)
        {
			if(ObjManager.MainPlayer == null)
				return;
			
			// The VIP level is checked against the table bounds before it is used as an index.
			if(ObjManager.MainPlayer.VipLevel < 0 || ObjManager.MainPlayer.VipLevel >= m_VipRankType.Length)
				return;
			
            RankWindow.ShowRankWindow((int)m_VipRankType[ObjManager.MainPlayer.VipLevel]);
        }
        else if (m_oPenType == OPEN_TYPE.OPEN_TYPE_HEPTADUEL)
        {
            UIManager.ShowUI(UIInfo.PKOnline, null, null);
        }
        else if (m_oPenType == OPEN_TYPE.OPEN_TYPE_MASTER)
        {
            UIManager.ShowUI(UIInfo.MasterRoot, null, null);
        }
        else if(m_oPenType == OPEN_TYPE.OPEN_TYPE_TEAMAPPLICANT)
        {
            TeamController.ShowDefaultTab(TeamController.TeamTab.TeamTab_ApplicantInfo);
        }
        else if (m_oPenType == OPEN_TYPE.OPEN_TYPE_MYTEAM)
        {
            TeamController.ShowDefaultTab(TeamController.TeamTab.TeamTab_TeamInfo);
        }
        m_oPenType = OPEN_TYPE.OPEN_TYPE_INVALID;
    }

    public static void SetOpenType(OPEN_TYPE opentype)
    {
        m_oPenType = opentype;
    }
}
