/*
 * Shows one team member's row in a team panel. UpdateInfo copies a TeamMember's guid, name,
 * profession, state and type into fields. It then paints the head, family icon, level, VIP, name
 * and HP widgets, plus the state and captain markers. It also decides whether to dim the row:
 * every active child UIWidget fades to alpha 0.5 or back to 1 through HalfShow or FullShow, run
 * 0.8 seconds later by Invoke. m_bInited and m_bIsHalfShow remember the last choice, so an
 * unchanged choice schedules nothing. OnDisable cancels pending fades and clears m_bInited, and
 * OnItemClick hands the row to TeamList.
 */
using Games.GlobeDefine;
using UnityEngine;

public class TeamMemberUIInfo : MonoBehaviour
{
	private static Color SelfNameEffectColor = new Color(0.043137256f, 0.35686275f, 0f, 1f);

	private static Color NameColor = new Color(1f, 1f, 1f, 1f);

	private static Color NomalLvColor = new Color(0.18431373f, 0.9372549f, 0.9019608f, 1f);

	private static Color SamsaraLvColor = new Color(1f, 0.93333334f, 0.2f, 1f);

	private static Color NomalEffectColor = new Color(0.043137256f, 0.44313726f, 0.69411767f, 1f);

	private static Color SamsaraEffectColor = new Color(0.41960785f, 0.25882354f, 0.023529412f, 1f);

	private static string SelfHPSpr = "xuetiaolv";

	private static string HPSpr = "xuetiaohong";

	public UILabel m_MemberName;

	public UILabel m_LevelText;

	public UISprite m_HP;

	public GameObject SprHightlight;

	public GameObject SprLeave;

	public GameObject SprFollow;

	public GameObject SprCaptain;

	public UISprite m_HeadPic;

	public UILabel m_VipLevelLabel;

	public UISprite m_FamilyIcon;

	/// <summary>
	/// ulong.MaxValue marks an empty row; UpdateInfo ignores members carrying it, and CleanUp
	/// restores it.
	/// </summary>
	private ulong m_Guid = ulong.MaxValue;

	private bool m_bFollow;

	private string m_PlayerName = string.Empty;

	private int m_PlayerProf;

	private int m_nIndex;

	/// <summary>
	/// False until the first UpdateInfo after enabling; while false, a fade is scheduled whatever
	/// the dimming choice.
	/// </summary>
	private bool m_bInited;

	private bool m_bIsHalfShow;

	/// <summary>
	/// Copied from the member's MemType; a value of 1 makes OnItemClick do nothing.
	/// </summary>
	private int m_nMemType;

	public ulong Guid => m_Guid;

	public bool Follow => m_bFollow;

	public string PlayerName => m_PlayerName;

	public int PlayerProf => m_PlayerProf;

	public int Index => m_nIndex;

	/// <summary>
	/// Resets identity and the HP sprite only; labels, index and the dimming state keep their last
	/// values.
	/// </summary>
	public void CleanUp()
	{
		m_Guid = ulong.MaxValue;
		m_PlayerName = string.Empty;
		m_PlayerProf = 0;
		m_bFollow = false;
		m_nMemType = 0;
		if ((bool)m_HP)
		{
			m_HP.spriteName = HPSpr;
		}
	}

