using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

/// <summary>
/// The skill bar of the main screen. Its slots follow the player's bar list
/// (PlayerData.SkillBarList, as SetBarInfoLogic lays it out): index 1 is the XP skill and
/// indexes 2..9 are slots 1..8, four to a page. Page 1 uses keys 1-4 (UseSkill1..4 -> indexes
/// 2..5), page 2 keys 6-9 (UseSkill6..9 -> indexes 6..9). The page switch is shown only once
/// the second bar is open (CF_OPENSECONDSKILLBAR). Using a slot makes its skill the main
/// player's current skill and fires it at the selected target.
/// </summary>
public class SkillBarController : MonoBehaviour
{
	private static SkillBarController m_Instance = null;
	public static SkillBarController Instance()
	{
		return m_Instance;
	}

	public GameObject m_BtChangeBar;
	public GameObject[] m_BarPages = new GameObject[2];
	public GameObject m_BtMount;
	public GameObject m_BtUnMount;
	public UISprite m_XPProgress;
	public GameObject m_XPReady;
	public UISprite[] m_SkillIcons;
	public SkillBarCD[] m_SkillCDs;

	int m_CurSeleSkillBar = 1;
	Obj_Char m_RangeEffectTarget = null;

	void Awake()
	{
		m_Instance = this;
	}

	void OnEnable()
	{
		UpdateChangeBar();
		UpdateSkillBtListInfo();
		ResetMountButton();
		OnXPChange();
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	public int GetCurSeleSkillBar()
	{
		return m_CurSeleSkillBar;
	}

	public void ClickChangeSkillBar()
	{
		if (null != m_BtChangeBar && !m_BtChangeBar.activeInHierarchy)
		{
			return;
		}
		m_CurSeleSkillBar = m_CurSeleSkillBar == 1 ? 2 : 1;
		ShowCurPage();
	}

	public void UpdateChangeBar()
	{
		bool bOpen = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_OPENSECONDSKILLBAR);
		if (null != m_BtChangeBar)
		{
			m_BtChangeBar.SetActive(bOpen);
		}
		if (!bOpen)
		{
			m_CurSeleSkillBar = 1;
		}
		ShowCurPage();
	}

	void ShowCurPage()
	{
		for (int i = 0; i < m_BarPages.Length; i++)
		{
			if (null != m_BarPages[i])
			{
				m_BarPages[i].SetActive(i == m_CurSeleSkillBar - 1);
			}
		}
	}

	/// <summary>
	/// Puts each slot's skill icon on m_SkillIcons (slot k at bar index k + 2), or the empty
	/// slot look, and starts the slot's cool-down display (m_SkillCDs) on its skill.
	/// </summary>
	public void UpdateSkillBtListInfo()
	{
		if (null == m_SkillIcons || null == GameManager.PlayerDataPool)
		{
			return;
		}
		int[] bar = GameManager.PlayerDataPool.SkillBarList;
		for (int i = 0; i < m_SkillIcons.Length; i++)
		{
			if (null == m_SkillIcons[i])
			{
				continue;
			}
			string icon = "jineng_0";
			int index = i + 2;
			if (null != bar && index < bar.Length && bar[index] >= 0)
			{
				Games.Table.Tab_SkillEx skillEx = Games.Table.TableManager.GetSkillExByID(PlayerData.GetSkillIdFromBarInfo(bar[index]), 0);
				Games.Table.Tab_SkillBase skillBase = null != skillEx ? Games.Table.TableManager.GetSkillBaseByID(skillEx.SkillBaseId, 0) : null;
				if (null != skillBase)
				{
					icon = skillBase.Icon;
					if (null != m_SkillCDs && i < m_SkillCDs.Length && null != m_SkillCDs[i])
					{
						m_SkillCDs[i].Init(skillEx.Id, icon, false, PlayerData.GetAutoSkillIndexFromBarInfo(bar[index]));
					}
				}
			}
			else if (null != m_SkillCDs && i < m_SkillCDs.Length && null != m_SkillCDs[i])
			{
				m_SkillCDs[i].HideCDInfo();
			}
			m_SkillIcons[i].spriteName = icon;
		}
	}

