/*
 * A pickable scene object. InitData resets the live state, orients the object and places it on the
 * terrain, optionally lifted above a navmesh fly position, then InitModel queues the model bundle
 * and OnLoadPickItem parents the loaded instance under this transform. PickUp checks range and
 * that no pick progress is already showing, then searches accepted missions for a pick-item target
 * matching this scene and table Index; only a match starts the progress bar, with Die as its
 * finish callback. Die hides the model, may schedule Relive, and completes the recorded mission.
 * m_bIsLive and m_TempMisID carry state between these steps and are reset by CleanUp.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.Table;
using Games.Mission;
using Games.Scene;

// 拾取道具控制
public class PickItem : MonoBehaviour
{
	#region interface-method
	public void InitData( Tab_PickItems PickItemsTab )
	{
        if ( null == PickItemsTab ) {
            return;
        }

		// Resetting before storing the new row means a reused component starts live with no
		// mission recorded.
		CleanUp();
		m_PickItemTab = PickItemsTab;
		
		transform.localRotation = Quaternion.Euler(m_PickItemTab.RotX, m_PickItemTab.RotY, m_PickItemTab.RotZ);
		Vector3 TerrainPos = ActiveSceneLogic.GetTerrainPosition(new Vector3(m_PickItemTab.PosX, 0, m_PickItemTab.PosZ));
		// When FlyState is 1, the terrain point is replaced by the navmesh fly position and raised
		// by FlyHeight. For example, a fly y of 10 with FlyHeight 3 places the item at y 13.
		if ( 1 == m_PickItemTab.FlyState ) {
			TerrainPos = ActiveSceneLogic.GetNavMeshFlyPosition(TerrainPos);
			TerrainPos = new Vector3(TerrainPos.x, TerrainPos.y + m_PickItemTab.FlyHeight, TerrainPos.z);
		}
		transform.position = TerrainPos;

        InitModel(m_PickItemTab);
	}
	
	public bool InitModel( Tab_PickItems PickItemsTab )
	{
        if ( null == PickItemsTab ) {
            return false;
        }

        Tab_CharModel CharModel = TableManager.GetCharModelByID( PickItemsTab.CharModelID, 0 );
        if ( null == CharModel ) {
            LogModule.DebugLog( "PickItems Error CharModel is null" );
            return false;
        }

		// Loading is asynchronous, so returning true only means the request was queued; the model
		// appears later in OnLoadPickItem.
		BundleTask bundle = new BundleTask( OnLoadPickItem );
		bundle.Add( BundleTask.BundleType.MODEL, CharModel.ResPath, "Model");
		AssetManager.LoadBundle(bundle, AssetLoader.LoadQueueType.KEYRES);
		return true;
	}

	private void OnLoadPickItem( BundleTask task )
	{
	   if ( null == task ) {
            return;
        }
		
		Object asset = task.GetFinishObjByTag( "Model" );	
		if ( null == (Object)asset ) {
			return;
		}
		
		// Unity's overloaded null check is true once this component has been destroyed, so a
		// bundle that finishes after the item is gone is not instantiated.
		if ( null == (Object)this ) {
			return;
		}
		
		m_ModelObj = AssetManager.InstantiateObjToParent( asset, transform, "Model" );
	}
	
	// 拾取道具
	public void PickUp()
	{
		if( false == m_bIsLive ) {
			return;
		}
		
		if( null == (Object)ObjManager.MainPlayer || null == (Object)ObjManager.MainPlayer.AnimLogic || null == m_PickItemTab ) {
			return;
		}
		
		// 在拾取范围内
		float fDistance = Vector3.Distance(ObjManager.MainPlayer.Position, transform.position);
		// PickUpTime serves both as the pick range in world units and as the progress duration in
		// the Show call; a player 2.5 units away gets no effect.
		if( PickUpTime < fDistance ) {
			return;
		}
		
		// An existing progress controller instance counts as a pick already running, so a second
		// one is not started.
		if ( (bool)(Object)PickItemProgressController.Instance() ) {
			return;
		}
		
		// 是否和任务有关(目标地图 Index一致)
		Dictionary<int, Mission> MissionDic = MissionManager.MisList.MisDic;
		foreach (KeyValuePair<int, Mission> MissionItem in MissionDic)
        {
            int nMissionID = MissionItem.Key;
            Mission mission = MissionItem.Value;
            if( nMissionID > -1 && mission.State == Games.GlobeDefine.MISSTATE.MISSTATE_ACCEPTED ) {
                Tab_MisBase MisBase = TableManager.GetMisBaseByID(nMissionID, 0);
                // Only missions with LogicType 9 are resolved through LogicID to a pick-item row,
                // and that row must name both the running scene and this item's Index.
                if( null != MisBase && 9 == MisBase.LogicType ) {
                    Tab_MisPickItem MisPickItem = TableManager.GetMisPickItemByID( MisBase.LogicID, 0 );
                    if ( null != MisPickItem && MisPickItem.TarSceneID == GameManager.RunningScene && MisPickItem.TarIndex == m_PickItemTab.Index ) {
                        // The mission id is kept for Die, which runs when the progress finishes;
                        // break stops at the first matching mission.
                        m_TempMisID = nMissionID;

						PickItemProgressController.Show( PickUpTime, 0, Die, m_PickItemTab.OptDec );
						
						// 骑乘时不做手势动作
						if ( !ObjManager.MainPlayer.IsOnMount() ) {
							ObjManager.MainPlayer.AnimLogic.Play( 142 ); // 142	拾取
						}
                        break;
                    }
                }
            }
        }
	}
	#endregion
	
	private void Die()
	{
		if ( null != ObjManager.MainPlayer && null != ObjManager.MainPlayer.AnimLogic ) {
			ObjManager.MainPlayer.AnimLogic.Stop();
		}
		
		// Die does nothing to the item until the model has loaded, and clearing m_bIsLive makes
		// repeated calls no-ops.
		if( m_bIsLive && m_PickItemTab != null && m_ModelObj != null ) {
			m_bIsLive = false;
			m_ModelObj.SetActive(false);
			
			if ( m_PickItemTab.IsAutoLife ) {
				// Relive is called by name through Invoke after AutoLifeTime seconds.
				Invoke("Relive", m_PickItemTab.AutoLifeTime);
			}
			
			// 做任务结束处理
			if ( -1 < m_TempMisID && MissionManager.IsHaveMis( m_TempMisID ) && 
				 MissionManager.GetMisState( m_TempMisID ) == Games.GlobeDefine.MISSTATE.MISSTATE_ACCEPTED) {
				Tab_MisBase MisBase = TableManager.GetMisBaseByID(m_TempMisID, 0);
                if( null != MisBase && 9 == MisBase.LogicType ) {
                    Tab_MisPickItem MisPickItem = TableManager.GetMisPickItemByID( MisBase.LogicID, 0 );
                    if ( null != MisPickItem) {
						if ( -1 < MisPickItem.TVID ) {
							if ( null != GameManager.CurActiveScene ) {
								// With a cutscene id other than -1, completion is deferred to the
								// cutscene callback, which receives the mission id as its
								// parameter.
								GameManager.CurActiveScene.CutsceneManager.PlayCutscene( MisPickItem.TVID, SetMisCompleted, m_TempMisID );
							}
						} else {
							SetMisCompleted(m_TempMisID);
						}
					}
				}
			}
		}
	}
	
	// 重生
	void Relive()
	{
		if( m_ModelObj == null ) {
			return;
        }

		if( false == m_bIsLive ) {
			CleanUp();
			m_ModelObj.SetActive(true);
		}
	}
    // 完成任务
    void SetMisCompleted(object param)
    {
        // The parameter is the boxed int mission id passed from Die, either directly or through
        // the cutscene.
        int nMissionID = (int)param;
        MissionManager.AskSetMisParam(nMissionID, 0, 1);
        MissionManager.AskSetMisState(nMissionID, Games.GlobeDefine.MISSTATE.MISSTATE_COMPLETED);
    }

	#region internal-method
	void CleanUp()
	{
		m_bIsLive = true;
		m_TempMisID = -1;
	}
	#endregion
	
	#region internal-property
	private const float PickUpTime = 2.0f;
	private Tab_PickItems m_PickItemTab = null;
	public GameObject    m_ModelObj = null;
	public bool			 m_bIsLive = false;
    private int m_TempMisID;
	#endregion
}
