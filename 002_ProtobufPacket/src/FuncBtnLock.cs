/*
 * Locks a function button behind a level, mission or master condition. While locked it shows a
 * lock sprite and greys the button, and it reports the state through Locked. OnEnable checks the
 * Level and Master types, HandlePlayerLevelUp checks them again, and only HandleMissionDone
 * handles the Mission type. Once the button is unlocked, both handlers return at once, so they
 * never lock it again; OnEnable still checks again.
 */
using UnityEngine;
public class FuncBtnLock : MonoBehaviour {

	public GameObject m_LockSprite = null;
    
	public enum LockType
	{
		Level,
		Mission,
		Master,
	}
	public LockType m_LockType;

	public int m_UnlockLevel;

	public int m_UnlockMission = -1;

	/// <summary>
	/// This starts as true, so the handlers keep checking until the first unlock.
	/// </summary>
	bool m_bLocked = true;

	public bool Locked
	{
		get {return m_bLocked;}
	}

	void OnEnable()
	{
		if (ObjManager.MainPlayer == null)
		{
			return;
		}

		if (m_LockType == LockType.Level)
		{
			// The button stays locked while the player's level is below m_UnlockLevel: at level 9
			// with a threshold of 10 it is locked, and at 10 it is open.
			m_LockSprite.SetActive(ObjManager.MainPlayer.Level < m_UnlockLevel);
			Utils.FadeToGray(ObjManager.MainPlayer.Level < m_UnlockLevel, gameObject);

			m_bLocked = ObjManager.MainPlayer.Level < m_UnlockLevel;
		}
		if (m_LockType == LockType.Mission)
		{
			
		}

        if (m_LockType == LockType.Master)
        {
            // The Master type is locked while MasterData.IsMasterShow returns false.
            m_bLocked = !MasterData.IsMasterShow();
            m_LockSprite.SetActive(m_bLocked);
            Utils.FadeToGray(m_bLocked, gameObject);
        }
    }

	public void HandlePlayerLevelUp()
	{
		if ( m_bLocked == false )
		{
			return;
		}
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		if (m_LockType == LockType.Level)
		{
			m_LockSprite.SetActive(ObjManager.MainPlayer.Level < m_UnlockLevel);
			Utils.FadeToGray(ObjManager.MainPlayer.Level < m_UnlockLevel, gameObject);
			m_bLocked = ObjManager.MainPlayer.Level < m_UnlockLevel;
		}
        
        if (m_LockType == LockType.Master)
        {
            m_bLocked = !MasterData.IsMasterShow();
            m_LockSprite.SetActive(m_bLocked);
            Utils.FadeToGray(m_bLocked, gameObject);
        }
    }

	/// <summary>
	/// The sprite, grey state and Locked follow the task here.
	/// </summary>
	public void HandleMissionDone()
	{
		if ( m_bLocked == false )
		{
			return;
		}

		if (ObjManager.MainPlayer == null)
		{
			return;
		}

		if ( m_LockType == LockType.Mission )
		{
			// The Mission type is locked until MissionManager reports m_UnlockMission as done.
			m_LockSprite.SetActive( !Games.Mission.MissionManager.IsMisDone( m_UnlockMission ) );
			Utils.FadeToGray( !Games.Mission.MissionManager.IsMisDone( m_UnlockMission ), gameObject );
			m_bLocked = !Games.Mission.MissionManager.IsMisDone( m_UnlockMission );
		}
	}

}
