/*
 * Runs the scene map window. It converts between scene coordinates and pixel positions on the map
 * texture, and places icons for NPCs, teammates, transmit points and bosses. It also lets the
 * player switch channel or click the map to path-find. OnEnable does the full setup only when the
 * running scene differs from the one it last loaded: it fills the static NPC cache, spawns team
 * dots, loads the texture through ShowSceneInfo and builds the channel list and boss icons.
 * FixedUpdate then refreshes the player marker, the move target, the coordinate label and the
 * teammate dots about once per second. A channel change runs OnChannelItemClick, then AskSliver,
 * then DoChangeChannel, and the chosen channel passes between them in m_curSeleceChannel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Scene;

public class SceneMapController : MonoBehaviour
{
    /// <summary>
    /// Picks which world boss icon group is shown. It is kept in a static field, so the choice
    /// carries over to the next time the window opens.
    /// </summary>
    enum E_WORLDBOSS_SHOWSTATE
    {
        E_LOW = 0,
        E_HIGH,
        E_NO,
    }
	private const int CHANGECHANNEL_COST = 1000;
	
	//传送点预制
	public GameObject resObjSceneMapTransmitPoint;	
	
	//场景名称
	public UILabel m_SceneNameLabel;
	//人物坐标
	public UILabel m_ScenePosLable;
	public UILabel labelChannel;
    public UILabel labelTeamInfo;

    /// <summary>
    /// One cached map entry per scene NPC. m_pos holds the table X and Z with y set to 0, so it can
    /// go straight into ScenePosToMapPos.
    /// </summary>
    private class FriendNPCData
    {
        public string m_name = null;
        public Vector3 m_pos = Vector3.zero;
        public string m_spiritsName = null;
    }

    public Transform m_TransGridNPC;		//区域 npc
	public Transform m_TransGridMonster;	//区域 monster

    public UITexture m_TextureMap;	    //场景地图区域 Texture
	public Transform m_TransRole;		    //场景地图区域 role点
	
	public GameObject m_ObjMapTeam;
    public GameObject m_ObjMapNpc;
	public GameObject m_ObjTargetPos;

    /// <summary>
    /// Each dot index i matches GameManager.PlayerDataPool.TeamInfo.teamMember[i]. OnEnable creates
    /// the dots and FixedUpdate shows or hides them.
    /// </summary>
    private List<Transform> m_ObjMapTeamDotList = new List<Transform>();
    public Transform m_MapRoot;

    public GameObject m_ObjTeamInfo;

	private Tab_SceneClass m_curTabScene;
	private Tab_SceneResource m_curTabSceneRes;
	/// <summary>
	/// -1 means no scene has been loaded yet. OnEnable compares this with GameManager.RunningScene
	/// and skips the rebuild when they are equal.
	/// </summary>
	private int m_curSceneID = -1;
    /// <summary>
    /// Countdown that limits the FixedUpdate refresh to about once per second.
    /// </summary>
    private float m_Timer1 = 0.0f;
    private Transform m_transTargetPos = null;
    private float m_SceneNameUpdateTimer = 0.0f;
    /// <summary>
    /// The channel instance id picked in the list. AskSliver and DoChangeChannel read it after the
    /// confirm box closes. It stays -1 until the first pick.
    /// </summary>
    private int m_curSeleceChannel = -1;

	private static SceneMapController m_Instance = null;
	/// <summary>
	/// Returns the instance set in Awake and cleared in OnDestroy, so it is null while no window
	/// exists.
	/// </summary>
	public static SceneMapController Instance()
	{
		return m_Instance;
	}
	


	private void Awake()
	{
		m_Instance = this;
		
		// Cached once here so FixedUpdate does not look up the target marker's transform on every
		// refresh.
		m_transTargetPos = m_ObjTargetPos.transform;
	}
	
	
	void OnDestroy()
	{
        m_Instance = null;
	}
	
	
	void FixedUpdate()
	{
        // ScenePosToMapPos needs the scene row, so nothing refreshes until OnEnable has found
        // m_curTabScene and a main player exists.
        if (null == ObjManager.MainPlayer ||
          m_curTabScene == null)
        {
            return;
        }

        m_SceneNameUpdateTimer -= Time.fixedDeltaTime;
        if (m_SceneNameUpdateTimer <= 0)
        {
            m_SceneNameUpdateTimer = 30.0f;
          
        }
        m_Timer1 -= Time.fixedDeltaTime;
        if (m_Timer1 <= 0)
        {
            // Resetting to 1.0 makes the block below run about once per second. For example, with
            // a fixedDeltaTime of 0.02 it runs every 50 fixed steps.
            m_Timer1 = 1.0f;

            // While the player moves, the target marker sits on the map position of the move
            // destination. Otherwise it is hidden.
            if (ObjManager.MainPlayer.IsMoving)
            {
                m_ObjTargetPos.SetActive(true);
                Vector3 targetMapPos = ScenePosToMapPos(ObjManager.MainPlayer.VecTargetPos, m_curTabScene);
                if (null != m_transTargetPos)
                    m_transTargetPos.localPosition = targetMapPos;
            }
            else
            {
                m_ObjTargetPos.SetActive(false);
            }
			
			
            // Shows the player's world x and z, truncated to integers by the casts.
            m_ScenePosLable.text = StrDictionary.GetClientDictionaryString("#{35}", new object[] { (int)ObjManager.MainPlayer.ObjTransform.position.x, 
																								(int)ObjManager.MainPlayer.ObjTransform.position.z });
			
			//进到mapcontroller里马上更新人物坐标、队友坐标
			if (m_TextureMap.gameObject.activeSelf && null != m_curTabScene)
			{
				Vector3 roleMapPos = ScenePosToMapPos(ObjManager.MainPlayer.ObjTransform.localPosition, m_curTabScene);
				m_TransRole.localPosition = roleMapPos;
	            Vector3 rot = Vector3.zero;
	            // The map lies in the UI's x/y plane, so the player's yaw around the world Y axis
	            // becomes a rotation around z. It is negated so the marker turns the same way on
	            // screen as the player does when seen from above.
	            rot.z = -ObjManager.MainPlayer.ObjTransform.localRotation.eulerAngles.y;
				
	            m_TransRole.rotation = Quaternion.Euler(rot);
			}


            // Counts only the dots that end up visible, and this count drives labelTeamInfo.
            int teamCount = 0;
            for (int i = 0; i < m_ObjMapTeamDotList.Count; ++i)
            {
                // Dots beyond the team size are hidden. A dot for an invalid member, the player,
                // or someone in another scene is hidden too.
                if (i < GameManager.PlayerDataPool.TeamInfo.teamMember.Length)
                {
                    TeamMember member = GameManager.PlayerDataPool.TeamInfo.teamMember[i];

                    ulong guid = member.Guid;
                    // The dot is hidden first, so a member who fails any check below stays hidden.
                    m_ObjMapTeamDotList[i].gameObject.SetActive(false);
                    if (member.IsValid() && ObjManager.MainPlayer.GUID != guid)
                    {
                        // Only teammates whose SceneClassID equals the running scene are drawn,
                        // because their ScenePos is converted with this scene's map row.
                        if (member.SceneClassID == GameManager.RunningScene)
                        {
                            m_ObjMapTeamDotList[i].localPosition = ScenePosToMapPos(member.ScenePos, m_curTabScene);
                            m_ObjMapTeamDotList[i].gameObject.SetActive(true);
                            teamCount++;
                        }
                    }
                }
                else
                {
                    m_ObjMapTeamDotList[i].gameObject.SetActive(false);
                }
            }

            // A non-zero count fills string 5434 with the count. Zero clears the label.
            if (teamCount > 0)
            {
                labelTeamInfo.text = StrDictionary.GetClientDictionaryString("#{5434}", new object[] { teamCount });
            }
            else
            {
                labelTeamInfo.text = string.Empty;
            }
        }
	}
	
	
	private void OnEnable()
	{
        // Reopening the window in the same scene keeps the icons, dots and lists that were already
        // built and skips all setup below.
        if (m_curSceneID == GameManager.RunningScene)
        {
			return;
        }
        m_curSceneID = GameManager.RunningScene;
		
		// If the scene or resource row is missing, the method logs and stops. m_curSceneID has
		// already been set, so a later OnEnable in the same scene also returns early at the check
		// above.
		m_curTabScene = TableManager.GetSceneClassByID(m_curSceneID, 0);
		if (null == m_curTabScene)
		{
			LogModule.ErrorLog("current is not defined in table: " + m_curSceneID);
			return;
		}
		
		m_curTabSceneRes = TableManager.GetSceneResourceByID(m_curTabScene.SceneResource, 0);
		if (null == m_curTabSceneRes)
		{
			LogModule.ErrorLog("current scene Res is not defined in table: " + m_curSceneID);
			return;
		}

        // 刷新NPC列表
        if (m_curNPCListScene != GameManager.RunningScene)
        {
            // The NPC cache is static and tagged with m_curNPCListScene, so it outlives this
            // component and is rebuilt only when the scene changes.
            m_FriendNPCRecycleList.Clear();

            Dictionary<int, List<Tab_SceneNpc>> sceneNpcList = TableManager.GetSceneNpc();
            foreach (KeyValuePair<int, List<Tab_SceneNpc>> npc in sceneNpcList)
            {
                // Only the first row of each NPC list is read. It is kept when it belongs to the
                // running scene and its SpriteName is not "0".
                if (npc.Value[0] != null
                    && npc.Value[0].SceneID == GameManager.RunningScene
                    && npc.Value[0].SpriteName != "0")
                {
                    Tab_NpcAttr npcattr = TableManager.GetNpcAttrByID(npc.Value[0].DataID, 0);

                    if (null != npcattr)
                    {
                        // An entry is filled only when the NPC's attribute row exists, so NPCs
                        // without attributes get no icon.
                        FriendNPCData data = m_FriendNPCRecycleList.GetNewItem();
                        data.m_name = npcattr.Name;
                        data.m_pos = new Vector3(npc.Value[0].PosX, 0, npc.Value[0].PosZ);
                        data.m_spiritsName = npc.Value[0].SpriteName;

                        m_FriendNPCRecycleList.Add(data);
                    }
                }
            }

            m_curNPCListScene = GameManager.RunningScene;
        }

        // Makes one icon per cached NPC. Each icon is parented under m_MapRoot, so its
        // localPosition is in the same map space that ScenePosToMapPos returns.
        for (int i = 0; i < m_FriendNPCRecycleList.UsingList().Count; ++i)
        {
            if (m_FriendNPCRecycleList.UsingList()[i] != null)
            {
                GameObject npcObj = GameObject.Instantiate(m_ObjMapNpc) as GameObject;
                if (null != npcObj)
                {
                    npcObj.transform.parent = m_MapRoot;
                    // Setting transform.parent keeps the world scale, so the local scale is reset
                    // to one to match the prefab's intended size inside the map root.
                    npcObj.transform.localScale = Vector3.one;
                    npcObj.transform.localPosition = ScenePosToMapPos(m_FriendNPCRecycleList.UsingList()[i].m_pos, m_curTabScene);

                    UISprite npcSprite = npcObj.GetComponent<UISprite>();
                    if (null != npcSprite)
                    {
                        npcSprite.spriteName = m_FriendNPCRecycleList.UsingList()[i].m_spiritsName;
                        npcSprite.MakePixelPerfect();
                    }

                    npcObj.SetActive(true);
                }
            }
        }

		//初始化地图 定位符
		for (int i=0; i<5; i++)
		{
            // Five dots are made here. FixedUpdate only uses as many dots as exist in
            // m_ObjMapTeamDotList.
            GameObject itemObj = GameObject.Instantiate(m_ObjMapTeam) as GameObject;
			if (null != itemObj)
			{
                itemObj.transform.parent = m_MapRoot;
				itemObj.transform.localScale = Vector3.one;
				
				m_ObjMapTeamDotList.Add(itemObj.transform);
			}
		}
		
        // Loads the map texture and the transmit points for this scene before the channel and boss
        // setup below.
        ShowSceneInfo(m_curTabScene, m_curTabScene.Name);

        // 初始化线路列表
        if (null != GameManager.CurActiveScene)
        {
            // The channel selector is hidden in copy scenes and when SceneData reports no
            // instances. Otherwise the grid is cleared and rebuilt from SceneData.SceneInstList.
            if (GameManager.CurActiveScene.IsCopyScene() ||
                SceneData.SceneInstCount == 0)
            {
                channelGroup.SetActive(false);
            }
            else
            {
                channelGroup.SetActive(true);

                Utils.CleanGrid(changeChanelGrid.gameObject);

                for (int i = 0; i < SceneData.SceneInstList.Count; ++i)
                {
                    int channelInstID = SceneData.SceneInstList[i];
                    // Passes the instance id and id+1 as strings. Ids are zero-based and shown
                    // one-based, so instance 0 appears as 1, matching the +1 in labelChannel and
                    // in the confirm box.
                    ChannelListItem.CreateItem(changeChanelGrid, resObjChangeChannelItem, channelInstID.ToString(), this, (channelInstID + 1).ToString());
                }

                UIGrid channelGrid = changeChanelGrid.GetComponent<UIGrid>();
                if (null != channelGrid)
                {
                    // repositionNow asks the UIGrid to lay out the newly added items.
                    channelGrid.repositionNow = true;
                }
            }
        }

        labelChannel.text = StrDictionary.GetClientDictionaryString("#{160}", new object[] { SceneData.SceneInst + 1 });

        labelTeamInfo.text = String.Empty;

        // The boss dropdown starts closed. InitWorldBossShow then reapplies the saved display
        // choice, and InitBWSceneBossIcon adds the big world boss icons.
        worldBossMenu.SetActive(false);

        this.InitWorldBossShow();

        this.InitBWSceneBossIcon();
	}


    /// <summary>
    /// Static, so the NPC list built for a scene is reused by later window instances in the same
    /// scene.
    /// </summary>
    private static RecycleList<FriendNPCData> m_FriendNPCRecycleList = new RecycleList<FriendNPCData>();
    private static int m_curNPCListScene = -1;

    /// <summary>
    /// Rebuilds the channel list from the current SceneData the same way OnEnable does, then opens
    /// the channel window even when the list is hidden.
    /// </summary>
    public void ShowChannelInfo()
    {

        if( GameManager.CurActiveScene != null)
        {
            if (GameManager.CurActiveScene.IsCopyScene() ||
                SceneData.SceneInstCount == 0)
            {
                channelGroup.SetActive(false);
            }
            else
            {
                channelGroup.SetActive(true);

                Utils.CleanGrid(changeChanelGrid.gameObject);

                for (int i = 0; i < SceneData.SceneInstList.Count; ++i)
                {
                    int instID = SceneData.SceneInstList[i];

                    ChannelListItem.CreateItem(changeChanelGrid, resObjChangeChannelItem, instID.ToString(), this, (instID + 1).ToString());
                }

                if (changeChanelGrid.GetComponent<UIGrid>() != null)
                {
                    changeChanelGrid.GetComponent<UIGrid>().repositionNow = true;
                }
            }
        }



        changeChannalWindow.SetActive(true);
    }

	
	private void InitSceneTransmitPoint()
	{
		// Each auto-search row for the scene becomes a transmit point named "TransmitPoint" plus
		// its index. Rows with TargetJob 0 go to the NPC grid and all others go to the monster
		// grid.
		List<Tab_AutoSearch> autoSearch = TableManager.GetAutoSearchByID(m_curSceneID);
		if (null != autoSearch)
		{
			for (int i = 0; i < autoSearch.Count; ++i)
			{
				Tab_AutoSearch asItem = autoSearch[i] as Tab_AutoSearch;
				if (null != asItem)
				{
					GameObject newItem = null;
					if (0 == asItem.TargetJob)
					{
						newItem = AssetManager.InstantiateObjToParent(resObjSceneMapTransmitPoint, m_TransGridNPC, "TransmitPoint"+i);
					}
					else
					{
						newItem = AssetManager.InstantiateObjToParent(resObjSceneMapTransmitPoint, m_TransGridMonster, "TransmitPoint"+i);
					}
					if (null != newItem && null != newItem.GetComponent<AutoSearchPointLogic>())
					{
						newItem.GetComponent<AutoSearchPointLogic>().CreateAutoSearchPointInfo(asItem);
					}
				}
			}
		}
		
		// The grids are repositioned after all items are added, so each grid lays out once.
		if (null != m_TransGridNPC.GetComponent<UIGrid>())
		{
			m_TransGridNPC.GetComponent<UIGrid>().Reposition();
		}
		if (null != m_TransGridMonster.GetComponent<UIGrid>())
		{
			m_TransGridMonster.GetComponent<UIGrid>().Reposition();
		}
	}
	
	
	public void OnWorldMapClick()
	{
		// Closes this window before the world map opens.
		UIManager.CloseUI(UIInfo.SceneMapWindow);
		
		WorldMapController.SceneMapOpenMap();
	}
	
	
    /// <summary>
    /// Sets the name label, loads the map texture from Texture/Map/ plus SceneMapTexture, and
    /// places the player marker. The marker is placed only if the texture object is active. It then
    /// clears and refills both transmit point grids.
    /// </summary>
    public void ShowSceneInfo(Tab_SceneClass curTabScene, string sceneName)
	{
        if (null != curTabScene)
        {
            m_SceneNameLabel.text = sceneName;
            // The colour comes from m_curSceneID, not from the curTabScene argument.
            m_SceneNameLabel.color = SceneData.GetSceneNameColor(m_curSceneID);
			
			// If the load returns null, the texture and its active state are left as they were.
			Texture texture = AssetManager.LoadResource(@"Texture/Map/" + curTabScene.SceneMapTexture, typeof(Texture)) as Texture;
			if (null != texture)
			{
				m_TextureMap.mainTexture = texture;
				m_TextureMap.gameObject.SetActive(true);
			}
        }


        Obj_MainPlayer op = ObjManager.MainPlayer;
        if (null != op)
        {
            m_ScenePosLable.text = StrDictionary.GetClientDictionaryString("#{35}", new object[] { (int)op.ObjTransform.position.x, 
                                                                                                (int)op.ObjTransform.position.z });
            if (m_TextureMap.gameObject.activeSelf && null != curTabScene)
            {
                Vector3 roleMapPos = ScenePosToMapPos(op.ObjTransform.localPosition, curTabScene);
                m_TransRole.localPosition = roleMapPos;
            }
        }

        // Clearing first stops the transmit point items from piling up each time this method runs.
        Utils.CleanGrid(m_TransGridNPC.gameObject);
        Utils.CleanGrid(m_TransGridMonster.gameObject);

        InitSceneTransmitPoint();
	}

    public void OnChangeChannelClick()
    {
        // Nothing happens if the running scene has no row or its Type is 2. Otherwise it sends a
        // channel info request to the server.
        Tab_SceneClass sceneClass = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
        if (null == sceneClass)
        {
            return;
        }
        if (sceneClass.Type == 2)
        {
            return;
        }

        CG_REQ_CHANNELINFO_PAK packet = new CG_REQ_CHANNELINFO_PAK();
        packet.SendPacket();
    }

    // 点击线路列表项
    public void OnChannelItemClick(ChannelListItem curItem)
    {
        int instID;
        // The item name must parse as an instance id. Picking the current instance shows notice
        // 1857, and ids not in SceneData.SceneInstList are ignored.
        if (int.TryParse(curItem.name, out instID))
        {
            if (instID == SceneData.SceneInst)
            {
                Utils.CentreNotice(1857);
                return;
            }

            if (SceneData.SceneInstList.Contains(instID))
            {
                m_curSeleceChannel = instID;

                // The confirm box shows the one-based channel number. Its OK button leads to
                // AskSliver.
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{1210}", new object[] { m_curSeleceChannel +1}), string.Empty,
                AskSliver);
            }
        }
    }

    // 换线消耗银两确认
    private void AskSliver()
    {
        int costSilver = 0;
        // The cost is the first del number of skill row 100011. A missing row or a value of 0 or
        // less leaves the cost at 0. DoChangeChannel is the callback passed to TryCostSilver.
        Tab_SkillEx skillEx = TableManager.GetSkillExByID(100011, 0);
        if (null != skillEx && skillEx.GetDelNumbyIndex(0) > 0)
        {
            costSilver = skillEx.GetDelNumbyIndex(0);
        }

        MessageBoxController.TryCostSilver(costSilver, DoChangeChannel, null);
    }

    private void DoChangeChannel()
    {
        // The stored pick is checked again against the current instance list before the change
        // request is sent.
        if (SceneData.SceneInstList.Contains(m_curSeleceChannel))
        {
            CG_REQ_CHANGEINST_PAK packet = new CG_REQ_CHANGEINST_PAK();
            packet.data.channelID = m_curSeleceChannel;
            packet.SendPacket();

            // After the request goes out, the window closes and any collect action of the main
            // player is broken off.
            UIManager.CloseUI(UIInfo.SceneMapWindow);

            if (null != ObjManager.MainPlayer)
            {
                ObjManager.MainPlayer.BreakCollect();
            }
        }
    }

	// 点击地图 自动寻路到点击位置
	public void OnSceneMapClick()
    {
        // Turns the last UI event's screen position into a UI world point, then into the map
        // texture's local space, then into scene coordinates with y equal to 0.
        Vector3 testPos = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastEventPosition);

        Vector3 logicPos = this.m_TextureMap.transform.InverseTransformPoint(testPos);

        Vector3 logicPos2 = MapPosToScenePos(logicPos, this.m_curTabScene);

        AutoSearchPoint searchPoint = new AutoSearchPoint(m_curSceneID, logicPos2.x, logicPos2.z, false, 0f);

        if (GameManager.AutoSearch)
        {
            if (ObjManager.MainPlayer)
            {
                Vector3 from = new Vector3(searchPoint.PosX, 0f, searchPoint.PosZ);
                // The terrain lookup gives the clicked point a ground height. The path is built
                // only if the main player's nav agent can move there.
                from = ActiveSceneLogic.GetTerrainPosition(from);
                if (ObjManager.MainPlayer.IsMoveNavAgent(from) == false)
                {
                    return;
                }
            }

            GameManager.AutoSearch.BuildPath(searchPoint);
        }
    }
	
	public void OnCloseWindow()
	{
		UIManager.CloseUI(UIInfo.SceneMapWindow);
	}

    public void OnClickCloseChannel()
    {
        changeChannalWindow.SetActive(false);
    }
	
	/// <summary>
	/// The offset scene position is scaled by texture width over SceneMapLogicWidth, and the
	/// texture centre becomes the origin. Scene z maps to map y, and height uses the same scale as
	/// width. Example: width and height 512, logic width 256, offsets 0 gives a scale of 2, so
	/// scene (100, y, 50) maps to (200-256, 100-256) = (-56, -156).
	/// </summary>
	private Vector3 ScenePosToMapPos(Vector3 scenePos, Tab_SceneClass curTabScene)
	{
        scenePos = new Vector3(scenePos.x - curTabScene.SeamlessOffSetX,
            scenePos.y,
            scenePos.z - curTabScene.SeamlessOffsetZ);

        float scale = m_TextureMap.width / (float)curTabScene.SceneMapLogicWidth;
        float mapX = (scenePos.x) * scale - m_TextureMap.width * 0.5f;
        float mapY = (scenePos.z) * scale - m_TextureMap.height * 0.5f;

		return new Vector3(mapX, mapY, 0);
	}
	
	/// <summary>
	/// Reverse of ScenePosToMapPos; the seamless offset is added back in scene units after
	/// scaling.
	/// </summary>
	private Vector3 MapPosToScenePos(Vector3 mapPos, Tab_SceneClass curTabScene)
	{
        // Undoes the scale and centring shown in ScenePosToMapPos. With the same numbers, map
        // (-56, -156) gives (-56+256)/2 = 100 and (-156+256)/2 = 50. The returned y is always 0.
        float scale = m_TextureMap.width / (float)curTabScene.SceneMapLogicWidth;
        float logicPosX = (mapPos.x + m_TextureMap.width * 0.5f) / scale;
        float logicPosZ = (mapPos.y + m_TextureMap.height * 0.5f) / scale;


        return new Vector3(logicPosX + curTabScene.SeamlessOffSetX, 0, logicPosZ + curTabScene.SeamlessOffsetZ);
	}

    /// <summary>
    /// Toggles the world boss display dropdown.
    /// </summary>
    public void OnShowWorldBossClick()
    { 
        if (worldBossMenu.activeSelf)
        {
            worldBossMenu.SetActive(false);
        }
        else
        {
            worldBossMenu.SetActive(true);
        }
    }

    /// <summary>
    /// Ten low tier and ten high tier sprites are filled by InitWorldBossShow.
    /// </summary>
    private List<UISprite> m_WorldBossLowList = new List<UISprite>();
    private List<UISprite> m_WorldBossHighList = new List<UISprite>();
    public GameObject worldBossMenu;
    public GameObject showWorldBossButton;
    public UILabel showWorldBossBtLabel;

	public GameObject resObjChangeChannelItem;

	public GameObject channelGroup;
	public Transform changeChanelGrid;
	public GameObject changeChannalWindow;

    /// <summary>
    /// Static, so the last display choice is reapplied when the window opens again.
    /// </summary>
    private static E_WORLDBOSS_SHOWSTATE s_ShowWorldBossState = E_WORLDBOSS_SHOWSTATE.E_NO;
    /// <summary>
    /// Each of the three display handlers closes the menu, sets the button label, shows at most one
    /// group and saves the choice. InitWorldBossShow also calls them to restore that choice.
    /// </summary>
    public void OnWoldBossLowShowClick()
    {
        worldBossMenu.SetActive(false);
        showWorldBossBtLabel.text = StrDictionary.GetDicByID(5348);
        foreach (UISprite worldBoss in m_WorldBossLowList)
        {
            worldBoss.gameObject.SetActive(true);
        }
        foreach (UISprite worldBoss in m_WorldBossHighList)
        {
            worldBoss.gameObject.SetActive(false);
        }
        s_ShowWorldBossState = E_WORLDBOSS_SHOWSTATE.E_LOW;
    }

    public void OnWorldBossHighShowClick()
    {
        worldBossMenu.SetActive(false);
        showWorldBossBtLabel.text = StrDictionary.GetDicByID(5349);
        foreach (UISprite worldBoss in m_WorldBossLowList)
        {
            worldBoss.gameObject.SetActive(false);
        }
        foreach (UISprite worldBoss in m_WorldBossHighList)
        {
            worldBoss.gameObject.SetActive(true);
        }
        s_ShowWorldBossState = E_WORLDBOSS_SHOWSTATE.E_HIGH;
    }

    public void OnWorldBossNoShowClick()
    {
        worldBossMenu.SetActive(false);
        showWorldBossBtLabel.text = StrDictionary.GetDicByID(5350);
        foreach (UISprite worldBoss in m_WorldBossLowList)
        {
            worldBoss.gameObject.SetActive(false);
        }
        foreach (UISprite worldBoss in m_WorldBossHighList)
        {
            worldBoss.gameObject.SetActive(false);
        }
        s_ShowWorldBossState = E_WORLDBOSS_SHOWSTATE.E_NO;
    }

    private void InitWorldBossShow()
    {
        // 初始化世界boss显示
        for (int i = 0; i < 10; i++)
        {
            GameObject itemObj = GameObject.Instantiate(m_ObjMapNpc) as GameObject;
            if (null != itemObj)
            {
                itemObj.transform.parent = m_MapRoot;
                itemObj.transform.localScale = Vector3.one;
                // The icon is parked far outside the map until a table position moves it. Icons
                // without a position stay there even when their group is shown.
                itemObj.transform.localPosition = new Vector3(-25600.0f, -25600.0f, 0.0f);

                UISprite itemSprite = itemObj.GetComponent<UISprite>();
                if (null != itemSprite)
                {
                    itemSprite.spriteName = "24";
                    itemSprite.MakePixelPerfect();
                    m_WorldBossLowList.Add(itemSprite);
                }
                itemObj.SetActive(false);
            }
        }
        for (int i = 0; i < 10; i++)
        {
            GameObject itemObj = GameObject.Instantiate(m_ObjMapNpc) as GameObject;
            if (null != itemObj)
            {
                itemObj.transform.parent = m_MapRoot;
                itemObj.transform.localScale = Vector3.one;
                itemObj.transform.localPosition = new Vector3(-25600.0f, -25600.0f, 0.0f);

                UISprite itemSprite = itemObj.GetComponent<UISprite>();
                if (null != itemSprite)
                {
                    itemSprite.spriteName = "25";
                    itemSprite.MakePixelPerfect();
                    m_WorldBossHighList.Add(itemSprite);
                }
                itemObj.SetActive(false);
            }
        }

        bool haveWorldBossCanOpen = false;
        int runningScene = GameManager.RunningScene;
        if (-1 == runningScene)
        {
            haveWorldBossCanOpen = false;
        }
        Tab_WorldBossNpc lowBossNpc  = null;
        Tab_WorldBossNpc highBossNpc = null;
        Dictionary<int, List<Tab_WorldBossNpc>> allWorldBossNpc = TableManager.GetWorldBossNpc();
        // Scans every boss row in the running scene. Rows with Id up to 10 count as low tier and
        // the rest as high tier. The last matching row of each tier is the one used.
        foreach (List<Tab_WorldBossNpc> bossList in allWorldBossNpc.Values)
        {
            foreach (Tab_WorldBossNpc npc in bossList)
            {
                if (npc.SceneClassId == runningScene)
                {
                    if ( npc.Id <= 10)
                    {
                        lowBossNpc = npc;
                    }
                    else if (npc.Id > 10)
                    {
                        highBossNpc = npc;
                    }
                    haveWorldBossCanOpen = true;
                }
            }
        }
        if (null != lowBossNpc)
        {
            // Places at most min(PosX count, PosZ count, 10) icons for the tier.
            for (int i = 0; i < lowBossNpc.getPosXCount() && i < lowBossNpc.getPosZCount() && i < m_WorldBossLowList.Count; i++)
            {
                m_WorldBossLowList[i].gameObject.transform.localPosition = ScenePosToMapPos(new Vector3(lowBossNpc.GetPosXbyIndex(i), 0, lowBossNpc.GetPosZbyIndex(i)), m_curTabScene);
            }
        }
        if (null != highBossNpc)
        {
            for (int i = 0; i < highBossNpc.getPosXCount() && i < highBossNpc.getPosZCount() && i < m_WorldBossHighList.Count; i++)
            {
                m_WorldBossHighList[i].gameObject.transform.localPosition = ScenePosToMapPos(new Vector3(highBossNpc.GetPosXbyIndex(i), 0, highBossNpc.GetPosZbyIndex(i)), m_curTabScene);
            }
        }
        //世界boss只在前30分钟开他
        DateTime dateTime = Utils.GetServerDateTime();
        if (dateTime.Minute >= 30)
        {
            haveWorldBossCanOpen = false;
        }
        //world boss
        if (!haveWorldBossCanOpen)
        {
            showWorldBossButton.SetActive(false);
            foreach (UISprite worldBoss in m_WorldBossLowList)
            {
                worldBoss.gameObject.SetActive(false);
            }
            foreach (UISprite worldBoss in m_WorldBossHighList)
            {
                worldBoss.gameObject.SetActive(false);
            }
        }
        else
        {
            // Otherwise the saved choice is reapplied through its click handler, which sets both
            // groups and the label.
            showWorldBossButton.SetActive(true);
            if (s_ShowWorldBossState == E_WORLDBOSS_SHOWSTATE.E_LOW)
            {
                OnWoldBossLowShowClick();
            }
            else if (s_ShowWorldBossState == E_WORLDBOSS_SHOWSTATE.E_HIGH)
            {
                OnWorldBossHighShowClick();
            }
            else if (s_ShowWorldBossState == E_WORLDBOSS_SHOWSTATE.E_NO)
            {
                OnWorldBossNoShowClick();
            }
        }
    }

    public void OnClickCloseTeamInfo()
    {
        m_ObjTeamInfo.SetActive(false);
    }

    public void OnClickShowTeamInfo()
    {
        m_ObjTeamInfo.SetActive(true);
    }

    private void InitBWSceneBossIcon()
    {
        // 初始化大世界BOSS
        Dictionary<int, List<Tab_BigWorldSceneBoss>> allSceBoss = TableManager.GetBigWorldSceneBoss();
        foreach (KeyValuePair<int, List<Tab_BigWorldSceneBoss>> sceBoosInfo in allSceBoss)
        {
            // Reads only the first row of each big world boss list. A row in the running scene
            // gets one icon that is always visible.
            if( sceBoosInfo.Value[0].SceneId == GameManager.RunningScene )
            {
                GameObject itemObj = GameObject.Instantiate(m_ObjMapNpc) as GameObject;
                if (null != itemObj)
                {
                    itemObj.transform.parent = m_MapRoot;
                    itemObj.transform.localScale = Vector3.one;
                    itemObj.transform.localPosition = ScenePosToMapPos(new Vector3(sceBoosInfo.Value[0].PosX, 0, sceBoosInfo.Value[0].PosZ), m_curTabScene);

                    UISprite itemSprite = itemObj.GetComponent<UISprite>();
                    if (null != itemSprite)
                    {
                        itemSprite.spriteName = "23";
                        itemSprite.MakePixelPerfect();
                    }
                    itemObj.SetActive(true);
                }
            }
        }
    }
}
