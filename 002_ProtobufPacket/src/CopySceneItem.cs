using UnityEngine;
using Games.ActivityMulti;
using Games.Table;

/// <summary>
/// One activity of the copy-scene list (CopySceneRootLogic). The Set*State calls give it its
/// name and one of five looks; ShowOrder follows the state (open first, then master-point
/// entry, not-at-time, finished, closed) and TypeOrder is the activity's ShowSort from
/// ActivityInfo, so the list's name sort puts joinable activities on top. A click selects the
/// activity in the list window. The auto-team mark shows while auto-team matching targets this
/// activity's scene.
/// </summary>
public class CopySceneItem : MonoBehaviour
{
	public UILabel m_NameLabel;
	public UILabel m_LevelLabel;
	public GameObject m_OpenState;
	public GameObject m_MasterPointState;
	public GameObject m_NoAtTimeState;
	public GameObject m_FinishState;
	public GameObject m_CloseState;
	public GameObject m_DoubleAward;
	public GameObject[] m_MultiMarks;
	public GameObject m_AutoTeamSpr;

	CopySceneRootLogic m_Root = null;
	int m_ActivityID = -1;
	int m_ShowOrder = 0;
	int m_TypeOrder = 0;

	public int ActivityID
	{
		get { return m_ActivityID; }
	}

	public int ShowOrder
	{
		get { return m_ShowOrder; }
	}

	public int TypeOrder
	{
		get { return m_TypeOrder; }
	}

	void SetState(CopySceneRootLogic root, int nActivityID, string strName, int nShowOrder, GameObject stateObj)
	{
		m_Root = root;
		m_ActivityID = nActivityID;
		m_ShowOrder = nShowOrder;
		Tab_ActivityInfo info = TableManager.GetActivityInfoByID(nActivityID, 0);
		m_TypeOrder = null != info ? info.ShowSort : 0;
		if (null != m_NameLabel)
		{
			m_NameLabel.text = strName;
		}
		GameObject[] states = { m_OpenState, m_MasterPointState, m_NoAtTimeState, m_FinishState, m_CloseState };
		foreach (GameObject obj in states)
		{
			if (null != obj)
			{
				obj.SetActive(obj == stateObj);
			}
		}
		if (null != m_LevelLabel)
		{
			m_LevelLabel.gameObject.SetActive(false);
		}
		SetDoubleAward(false);
		SetActivityMulti(ActivityMulti.MultiType.None);
		UpdateAutoTeamSpr();
	}

	public void SetOpenState(CopySceneRootLogic root, int nActivityID, string strName)
	{
		SetState(root, nActivityID, strName, 1, m_OpenState);
	}

	public void SetMasterPointState(CopySceneRootLogic root, int nActivityID, string strName)
	{
		SetState(root, nActivityID, strName, 2, m_MasterPointState);
	}

	public void SetNoAtTimeState(CopySceneRootLogic root, int nActivityID, string strName)
	{
		SetState(root, nActivityID, strName, 3, m_NoAtTimeState);
	}

	public void SetFinishState(CopySceneRootLogic root, int nActivityID, string strName)
	{
		SetState(root, nActivityID, strName, 4, m_FinishState);
	}

	/// <summary>
	/// Too low a level: the closed look with the level needed.
	/// </summary>
	public void SetCloseState(CopySceneRootLogic root, int nActivityID, string strName, int nNeedLevel)
	{
		SetState(root, nActivityID, strName, 5, m_CloseState);
		if (null != m_LevelLabel)
		{
			m_LevelLabel.gameObject.SetActive(true);
			m_LevelLabel.text = nNeedLevel.ToString();
		}
	}

	public void SetDoubleAward(bool bDouble)
	{
		if (null != m_DoubleAward)
		{
			m_DoubleAward.SetActive(bDouble);
		}
	}

	/// <summary>
	/// Shows the mark of the multiple-reward kind (m_MultiMarks is indexed by MultiType).
	/// </summary>
	public void SetActivityMulti(ActivityMulti.MultiType type)
	{
		if (null == m_MultiMarks)
		{
			return;
		}
		for (int i = 0; i < m_MultiMarks.Length; i++)
		{
			if (null != m_MultiMarks[i])
			{
				m_MultiMarks[i].SetActive(type != ActivityMulti.MultiType.None && i == (int)type);
			}
		}
	}

	public void UpdateAutoTeamSpr()
	{
		if (null == m_AutoTeamSpr)
		{
			return;
		}
		bool bShow = false;
		if (null != GameManager.PlayerDataPool && GameManager.PlayerDataPool.AutoTeamState && m_ActivityID >= 0)
		{
			Tab_TeamPlatform platInfo = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.AutoTeamTargetId);
			bShow = null != platInfo && platInfo.SceneID == CopySceneRootLogic.GetSceneIDByCopySceneID(m_ActivityID);
		}
		m_AutoTeamSpr.SetActive(bShow);
	}

	void OnClick()
	{
		if (null != m_Root)
		{
			m_Root.OnClickOneActivity(this);
		}
	}
}
