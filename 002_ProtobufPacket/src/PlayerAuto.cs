/*
 * Tracks the auto-play configuration of a player: targeting, team invitations, HP/MP potion use,
 * fixed-point auto-fight position, item pickup rules and an array of ten auto-skill slots. Each
 * skill slot stores either -1, a raw skill-bar value, or that value plus 100000000 as a flag,
 * unpacked by the three static helpers at the end. GetSkillInfo calls CheckNeedUpdateSkillInfo,
 * which compares the slot with GameManager.PlayerDataPool.SkillBarList and rewrites and saves it
 * through AutoPlayerData.SaveClientAutoData when the bar has changed. Callers should expect reads
 * to have that side effect.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Table;

public class PlayerAuto
{
	public int		m_AutoJingyingTarget;
	public int		m_AutoMissionTarget;
	public int		m_AutoRefuseTeamInvite;
	public int		m_AutoHpPercent;
	public int		m_AutoMpPercent;
	public int		m_AutoBuyDrug;			// 0 no 1 yes
	/// <summary>
	/// Slot i follows skill-bar entry i; the encoding is unpacked by GetBarInfoFromAutoSkillDate,
	/// GetSkillIdFromAutoSkillDate and IsSetFromAutoSkillDate.
	/// </summary>
	public int[]	m_AutoSkillInfo = new int[ 10 ];
	public int      m_AutoHpID;
	public int      m_AutoMpID;
	public int      m_AutoIsSelectDrug;     //1--表示已经选择了 药品   0--
	public UInt64 m_AutoEquipGuid;
	public int		m_AutoJoinTeamAccept;  // 0 no 1 yes
	public int		m_AutoJoinTeamAcceptFamily;  // 0 no 1 yes
	public int		m_AutoFollowTeam;  // 0 no 1 yes
	public int      m_OptionTypeNewPers;   //自动设置是否根据职业或者默认状态 0-非最新职业 1-最新职业 2-首次 == 默认状态
	public int      m_nIsPointAutoFightOpen;    //定点自动战斗是否开启

	public int      m_PointAutoFightSceneID;        //定点自动战斗记录开启时的位置信息
	public float        m_PointAutoFightPosX;       //定点自动战斗记录开启时的位置信息
	public float        m_PointAutoFightPosZ;       //定点自动战斗记录开启时的位置信息
	/// <summary>
	/// InitPlayerAutoInfo leaves this array alone, so a reset keeps its current contents.
	/// </summary>
	public int[] m_SpecifyPickUpItemIDs = new int[10];
	public int m_PickUpEquip;
	public int m_pickUpDrug;
	public int m_PickUpMaterial;
	public int m_pickUpOther;
	public int m_MinPickUpItemLevel;
	public int m_PickUpEquipColor;
	public int m_PickupDrugColor;
	public int m_PickUpMaterialColor;
	public int m_PickupOtherColor;
	
	public int				m_AutoRecommand;         //寻路时使用最近传送点//  0 no 1 yes

	public PlayerAuto()
	{
		InitPlayerAutoInfo();
	}

	/// <summary>
	/// Also called by the constructor, so it defines both the starting values and a reset.
	/// </summary>
	public void  InitPlayerAutoInfo()
	{
		m_AutoJingyingTarget		= 0;
		m_AutoMissionTarget			= 1;
		m_AutoRefuseTeamInvite		= 0;
		m_AutoJoinTeamAccept		= 0;
		m_AutoJoinTeamAcceptFamily	= 0;
		m_AutoFollowTeam			= 1;
		m_AutoHpPercent				= 60;
		m_AutoMpPercent				= 60;
		m_AutoBuyDrug				= 0;
		m_AutoHpID					= -1;
		m_AutoMpID					= -1;
		m_AutoIsSelectDrug          = 0;
		m_AutoEquipGuid             = 0;
		// Allocates a fresh array instead of clearing the old one; code still holding the previous
		// array will not see the reset.
		m_AutoSkillInfo				= new int[ 10 ];
        for (int i = 0; i < 10; ++i) m_AutoSkillInfo[i] = -1;//指定技能快捷栏默认为性能最好
		m_nIsPointAutoFightOpen     = 0;
		m_PointAutoFightSceneID     = -1;       //定点自动战斗记录开启时的位置信息
		m_PointAutoFightPosX        = 0;        //定点自动战斗记录开启时的位置信息
		m_PointAutoFightPosZ        = 0;        //定点自动战斗记录开启时的位置信息
		m_PickUpEquip = 1;
		m_pickUpDrug = 1;
		m_PickUpMaterial = 1;
		m_pickUpOther = 1;
		m_MinPickUpItemLevel = 0;
		m_PickUpEquipColor = 1;
		m_PickupDrugColor = 1;
		m_PickUpMaterialColor = 1;
		m_PickupOtherColor = 1;
		m_OptionTypeNewPers  = 2;
		m_AutoRecommand = 1;
	}

	/// <summary>
	/// Writes without checking against the skill bar; the next GetSkillInfo may overwrite the value
	/// if its bar part no longer matches.
	/// </summary>
	public void SetSkillInfo(int nInfoIndex , int nSkillInfo)
	{
		if(nInfoIndex >= 0 && nInfoIndex < 10)
		{
			m_AutoSkillInfo[nInfoIndex] = nSkillInfo;
		}
	}

	public int GetSkillInfo(int nInfoIndex)
	{
		if(nInfoIndex >= 0 && nInfoIndex < 10)
		{
			// Must run before the read so the returned value reflects the current skill bar rather
			// than a stale slot.
			CheckNeedUpdateSkillInfo( nInfoIndex );
			return m_AutoSkillInfo[nInfoIndex];
		}
		
		return -1;
	}

	public void CheckNeedUpdateSkillInfo(int nInfoIndex)
	{
		// Without player data, the skill bar list or a main player there is nothing to compare
		// against, so nothing changes.
		if( 	GameManager.PlayerDataPool != null
			 && GameManager.PlayerDataPool.SkillBarList != null
			 && ObjManager.MainPlayer != null
			)
		{
			bool isNeedSave = false;

			if( nInfoIndex >= 0 && nInfoIndex < 10 )
			{
				int nBarInfo = GameManager.PlayerDataPool.SkillBarList[nInfoIndex];
				int nCurAutoSkillInfo = m_AutoSkillInfo[nInfoIndex];

				// -1 marks an empty bar entry; the slot keeps its value and nothing is saved.
				if( nBarInfo != -1 )
				{
					// An unset slot always takes the bar value, with the flag added when
					// IsSkillBarNeedSelect says so.
					if( nCurAutoSkillInfo < 0 )
					{
						if(IsSkillBarNeedSelect(nBarInfo,nCurAutoSkillInfo))
						{
							m_AutoSkillInfo[ nInfoIndex ] = 100000000 + nBarInfo;
						}
						else
						{
							m_AutoSkillInfo[ nInfoIndex ] = nBarInfo;
						}
						isNeedSave = true;
					}
					else if( GetBarInfoFromAutoSkillDate( nCurAutoSkillInfo ) != nBarInfo )
					{
						if(IsSkillBarNeedSelect(nBarInfo,nCurAutoSkillInfo))
						{
							m_AutoSkillInfo[ nInfoIndex ] = 100000000 + nBarInfo;
						}
						else
						{
							m_AutoSkillInfo[ nInfoIndex ] = nBarInfo;
						}
						isNeedSave = true;
					}
				}
			}

			// One save covers the single slot checked in this call.
			if( isNeedSave )
			{
				AutoPlayerData.SaveClientAutoData();
			}
		}
	}

	/// <summary>
	/// Returns false, leaving the slot unflagged, when the skill base has IsSeleForAutoFight other
	/// than 1. It also returns false when an unflagged current slot names a skill sharing that
	/// base. All remaining paths return true.
	/// </summary>
	private bool IsSkillBarNeedSelect(int barInfo,int nCurAutoSkillInfo)
	{
		int barIndex = PlayerData.GetAutoSkillIndexFromBarInfo(barInfo);
		int skillId = PlayerData.GetSkillIdFromBarInfo(barInfo);
		// A bar value with an auto-skill index, or without a positive skill id, skips the table
		// lookups and gets true.
		if(barIndex == -1 && skillId > 0)
		{
			Tab_SkillEx mTabSkillEx = TableManager.GetSkillExByID(skillId,0);
			if (mTabSkillEx != null)
			{
				Tab_SkillBase mTabSkillBase = TableManager.GetSkillBaseByID(mTabSkillEx.SkillBaseId,0);
				if (mTabSkillBase != null)
				{
					if (mTabSkillBase.IsSeleForAutoFight != 1)
						return false;

					// Flagged current values are not compared; only plain values are checked for a
					// matching skill base.
					if(!IsSetFromAutoSkillDate(nCurAutoSkillInfo))
					{
						int autoSkillId = GetSkillIdFromAutoSkillDate(nCurAutoSkillInfo);
						if(autoSkillId > 0)
						{
							Tab_SkillEx autoSkill = TableManager.GetSkillExByID(autoSkillId,0);
							if (autoSkill != null)
							{
								Tab_SkillBase autoSkillBase = TableManager.GetSkillBaseByID(autoSkill.SkillBaseId,0);
								if(mTabSkillBase.Id == autoSkillBase.Id)
									return false;
							}
						}
					}
				}
			}
		}
		return true;
	}

	/// <summary>
	/// Negative input gives -1; otherwise it removes the flag, for example 100002001 gives 2001.
	/// </summary>
	public static int GetBarInfoFromAutoSkillDate(int AutoSkillData)
	{
		if( AutoSkillData < 0 )
		{
			return -1;
		}

		return AutoSkillData % 100000000;
	}

	/// <summary>
	/// Takes the remainder by 1000000, for example 12345 from 100012345, which drops both the flag
	/// and any higher digits.
	/// </summary>
	public static int GetSkillIdFromAutoSkillDate(int AutoSkillData)
	{
		if( AutoSkillData < 0 )
		{
			return -1;
		}
		return AutoSkillData % 1000000;
	}

	/// <summary>
	/// Negative values are never flagged; otherwise it checks that the quotient by 100000000 is
	/// exactly 1.
	/// </summary>
	public static bool IsSetFromAutoSkillDate(int AutoSkillData)
	{
		if( AutoSkillData < 0 )
		{
			return false;
		}

		return ( ( AutoSkillData / 100000000 ) == 1 );
	}

}
