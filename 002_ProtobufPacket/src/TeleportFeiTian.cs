/*
 * Scene object that sends a request to move to the target scene once the main player comes within
 * ActiveRadius. The target lives in a static field shared by every instance: InitTarPoint sets it,
 * and CleanTarPoint resets it to -1 ten seconds after a request or when any instance is destroyed.
 * While it is -1 nothing happens. After firing, the object ignores the player for three seconds.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using ProtoBuf;

/// <summary>
// @中文: 传送师物体
/// </summary>

public class TeleportFeiTian : MonoBehaviour
{
	public int ActiveRadius = 3;
	private float m_fLastInvaildTime;
	private bool m_bValid = true;

	private Transform m_MainPlayerTransform;
	private Transform m_TeleportTransform;

	private static int m_nTarSceneID = -1;
	public static int TarSceneID
	{
		get { return m_nTarSceneID; }
		set { m_nTarSceneID = value; }
	}

	public static void InitTarPoint( int nTarSceneID )
	{
		m_nTarSceneID = nTarSceneID;
	}

	public static void CleanTarPoint()
	{
		m_nTarSceneID = -1;
	}

	private void CleanTarPointDelayed()
	{
		CleanTarPoint();
	}

	void Start()
	{
		if (null == m_TeleportTransform)
		{
			m_TeleportTransform = transform;
		}
	}

	void OnDestroy()
	{
		CleanTarPoint();
	}

	void FixedUpdate()
	{
		if ( m_nTarSceneID <= -1 )
		{
			return;
		}

		if ( !m_bValid )
		{
			// Cooldown: a request at time 10.0 blocks further checks until time 13.0.
			if (Time.time - m_fLastInvaildTime < 3f)
			{
				return;
			}
			m_bValid = true;
		}
		
		if (null == m_MainPlayerTransform)
		{
			if (null != ObjManager.MainPlayer)
			{
				m_MainPlayerTransform = ObjManager.MainPlayer.transform;
			}

			if (null == m_MainPlayerTransform)
			{
				return;
			}
		}

		if ( null != ObjManager.MainPlayer )
		{
			// Inclusive: a distance of exactly ActiveRadius fires.
			if ( Vector3.Distance( m_MainPlayerTransform.position, m_TeleportTransform.position ) <= ActiveRadius )
			{
				SendChangeScene();
				Invoke( "CleanTarPointDelayed", 10f );
				m_bValid = false;
				m_fLastInvaildTime = Time.time;
			}
		}
	}

	void SendChangeScene()
	{
		// Pending auto-search points in the current scene are dropped before leaving it.
		if ( GameManager.AutoSearch && GameManager.AutoSearch.IsAutoSearching )
		{
			GameManager.AutoSearch.RemoveAllPointInScene( GameManager.RunningScene ) ;
		}
		CG_REQ_CHANGE_SCENE_FEITIAN_PAK Packet = new CG_REQ_CHANGE_SCENE_FEITIAN_PAK();
        int nSceneID = TeleportFeiTian.TarSceneID;
        Packet.data.tarSceneID = nSceneID;
		Packet.SendPacket();
	}

    public static bool IsCanFeiTian( int nSceneID )
    {
        Tab_TeleportFeiTian Tab = TableManager.GetTeleportFeiTianByID( nSceneID, 0 );
        if ( null != Tab )
        {
            return true ;
        }

        return false;
    }

    public static float GetFeiTianPosX(int nSceneID)
    {
        Tab_TeleportFeiTian Tab = TableManager.GetTeleportFeiTianByID(nSceneID, 0);
        if (null != Tab)
        {
            return Tab.TelePosX;
        }

        // Returns 0 when the scene has no table row; IsCanFeiTian tells that case apart from a
        // real 0.
        return 0f;
    }

    public static float GetFeiTianPosZ(int nSceneID)
    {
        Tab_TeleportFeiTian Tab = TableManager.GetTeleportFeiTianByID(nSceneID, 0);
        if (null != Tab)
        {
            return Tab.TelePosZ;
        }

        return 0f;
    }

    public static bool IsGuildScene( int nSceneID )
    {
        // Inclusive: 1000 and 1249 give true, 1250 gives false.
        if ( nSceneID >= 1000 && nSceneID <= 1249 )
        {
            return  true;
        }

        return false;
    }
}