	public void UpdateInfo(TeamMember member, int index)
	{
		if (member == null)
		{
			return;
		}
		if (member.Guid == ulong.MaxValue)
		{
			return;
		}
		// Index is clamped to 0..4, so -2 becomes 0 and 7 becomes 4.
		if (index < 0)
		{
			index = 0;
		}
		if (index >= 5)
		{
			index = 4;
		}
		m_nIndex = index;
		m_Guid = member.Guid;
		m_bFollow = (member.MemberState == 1);
		m_PlayerName = member.MemberName;
		m_PlayerProf = member.Profession;
		m_nMemType = member.MemType;
		if ((bool)m_HeadPic)
		{
			m_HeadPic.spriteName = Team.GetTeamHeadPic(member.Profession);
		}
		if ((bool)m_FamilyIcon)
		{
			m_FamilyIcon.spriteName = GameManager.PlayerDataPool.TeamInfo.GetFamilyPic(member.FamilyGuid);
		}
		if (null != m_LevelText)
		{
			Color color = member.IsSamsara() ? SamsaraLvColor : NomalLvColor;
			Color effectColor = member.IsSamsara() ? SamsaraEffectColor : NomalEffectColor;
			// Keeps the label's current alpha so only the RGB changes; comparing before assigning
			// skips the write when the colour already matches.
			color.a = m_LevelText.color.a;
			if (m_LevelText.color != color)
			{
				m_LevelText.color = color;
			}
			effectColor.a = m_LevelText.effectColor.a;
			if (effectColor != m_LevelText.effectColor)
			{
				m_LevelText.effectColor = effectColor;
			}
			m_LevelText.text = Utils.GetLevelName(member.Level);
		}
		if (null != m_VipLevelLabel)
		{
			if (member.VipLevel > 0)
			{
				m_VipLevelLabel.text = string.Format("VIP{0}", member.VipLevel);
			}
			else
			{
				m_VipLevelLabel.text = string.Empty;
			}
		}
		if (null != m_MemberName)
		{
			Color color2 = member.IsSamsara() ? SamsaraEffectColor : NomalEffectColor;
			// The main player's own row gets SelfNameEffectColor, overriding the samsara or normal
			// choice.
			if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.GUID == member.Guid)
			{
				color2 = SelfNameEffectColor;
			}
			color2.a = m_MemberName.effectColor.a;
			if (color2 != m_MemberName.effectColor)
			{
				m_MemberName.effectColor = color2;
			}
			Color nameColor = NameColor;
			nameColor.a = m_MemberName.color.a;
			if (m_MemberName.color != nameColor)
			{
				m_MemberName.color = nameColor;
			}
			m_MemberName.text = member.MemberName;
		}
		if (null != m_HP)
		{
			// Only the self sprite is set here; other rows keep the sprite set earlier, which
			// CleanUp resets to HPSpr.
			if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.GUID == member.Guid)
			{
				m_HP.spriteName = SelfHPSpr;
			}
			// MaxHP 0 shows a full bar instead of dividing by zero; otherwise, for example, HP 300
			// of 1200 fills 0.25.
			if (member.MaxHP == 0)
			{
				m_HP.fillAmount = 1f;
			}
			else
			{
				m_HP.fillAmount = (float)member.HP / (float)member.MaxHP;
			}
		}
		// State 0 hides both markers, 1 shows the follow marker, and any other value shows the
		// leave marker.
		if (member.MemberState == 0)
		{
			SetNomal();
		}
		else if (member.MemberState == 1)
		{
			SetFollow();
		}
		else
		{
			SetLeave();
		}
		if ((bool)SprCaptain)
		{
			if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsTeamLeader(member.Guid))
			{
				SprCaptain.SetActive(true);
			}
			else
			{
				SprCaptain.SetActive(false);
			}
		}
		// True means dim the row. It is checked only for members with MemType 0 and state other
		// than 2, who are not the main player, while a scene is active. It is true when the main
		// player has no team entry or is in another scene class or instance. Outside copy scenes,
		// it is also true when the two are farther apart than m_fTeamFactorScope.
		bool flag = false;
		if (member.MemType == 0 && member.MemberState != 2 && ObjManager.MainPlayer != null && ObjManager.MainPlayer.GUID != member.Guid && GameManager.CurActiveScene != null)
		{
			TeamMember teamMember = GameManager.PlayerDataPool.TeamInfo.GetTeamMember(ObjManager.MainPlayer.GUID);
			if (teamMember == null)
			{
				flag = true;
			}
			else if (member.SceneClassID != teamMember.SceneClassID || member.SceneInstID != teamMember.SceneInstID)
			{
				flag = true;
			}
			else if (!GameManager.CurActiveScene.IsCopyScene())
			{
				float num = Vector3.Distance(member.ScenePos, teamMember.ScenePos);
				if (num > GlobeVar._GameConfig.m_fTeamFactorScope)
				{
					flag = true;
				}
			}
		}
		// A fade is scheduled only on the first update or when the dim choice differs from the
		// last one.
		if (flag)
		{
			if (!m_bInited || !m_bIsHalfShow)
			{
				Invoke("HalfShow", 0.8f);
			}
		}
		else if (!m_bInited || m_bIsHalfShow)
		{
			Invoke("FullShow", 0.8f);
		}
		if (!m_bInited)
		{
			m_bInited = true;
		}
		// Recorded even when no fade was scheduled, so the next call compares against this
		// update's choice.
		m_bIsHalfShow = flag;
	}

	public void OnItemClick()
	{
		if (m_nMemType == 1)
		{
			return;
		}
		if (TeamList.Instance() != null)
		{
			TeamList.Instance().OnItemClick(this);
		}
	}

	public void EnableHighlight(bool bEnable)
	{
		if (SprHightlight != null)
		{
			SprHightlight.SetActive(bEnable);
		}
	}

	private void SetFollow()
	{
		if (SprFollow != null)
		{
			SprFollow.SetActive(true);
		}
		if (SprLeave != null)
		{
			SprLeave.SetActive(false);
		}
	}

	private void SetLeave()
	{
		if (SprFollow != null)
		{
			SprFollow.SetActive(false);
		}
		if (SprLeave != null)
		{
			SprLeave.SetActive(true);
		}
	}

	public void SetNomal()
	{
		if (SprFollow != null)
		{
			SprFollow.SetActive(false);
		}
		if (SprLeave != null)
		{
			SprLeave.SetActive(false);
		}
	}

	/// <summary>
	/// Covers only the active UIWidgets under this object, since GetComponentsInChildren is called
	/// without including inactive ones.
	/// </summary>
	private void SetShowColor(bool fullShow)
	{
		float a = fullShow ? 1f : 0.5f;
		UIWidget[] componentsInChildren = base.gameObject.GetComponentsInChildren<UIWidget>();
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			componentsInChildren[i].alpha = a;
		}
	}

	private void FullShow()
	{
		SetShowColor(fullShow: true);
	}

	private void HalfShow()
	{
		SetShowColor(fullShow: false);
	}

	/// <summary>
	/// Clearing m_bInited makes the first UpdateInfo after re-enabling schedule a fade that matches
	/// the current state.
	/// </summary>
	private void OnDisable()
	{
		CancelInvoke("HalfShow");
		CancelInvoke("FullShow");
		m_bInited = false;
	}
}
