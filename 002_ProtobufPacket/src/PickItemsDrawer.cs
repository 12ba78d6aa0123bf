/*
 * A static registry that builds the current scene's pick items from the table and routes pick
 * requests to them. InitPickItems empties the dictionary and creates one object per non-null row.
 * CreatePickItem loads the root prefab under the scene's PickItemsRoot, attaches and initialises a
 * PickItem, and keys it by the row's Index. MisPickItem forwards a request to PickUp only when the
 * running scene matches.
 */
using UnityEngine;
using Games;
using System.Collections.Generic;
using Games.Table;
using Games.Mission;

// 拾取道具装载类
public class PickItemsDrawer
{
	public static Dictionary<int, PickItem>	PickItemsDic = new Dictionary<int, PickItem>();
	
	// 初始化场景Pick Items
	public static void InitPickItems( int nSceneID )
	{	
		// Only the dictionary is emptied here; the objects under PickItemsRoot are removed
		// separately by ClearPickItems.
		PickItemsDic.Clear();
				
		List<Tab_PickItems> InitPickItemsList = TableManager.GetPickItemsByID( nSceneID );
        if ( null == InitPickItemsList ) {
            return;
        }
		
		int nIndex = 0;
		foreach( Tab_PickItems pickItemsTab in InitPickItemsList ) {
		  if( null != pickItemsTab ) {
                // nIndex advances only for non-null rows, so object names run "0", "1", "2"
                // without gaps.
                CreatePickItem( pickItemsTab, (nIndex++).ToString() );
            }
		}
	}
	
	// 清空Pick Items
	public static void ClearPickItems()
	{
		if( null == GameManager.CurActiveScene ) {
			return;
		}
		
		if( null != GameManager.CurActiveScene.PickItemsRoot ) {
			Utils.CleanGrid(GameManager.CurActiveScene.PickItemsRoot.gameObject);
		}
	}
	
	// 创建Pick Items
	public static void CreatePickItem( Tab_PickItems PickItemsTab, string szName )
	{
        if ( null == GameManager.CurActiveScene ) {
            return;
        }

        GameObject newObj = AssetManager.LoadObjAndBindToParent( "Prefab/Model/PickItemsRoot", GameManager.CurActiveScene.PickItemsRoot, szName );
        if (null == (Object)newObj)
        {
            LogModule.DebugLog("PickItems Error CharModel is null");
            return;
        }
        
        PickItem newPickItems = Utils.TryAddComponent<PickItem>(newObj);
        if ((bool)(Object)newPickItems)
        {
            newPickItems.InitData(PickItemsTab);
            // Dictionary.Add throws if two rows share the same Index.
            PickItemsDic.Add(PickItemsTab.Index, newPickItems);
        }
	}
	
	// 拾取道具
	public static void MisPickItem( int nTarSceneID, int nTarIndex )
	{
		// 场景检测
		if ( GameManager.RunningScene != nTarSceneID ) {
			return;
		}		

		// An index with no created item is ignored.
		if( PickItemsDic.ContainsKey( nTarIndex ) ) {
			PickItemsDic[nTarIndex].PickUp();
		}
	}
}
