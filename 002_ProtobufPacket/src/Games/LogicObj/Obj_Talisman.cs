/*
 * Places a talisman model at the local offset, rotation and scale from its Tab_AvatarModel row.
 * When chase playback is enabled, it also runs a small movement state machine. BeginMove moves
 * from Stop to Delay, which pins the world position, and half a second later ChasePlayer switches
 * to Chase. In Chase, Update steps the local position toward the table offset over m_ChaseFrame
 * frames and then settles in Follow. StopMove either ends Follow, returning to Stop and resetting
 * the chase target, or records a stop request that Update applies once the chase finishes.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

namespace Games.LogicObj
{
	public class Obj_Talisman : Obj_Static
	{
		enum MoveState
		{
			Stop = -1,
			Delay = 0,
			Chase = 1,
			Follow = 2,
		};
		
		private int         m_ModelId          = -1; 
		private MoveState	m_MoveState        = MoveState.Stop;
		private bool        m_bPlayChase       = false;
		/// <summary>
		/// Number of Update frames a chase lasts; each frame covers 1/30 of the distance from
		/// origin to destination.
		/// </summary>
		private int         m_ChaseFrame       = 30;
		private Vector3     m_PosBuffer;
		private Vector3     m_ChaseOrigin;
		private Vector3 	m_ChaseDest;
		private int         m_ChaseTimer       = 0;
		/// <summary>
		/// Set when StopMove arrives before the chase has finished, so Update calls StopMove again
		/// on reaching Follow.
		/// </summary>
		private bool 		m_BindObjStop      = false;
		/// <summary>
		/// Time reference for NeedPlayStand; set by Init and reset once more than 12.3 seconds have
		/// passed.
		/// </summary>
		private float       m_LastTime         = 0f;

		public Obj_Talisman()
		{
		}
		
		void Update()
		{
			//这里控制法宝
			if( !m_bPlayChase )
			{
				return;
			}
			
			switch(m_MoveState)
			{
				case MoveState.Delay:
				{
					ObjTransform.position = m_PosBuffer;
					break;
				}
				
				case MoveState.Chase:
				{
					// The steps are equal, so after exactly m_ChaseFrame frames they add up to the
					// destination; origin (0,0,0), destination (0,3,0) and 30 frames move 0.1 per
					// frame.
					ObjTransform.localPosition += (m_ChaseDest - m_ChaseOrigin) / (float)m_ChaseFrame;

					m_ChaseTimer ++;
					if(m_ChaseTimer == m_ChaseFrame)
					{

						// Snaps to the exact destination so floating-point drift from the summed
						// steps is not kept.
						ObjTransform.localPosition = m_ChaseDest;
						m_ChaseTimer = 0;
						m_MoveState = MoveState.Follow;
						if (m_BindObjStop)
						{
							StopMove();
						}
					}
					break;
				}
			}
		}
		
		//很卡人的位置动
		public void BeginMove()
		{
			if( !m_bPlayChase )
			{
				return;
			}
			
			// Only starts from Stop, so a call during Delay, Chase or Follow does not schedule a
			// second ChasePlayer.
			if(m_MoveState == MoveState.Stop)
			{
				m_MoveState = MoveState.Delay;
				Invoke("ChasePlayer", 0.5f);
			}
		}
		
		private void ChasePlayer()
		{
			if( !m_bPlayChase )
			{
				return;
			}
			
			m_MoveState = MoveState.Chase;
			m_ChaseTimer = 0;
			// The origin is captured after the delay and in local space, to match the local
			// m_ChaseDest.
			m_ChaseOrigin = ObjTransform.localPosition;
		}
		
		//停止位置动，回到原有位置并且随机行走
		public void StopMove()
		{
			if( !m_bPlayChase )
			{
				return;
			}
			
			// Outside Follow the stop is only recorded, and the Chase branch of Update applies it
			// when the chase completes.
			if(m_MoveState == MoveState.Follow)
			{
				m_MoveState = MoveState.Stop;
				m_PosBuffer = ObjTransform.position;
				//注释支持相对坐标 local坐标
				Tab_AvatarModel ava = TableManager.GetAvatarModelByID(m_ModelId, 0);
				if( ava != null )
				{
					m_ChaseDest = new Vector3(ava.PosX, ava.PosY, ava.PosZ); 
				}
				m_BindObjStop = false;
			}
			else
			{
				m_BindObjStop = true;
			}
		}

		/// <summary>
		/// If the model row is missing, only m_LastTime is set and m_bPlayChase stays false, so
		/// every movement method returns early.
		/// </summary>
		public void Init(int modelid, bool bPlayChase)
		{
			m_LastTime = Time.time;
			Tab_AvatarModel ava = TableManager.GetAvatarModelByID(modelid, 0);
			if (ava == null)
			{
				return;
			}

			m_ModelId = modelid;
			m_bPlayChase = bPlayChase;
			
			ObjTransform.localScale = ava.Scale * Vector3.one;
			ObjTransform.localRotation = Quaternion.Euler(ava.RotX, ava.RotY, ava.RotZ);
			//注释支持相对坐标 local坐标
			ObjTransform.localPosition = new Vector3(ava.PosX, ava.PosY, ava.PosZ);

			Transform[] transforms = gameObject.GetComponentsInChildren<Transform>();
			for (int i = 0; i < transforms.Length; i++)
			{
				ParticleSystem ps = transforms[i].GetComponent<ParticleSystem>();
				if (ps != null)
				{
					// Each particle system under the object has its start size, speed and rotation
					// multiplied by the model scale, then is deactivated and reactivated to
					// restart with the new values.
					ps.startSize *= ava.Scale;
					ps.startSpeed *= ava.Scale;
					ps.startRotation *= ava.Scale;
					ps.gameObject.SetActive(false);
					ps.gameObject.SetActive(true);	
				}
			}
			m_PosBuffer = ObjTransform.position;
			//注释支持相对坐标 local坐标
			m_ChaseDest = new Vector3(ava.PosX, ava.PosY, ava.PosZ); 
		}

		/// <summary>
		/// Returns true once more than 10 seconds have passed since m_LastTime, and after more than
		/// 12.3 seconds it also resets the timer. So at 11 s it keeps returning true on each call,
		/// while at 12.4 s it returns true and restarts the count.
		/// </summary>
		public bool NeedPlayStand()
		{
			if (Time.time - m_LastTime > 12.3)
			{
				m_LastTime = Time.time;
				return true;
			}
			else if (Time.time - m_LastTime > 10.0f)
			{
				return true;
			}
			return false;
		}
	}
}
