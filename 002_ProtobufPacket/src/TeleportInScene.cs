/*
 * Scene object that asks the main player to teleport within the scene, passing its TeleportID,
 * whenever the player is closer than ActiveRadius. Transforms are cached lazily in FixedUpdate.
 * OnLoadNameBoard takes a loaded head board, finds its NameBoard child, raises the billboard
 * height and blanks the label.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using ProtoBuf;

/// <summary>
/// @中文: 传送师物体
/// </summary>

public class TeleportInScene : MonoBehaviour
{
	private int m_nTeleportID = -1;
	public int TeleportID
	{
		get { return m_nTeleportID; }
		set { m_nTeleportID = value; }
	}

	private int m_nActiveRadius = 3;

	// 传送师名称
	private GameObject m_HeadInfoBoard;
    private GameObject m_NameBoard;

	private Transform m_TeleportTransform;
	private Transform m_MainPlayerTransform;

	public int ActiveRadius
	{
		get { return m_nActiveRadius; }
		set { m_nActiveRadius = value; }
	}


	public GameObject HeadInfoBoard
	{
		get { return m_HeadInfoBoard; }
	}

	void InitNameBoard()
	{
	}

	void OnLoadNameBoard(GameObject objNameBoard)
	{
		m_HeadInfoBoard = objNameBoard;
        if (null != m_HeadInfoBoard)
        {
            // The label is found only through this two-level child path; if either child is
            // missing, m_NameBoard stays unset and the label is left alone.
            Transform transNameBoardOffset = m_HeadInfoBoard.transform.FindChild("NameBoardOffset");
            
            if (null != transNameBoardOffset)
            {
                Transform transNameBoard = transNameBoardOffset.FindChild("NameBoard");
                if (null != transNameBoard)
                {
                    m_NameBoard = transNameBoard.gameObject;
                }
            }

            BillBoard Board = m_HeadInfoBoard.GetComponent<BillBoard>();
            if (null != Board)
            {
                Board.SetHeightRefix( NameBoardRefixType.Normal, 4f);
            }
        }
        
        if (null != m_NameBoard)
        {
            UILabel NameLabel = m_NameBoard.GetComponent<UILabel>();
            if (null != NameLabel)
            {
                NameLabel.text = string.Empty;
            }
        }
	}


	void Start()
	{
		InitNameBoard();

		if (null == m_TeleportTransform)
		{
			m_TeleportTransform = transform;
		}		
	}

	void FixedUpdate()
	{
		if (null == m_TeleportTransform)
		{
			m_TeleportTransform = transform;
			return;
		}

		if (null == m_MainPlayerTransform)
		{
			if (null != ObjManager.MainPlayer)
			{
				// The player transform is cached in this step, and distance is checked only from
				// the next fixed step.
				m_MainPlayerTransform = ObjManager.MainPlayer.ObjTransform;
			}
		}
		else
		{
			// The comparison is strict, unlike the inclusive check in TeleportFeiTian. With no
			// cooldown, the request goes out on every fixed step while the player stays in range.
			if (Vector3.Distance(m_TeleportTransform.position,m_MainPlayerTransform.position) < m_nActiveRadius)
			{
				if (null != ObjManager.MainPlayer)
				{
					ObjManager.MainPlayer.ReqTeleportInScene(TeleportID);	
				}
			}
		}		
	}
}
