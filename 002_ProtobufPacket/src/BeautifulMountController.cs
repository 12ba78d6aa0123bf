using System.Collections.Generic;
using UnityEngine;
using Games.Table;

/// <summary>
/// The mount page of the appearance window (and the mount window, UIInfo.MountRoot). Riding or
/// getting off changes which button it offers: UpdateButtonShow shows the ride button while the
/// main player is on foot and the get-off button while mounted. It lists the mounts the player
/// has collected (MountParam, from GC_MOUNTCOLLECTED_FLAG), in MountBase order, eight to a page:
/// one copy of m_MountPage (MountPage) a page under m_PageGrid.
/// </summary>
public class BeautifulMountController : MonoBehaviour
{
	private static BeautifulMountController m_Instance = null;
	public static BeautifulMountController Instance()
	{
		return m_Instance;
	}

	public GameObject m_RideButton;
	public GameObject m_UnRideButton;
	public UIGrid m_PageGrid;
	public GameObject m_MountPage;

	void Awake()
	{
		m_Instance = this;
	}

	void OnEnable()
	{
		UpdateButtonShow();
		UpdateMountList();
	}

	public void UpdateMountList()
	{
		if (null == m_PageGrid || null == m_MountPage)
		{
			return;
		}
		List<Tab_MountBase> mounts = new List<Tab_MountBase>();
		foreach (KeyValuePair<int, List<Tab_MountBase>> pair in TableManager.GetMountBase())
		{
			if (pair.Value != null && pair.Value.Count > 0 && GameManager.PlayerDataPool.m_objMountParam.IsMountCollected(pair.Key))
			{
				mounts.Add(pair.Value[0]);
			}
		}
		Utils.CleanGrid(m_PageGrid.gameObject);
		for (int i = 0; i * 8 < mounts.Count; i++)
		{
			GameObject page = AssetManager.InstantiateObjToParent(m_MountPage, m_PageGrid.transform, i.ToString());
			MountPage mountPage = null != page ? page.GetComponent<MountPage>() : null;
			if (null != mountPage)
			{
				mountPage.Init(mounts, i);
			}
		}
		m_PageGrid.Reposition();
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	public void UpdateButtonShow()
	{
		bool bOnMount = null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsOnMount();
		if (null != m_RideButton)
		{
			m_RideButton.SetActive(!bOnMount);
		}
		if (null != m_UnRideButton)
		{
			m_UnRideButton.SetActive(bOnMount);
		}
	}
}
