/*
 * Holds one player's auto-play settings: combat targets, team handling, potion thresholds,
 * fixed-point fighting, pickup filters and ten auto-skill slots. The skill slots pack a skill-bar
 * value with an optional flag at 100000000, which the static helpers unpack by division and
 * remainder. Reading a slot through GetSkillInfo first reconciles it with the live skill bar in
 * GameManager.PlayerDataPool. That reconciliation may rewrite the slot and trigger
 * AutoPlayerData.SaveClientAutoData, so a read can change and save state.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using UnityEngine;
public class PlayerAuto
{
	public int m_AutoJingyingTarget;
	public int m_AutoMissionTarget;
	public int m_AutoRefuseTeamInvite;
	public int m_AutoHpPercent;
	public int m_AutoMpPercent;
	public int m_AutoBuyDrug;
	public ulong m_AutoEquipGuid;
	public int m_AutoJoinTeamAccept;
	public int m_AutoJoinTeamAcceptFamily;
	public int m_AutoFollowTeam;
	public int m_OptionTypeNewPers;
	public int m_nIsPointAutoFightOpen;
	public int m_PointAutoFightSceneID;
	public float m_PointAutoFightPosX;
	public float m_PointAutoFightPosZ;
	/// <summary>
	/// Ten slots matching the first ten skill-bar entries; -1 means unset, and 100000000 plus a bar
	/// value marks a slot whose flag is set.
	/// </summary>
	public int[] m_AutoSkillInfo = new int[10];
	public int m_AutoHpID;
	public int m_AutoMpID;
	public int m_AutoIsSelectDrug;
	/// <summary>
	/// Only the field initializer sets this; InitPlayerAutoInfo does not touch it, so it keeps
	/// whatever it holds across a reset.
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
	public int m_AutoRecommand;
	/// <summary>
	/// All defaults come from InitPlayerAutoInfo, so constructing an object and resetting one give
	/// the same values.
	/// </summary>
	public PlayerAuto()
	{
		this.InitPlayerAutoInfo();
	}
	public void InitPlayerAutoInfo()
	{
		this.m_AutoJingyingTarget = 0;
		this.m_AutoMissionTarget = 1;
		this.m_AutoRefuseTeamInvite = 0;
		this.m_AutoJoinTeamAccept = 0;
		this.m_AutoJoinTeamAcceptFamily = 0;
		this.m_AutoFollowTeam = 1;
		this.m_AutoHpPercent = 60;
		this.m_AutoMpPercent = 60;
		this.m_AutoBuyDrug = 0;
		this.m_AutoHpID = -1;
		this.m_AutoMpID = -1;
		this.m_AutoIsSelectDrug = 0;
		this.m_AutoEquipGuid = 0uL;
		// A new array replaces the old one, so any reference kept to the previous array stops
		// seeing updates.
		this.m_AutoSkillInfo = new int[10];
		for (int i = 0; i < 10; i++)
		{
			this.m_AutoSkillInfo[i] = -1;
		}
		this.m_nIsPointAutoFightOpen = 0;
		this.m_PointAutoFightSceneID = -1;
		this.m_PointAutoFightPosX = 0f;
		this.m_PointAutoFightPosZ = 0f;
		this.m_PickUpEquip = 1;
		this.m_pickUpDrug = 1;
		this.m_PickUpMaterial = 1;
		this.m_pickUpOther = 1;
		this.m_MinPickUpItemLevel = 0;
		this.m_PickUpEquipColor = 1;
		this.m_PickupDrugColor = 1;
		this.m_PickUpMaterialColor = 1;
		this.m_PickupOtherColor = 1;
		this.m_OptionTypeNewPers = 2;
		this.m_AutoRecommand = 1;
	}
	/// <summary>
	/// Out-of-range indexes are silently ignored, and the value is stored without being checked
	/// against the skill bar.
	/// </summary>
	public void SetSkillInfo(int nInfoIndex, int nSkillInfo)
	{
		if (nInfoIndex >= 0 && nInfoIndex < 10)
		{
			this.m_AutoSkillInfo[nInfoIndex] = nSkillInfo;
		}
	}
	/// <summary>
	/// Reconciles the slot before returning it, so the value returned can differ from what
	/// SetSkillInfo last stored; out-of-range indexes return -1.
	/// </summary>
	public int GetSkillInfo(int nInfoIndex)
	{
		if (nInfoIndex >= 0 && nInfoIndex < 10)
		{
			this.CheckNeedUpdateSkillInfo(nInfoIndex);
			return this.m_AutoSkillInfo[nInfoIndex];
		}
		return -1;
	}
	/// <summary>
	/// Runs only once player data, the skill bar list and the main player all exist; otherwise the
	/// slot is left alone.
	/// </summary>
	public void CheckNeedUpdateSkillInfo(int nInfoIndex)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SkillBarList != null && ObjManager.MainPlayer != null)
		{
			bool isNeedSave = false;
			if (nInfoIndex >= 0 && nInfoIndex < 10)
			{
				int barInfo = GameManager.PlayerDataPool.SkillBarList[nInfoIndex];
				int curAutoSkillInfo = this.m_AutoSkillInfo[nInfoIndex];
				// An empty bar entry (-1) leaves the stored slot untouched, even if it holds an
				// older value.
				if (barInfo != -1)
				{
					// An unset slot adopts the bar value, either flagged or plain; for example,
					// bar value 2001 becomes 100002001 when flagged.
					if (curAutoSkillInfo < 0)
					{
						if (this.IsSkillBarNeedSelect(barInfo, curAutoSkillInfo))
						{
							this.m_AutoSkillInfo[nInfoIndex] = 100000000 + barInfo;
						}
						else
						{
							this.m_AutoSkillInfo[nInfoIndex] = barInfo;
						}
						isNeedSave = true;
					}
					else if (PlayerAuto.GetBarInfoFromAutoSkillDate(curAutoSkillInfo) != barInfo)
					{
						if (this.IsSkillBarNeedSelect(barInfo, curAutoSkillInfo))
						{
							this.m_AutoSkillInfo[nInfoIndex] = 100000000 + barInfo;
						}
						else
						{
							this.m_AutoSkillInfo[nInfoIndex] = barInfo;
						}
						isNeedSave = true;
					}
				}
			}
			// Saves once per call, and only when the slot was actually rewritten.
			if (isNeedSave)
			{
				AutoPlayerData.SaveClientAutoData();
			}
		}
	}
	/// <summary>
	/// Decides whether the slot gets the 100000000 flag. It returns false when the skill's base is
	/// not marked IsSeleForAutoFight 1, or when an unflagged current slot names a skill with the
	/// same base. Every other path, including bar values with an auto-skill index or no positive
	/// skill id, returns true.
	/// </summary>
	private bool IsSkillBarNeedSelect(int barInfo, int nCurAutoSkillInfo)
	{
		int autoSkillIndexFromBarInfo = PlayerData.GetAutoSkillIndexFromBarInfo(barInfo);
		int skillIdFromBarInfo = PlayerData.GetSkillIdFromBarInfo(barInfo);
		// Table checks apply only when the bar value has no auto-skill index and carries a
		// positive skill id.
		if (autoSkillIndexFromBarInfo == -1 && skillIdFromBarInfo > 0)
		{
			Tab_SkillEx skillExByID = TableManager.GetSkillExByID(skillIdFromBarInfo, 0);
			if (skillExByID != null)
			{
				Tab_SkillBase skillBaseByID = TableManager.GetSkillBaseByID(skillExByID.SkillBaseId, 0);
				if (skillBaseByID != null)
				{
					if (skillBaseByID.IsSeleForAutoFight != 1)
					{
						return false;
					}
					// Only an unflagged current value is compared by skill base; a flagged one
					// always falls through to true.
					if (!PlayerAuto.IsSetFromAutoSkillDate(nCurAutoSkillInfo))
					{
						int skillIdFromAutoSkillDate = PlayerAuto.GetSkillIdFromAutoSkillDate(nCurAutoSkillInfo);
						if (skillIdFromAutoSkillDate > 0)
						{
							Tab_SkillEx autoSkillEx = TableManager.GetSkillExByID(skillIdFromAutoSkillDate, 0);
							if (autoSkillEx != null)
							{
								Tab_SkillBase autoSkillBase = TableManager.GetSkillBaseByID(autoSkillEx.SkillBaseId, 0);
								if (skillBaseByID.Id == autoSkillBase.Id)
								{
									return false;
								}
							}
						}
					}
				}
			}
		}
		return true;
	}
	/// <summary>
	/// Strips the flag digit; for example, 100002001 % 100000000 gives 2001, and negative input
	/// gives -1.
	/// </summary>
	public static int GetBarInfoFromAutoSkillDate(int AutoSkillData)
	{
		if (AutoSkillData < 0)
		{
			return -1;
		}
		return AutoSkillData % 100000000;
	}
	/// <summary>
	/// Keeps the last six digits; for example, 100012345 % 1000000 gives 12345.
	/// </summary>
	public static int GetSkillIdFromAutoSkillDate(int AutoSkillData)
	{
		if (AutoSkillData < 0)
		{
			return -1;
		}
		return AutoSkillData % 1000000;
	}
	/// <summary>
	/// True only when the value divided by 100000000 is exactly 1; 100002001 gives true and 2001
	/// gives false.
	/// </summary>
	public static bool IsSetFromAutoSkillDate(int AutoSkillData)
	{
		return AutoSkillData >= 0 && AutoSkillData / 100000000 == 1;
	}
}