	void UseSkillAtBarIndex(int nBarIndex)
	{
		Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer || null == GameManager.PlayerDataPool)
		{
			return;
		}
		int[] bar = GameManager.PlayerDataPool.SkillBarList;
		if (null == bar || nBarIndex < 0 || nBarIndex >= bar.Length || bar[nBarIndex] < 0)
		{
			return;
		}
		int nAutoSkillIndex = PlayerData.GetAutoSkillIndexFromBarInfo(bar[nBarIndex]);
		mainPlayer.CurUseSkillExId = PlayerData.GetSkillIdFromBarInfo(bar[nBarIndex]);
		mainPlayer.ActiveCurUseSkill(mainPlayer.SelectTarget, nAutoSkillIndex >= 0 && nAutoSkillIndex < 5 ? nAutoSkillIndex : -1);
	}

	public void UseSkill1() { UseSkillAtBarIndex(2); }
	public void UseSkill2() { UseSkillAtBarIndex(3); }
	public void UseSkill3() { UseSkillAtBarIndex(4); }
	public void UseSkill4() { UseSkillAtBarIndex(5); }
	public void UseSkill6() { UseSkillAtBarIndex(6); }
	public void UseSkill7() { UseSkillAtBarIndex(7); }
	public void UseSkill8() { UseSkillAtBarIndex(8); }
	public void UseSkill9() { UseSkillAtBarIndex(9); }

	/// <summary>
	/// The plain attack: no current skill, so the main player falls back to its base skill.
	/// </summary>
	public void UseSkillAttack()
	{
		Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer)
		{
			return;
		}
		mainPlayer.CurUseSkillExId = -1;
		mainPlayer.ActiveCurUseSkill(mainPlayer.SelectTarget);
	}

	/// <summary>
	/// The XP skill (bar index 1), once the XP bar is full.
	/// </summary>
	public void UseSkillXP()
	{
		Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer || mainPlayer.MaxXP <= 0 || mainPlayer.XP < mainPlayer.MaxXP)
		{
			return;
		}
		UseSkillAtBarIndex(1);
	}

	public void OnXPChange()
	{
		Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		float fill = (null != mainPlayer && mainPlayer.MaxXP > 0) ? Mathf.Clamp01((float)mainPlayer.XP / mainPlayer.MaxXP) : 0f;
		if (null != m_XPProgress)
		{
			m_XPProgress.fillAmount = fill;
		}
		if (null != m_XPReady)
		{
			m_XPReady.SetActive(fill >= 1f);
		}
	}

	public void SwitchTarget()
	{
		if (null != ObjManager.MainPlayer)
		{
			ObjManager.MainPlayer.SwitchTarget();
		}
	}

	/// <summary>
	/// Remembers the new target for the skill range effect (the old one is passed in).
	/// </summary>
	public void SwitchSkillRangeEffectTarget(Obj_Char oldTarget)
	{
		m_RangeEffectTarget = null != ObjManager.MainPlayer ? ObjManager.MainPlayer.SelectTarget : null;
	}

	public Obj_Char RangeEffectTarget
	{
		get { return m_RangeEffectTarget; }
	}

	/// <summary>
	/// Shows the ride button when the main player is on foot and the get-off button when mounted.
	/// </summary>
	public void ResetMountButton()
	{
		bool bOnMount = null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsOnMount();
		if (null != m_BtMount)
		{
			m_BtMount.SetActive(!bOnMount);
		}
		if (null != m_BtUnMount)
		{
			m_BtUnMount.SetActive(bOnMount);
		}
	}

	public void ResetMountButtonForMount()
	{
		ResetMountButton();
	}

	public void UseSkillMount()
	{
		if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsOnMount())
		{
			SendMoundUnmount(0, -1.0f);
		}
	}

	/// <summary>
	/// The first commit holds no client message wrapper for mounting (CG_MOUNT_MOUNT /
	/// CG_MOUNT_UNMOUNT have none), so the request is only logged.
	/// </summary>
	public void SendMoundUnmount(int nMountID, float fDelay)
	{
		LogModule.WarningLog("SkillBarController: no mount message to send (mount " + nMountID + ")");
	}
}
