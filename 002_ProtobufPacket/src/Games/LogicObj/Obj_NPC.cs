/*
 * Drives a non-player character on top of the shared character base: Init copies spawn data, reads
 * the NPC attribute table for selection and facing rules, starts the head-info prefab load and
 * prepares the dialog. Update advances three self-timed effects each frame (a knock-back slide, a
 * vertical rise-hover-fall and a once-a-minute speech bubble), and FixedUpdate lets the dialog
 * show its options. The head-info callback caches the loaded object and its NpcHeadInfoLogic;
 * every name-board, colour and bubble method returns early until both are set. Mount, capture and
 * birth-animation queries all look their answers up by RoleBaseID in the game tables.
 */
using UnityEngine;
using System;

using Games.GlobeDefine;
using Games.Table;
using Games.UiDialog;

namespace Games.LogicObj
{
	public class Obj_NPC : Obj_Char {
		/// <summary>
		/// Length in seconds of the rising phase of StartFlight; the falling phase below lasts
		/// m_fDownTime, and the NPC hovers at full height in between.
		/// </summary>
		private const float m_fUpTime = 0.3f;
		private const float m_fDownTime = 0.966f;
	
		protected GameObject m_MissionBoard;
	
		public Obj_NPC()
		{
			m_ObjType = OBJ_TYPE.OBJ_NPC;
		}
	
		/// <summary>
		/// Born flag and title are stored before InitHeadInfo because OnLoadHeadInfo passes
		/// NpcTitle to the head info logic; a missing attribute row leaves the selection and facing
		/// flags unchanged.
		/// </summary>
		public override bool Init( Obj_Init_Data initData ) {
			base.Init( initData );
			if( null != initData ) {
	            IsBornCreate = initData.m_bNpcBornCreate;
	            NpcTitle = initData.m_strTitleName;
			}
			
	        InitHeadInfo();
	
			Tab_NpcAttr cfg = TableManager.GetNpcAttrByID(RoleBaseID, 0);
			if (null != cfg)
			{
				CanBeSeleByClient = cfg.IsCanBeClientSel == (int)SelectByClient_YESNO.CAN_SELECT_BYCLIENT;
				IsDisableFaceTo = cfg.IsDisableFaceto == (int)DisableFaceTo_YESNO.DISABLE_FACETO;
			}
	
	        m_Dialog.Init(RoleBaseID);
			
			return true;
		}
		
		//Belong id
		private int m_BelongTeamID = -1;
		private int m_BelongObjID = -1;
		public int BelongTeamID { get { return m_BelongTeamID; } set { m_BelongTeamID = value; } }
		public int BelongObjID { get { return m_BelongObjID; } set { m_BelongObjID = value; } }
		
		private NpcHeadInfoLogic m_NpcHeadInfoLogic;
		public NpcHeadInfoLogic NpcHeadInfoLogic { get { return m_NpcHeadInfoLogic; } }
		
		public void Update() {
			base.Update();
			UpdateAttckFly();
			UpdateFlight();
			UpdatePerMinute();
		
		}
		
		public void FixedUpdate() {
			base.FixedUpdate();
			DialogFixUpdate();
		}
		
		/// <summary>
		/// Unity calls this when a renderer of this object becomes visible to a camera; only
		/// devices not classed HIGH toggle the camera visibility flag, and the current animation
		/// state is applied again because it may have changed while hidden.
		/// </summary>
		private void OnBecameVisible() {
			if (Display.DeviceClassify != DEVICE_CLASSIFY.HIGH) {
				SetModelVisible(ModelVisibleFlag.FLAG_CAMERA, true);
				OnSwitchObjAnimState(CurObjAnimState);
			}
		}
		
		private void OnBecameInvisible() {
			if (Display.DeviceClassify != DEVICE_CLASSIFY.HIGH) {
				SetModelVisible(ModelVisibleFlag.FLAG_CAMERA, false);
			}
		}
		
		private void InitHeadInfo() {
			AssetManager.LoadHeadInfoPrefab(UIInfo.NPCHeadInfo, gameObject, "NPCHeadInfo", OnLoadHeadInfo);
		}
		
		/// <summary>
		/// A null result leaves m_HeadInfo unset, so the name-board and bubble methods keep
		/// returning early. Children start active only when m_flagHeadinfoVisible is zero. A mount
		/// NPC gets its collider centre and name board raised by the mount's head-info height; for
		/// other NPCs fAddh stays 0, which sets the mount refix to zero.
		/// </summary>
		private void OnLoadHeadInfo(GameObject resHeadInfo) {
			if (null == resHeadInfo) {
				return;
			}
			m_HeadInfo = resHeadInfo;
			
			Transform tr = m_HeadInfo.transform;
	        for( int i=0; i<tr.childCount; ++i ) {
	            tr.GetChild(i).gameObject.SetActive( 0UL == m_flagHeadinfoVisible );
	        }
			
	        m_NpcHeadInfoLogic = m_HeadInfo.GetComponent<NpcHeadInfoLogic>();
	        if (null == m_NpcHeadInfoLogic) {
	            return;
	        }
	
	        m_NpcHeadInfoLogic.Init(RoleName, NpcTitle, this);
	        m_NpcHeadInfoLogic.UpdateHeadInfoColor(GetNameBoardColor());
			if (null != GameManager.CurActiveScene && null != GameManager.CurActiveScene.CutsceneManager ) {//cutscene
				Tab_Cutscene cfg = TableManager.GetCutsceneByID((int)GameManager.CurActiveScene.CutsceneManager.CurCutsceneId, 0);
				if (null != cfg) {
					// The name board is hidden when the active cutscene hides either name boards
					// or NPCs.
					if (cfg.HideNameBoard == 1 || cfg.HideNpc == 1) {
						SetHeadinfoVisible(ModelVisibleFlag.FLAG_CUTSCENE, false);
					}
				}
			}
			float fAddh = 0.0f;
			Tab_NpcAttrMount npcmatb = TableManager.GetNpcAttrMountByID(RoleBaseID, 0);
			if(null == npcmatb)
			{
				//不是坐骑npc
			}
			else
			{
				int iMountID = npcmatb.CharMountId;//坐骑角色配置id
				Tab_CharMount charmatb = TableManager.GetCharMountByID(iMountID, 0);//坐骑角色模型表数据索引
				if (null != charmatb)
				{
					fAddh = (float)charmatb.GetHeadInfoAddHeightbyIndex(0);
					if(null != ObjCollider)
					{
						ObjCollider.center = new Vector3(0,fAddh,0);
					}
				}
			}
			if( null != HeadInfo ){
                NameBoard board = HeadInfo.GetComponent<NameBoard>();
                if( null != board ) {
                    board.SetHeightRefix( NameBoardRefixType.Mount, fAddh );
				}
			}
		}
		
	    public override void ShowHeadInfo() {
	        if( null != m_HeadInfo ) {
	            m_HeadInfo.SetActive( true );
	        }
	    }
		
	    public override void HideHeadInfo() {
	        if (null != m_HeadInfo) {
	            m_HeadInfo.SetActive(false);
	        }
	    }
	
	    public override void SetNameBoardColor() {
	        if ( null == m_HeadInfo || null == m_NpcHeadInfoLogic) {
	            return;
	        }
	        m_NpcHeadInfoLogic.UpdateHeadInfoColor(GetNameBoardColor());
	    }
		
	    /// <summary>
	    /// Friendly NPCs use the friend colour; enemies are graded by the main player's
	    /// SamsaraLevel minus this NPC's Level. For example, player 40 and NPC 20 give 20, which is
	    /// deep green; player 10 and NPC 30 give -20, which is deep red. Neutral NPCs, or enemies
	    /// while no main player exists, keep the default string.
	    /// </summary>
	    public override string GetNameBoardColor() {
			string color = "[FFFFFF]";
			if (Reputation.IsFriendly(this)) {
				color = GlobeVar.NPC_COLOR_FRIEND;   
			}
			else if (Reputation.IsEnemy(this) && null != ObjManager.MainPlayer) { 
				int level = ObjManager.MainPlayer.SamsaraLevel - Level;
				if (level >= 30) {
					 color = GlobeVar.NPC_COLOR_GRAY;
				}
				else if (level >= 16) {
					 color = GlobeVar.NPC_COLOR_DEEPGREEN;
				}
				else if (level >= 6) {
					 color = GlobeVar.NPC_COLOR_PALEGREEN;
				}
				else if (level >= -5) {
					 color = GlobeVar.NPC_COLOR_WHITE;
				}
				else if (level >= -15) {
					 color = GlobeVar.NPC_COLOR_PALERED;
				}
				else {
					color = GlobeVar.NPC_COLOR_DEEPRED;
				}
			}
			
			return color;
	    }
	
		/// <summary>
		/// Returns false without touching the name board while the Die flag is not set; otherwise
		/// the base death handling runs and the name board turns to the death colour.
		/// </summary>
		public override bool OnDie() {
			if( false == Die ) {
				return false;
			}
			
			base.OnDie();
			
			if (null != m_HeadInfo && null != m_NpcHeadInfoLogic) {
				m_NpcHeadInfoLogic.UpdateHeadInfoColor(GlobeVar.NPC_COLOR_DIE);
			}
			
			return true;
		}
	
	
	
		//***************************
		//Dialog
		//***************************
		private NpcDialog m_Dialog = new NpcDialog();
		
		public NpcDialog Dialog { get { return m_Dialog; } set { m_Dialog = value; } }
		
		public void ShowDialog()
		{
			m_Dialog.ShowDialog();
		}
		
		/// <summary>
		/// Runs from FixedUpdate, so the dialog checks for automatic options at the physics rate
		/// rather than once per rendered frame.
		/// </summary>
		private void DialogFixUpdate()
		{
			if (null != Dialog) {
				Dialog.AutoShowOption(this);
			}
		}
	
	
		//***************************
		//NPC节点修改 Npc_name_add_vol1_Ver1.0
		//***************************
		//是否是出生创建的
	    private bool m_bIsBornCreate;
	    public  bool IsBornCreate {
	        get { return m_bIsBornCreate; }
	        set { m_bIsBornCreate = value; }
	    }
		
	    private string m_szNpcTitle;
	    public string NpcTitle {
	        get { return m_szNpcTitle; }
	        set {
	            m_szNpcTitle = value;
	        }
	    }
		
		//***************************
		//每分钟刷新一次
		//***************************
		private float m_fUpdatePerMinuteTime = 60.0f;
		/// <summary>
		/// m_fUpdatePerMinuteTime counts down by frame time from 60 seconds and is reset to 60 each
		/// time it reaches zero, so a bubble is attempted about once a minute of play.
		/// </summary>
		private void UpdatePerMinute()
		{
			m_fUpdatePerMinuteTime -= Time.deltaTime;
			if (m_fUpdatePerMinuteTime <= 0.0f)
			{
				m_fUpdatePerMinuteTime = 60.0f;
				ShowNpcPaoPao();
			}
		}
		
		//***************************
		//show npcpaopao
		//***************************
		private int m_nPaoPaoIndex;//跑跑索引
		/// <summary>
		/// Position in the NPC's bubble table row where the next automatic bubble search starts.
		/// </summary>
		public int PaoPaoIndex { get { return m_nPaoPaoIndex; } set { m_nPaoPaoIndex = value; } }
		
		/// <summary>
		/// Searches forward from PaoPaoIndex, skips empty entries and shows the first non-empty
		/// one, then moves the index past it and wraps to 0 at the end. With 3 entries and index 2,
		/// entry 2 is shown and the index becomes 3, then 0. If every entry from the index on is
		/// empty, nothing is shown and the index stays where it was.
		/// </summary>
		private void ShowNpcPaoPao()
		{
			Tab_NpcAttr npcattrmatb = TableManager.GetNpcAttrByID(RoleBaseID, 0);
			if (null == npcattrmatb)
			{
				return;
			}
			Tab_NpcPaoPao npcpaopaomatb = TableManager.GetNpcPaoPaoByID(npcattrmatb.NpcPaoPaoId, 0);
			if (null == npcpaopaomatb)
			{
				return;
			}
			if (PaoPaoIndex < 0)
			{
				return;
			}
			if (PaoPaoIndex >= npcpaopaomatb.getPaoPaoCount())
			{
				return;
			}
			
			if ( null == m_HeadInfo || null == m_NpcHeadInfoLogic) {
				return;
			}
			for (int i = PaoPaoIndex ; i < npcpaopaomatb.getPaoPaoCount(); ++i)
			{
				if (string.IsNullOrEmpty(npcpaopaomatb.GetPaoPaobyIndex(i)))
				{
					continue;
				}
				m_NpcHeadInfoLogic.ShowPaoPao(npcpaopaomatb.GetPaoPaobyIndex(i));
				PaoPaoIndex = i + 1;
				if (PaoPaoIndex >= npcpaopaomatb.getPaoPaoCount())
				{
					PaoPaoIndex = 0;
				}
				break;
			}
		}
		
		//显示文字
		public void PaoPaoChat(string str)
		{
			if (string.IsNullOrEmpty(str))
			{
				return;
			}
			if (str.Equals(string.Empty))
			{
				return;
			}
			if ( null == m_HeadInfo ) {
				return;
			}
			if ( null == m_NpcHeadInfoLogic) {
				return;
			}
			
			// The incoming text is passed through the server dictionary formatting before display,
			// so the bubble shows the formatted result rather than the raw string.
			string strDisplayChat = StrDictionary.GetServerDictionaryFormatString(str);
			m_NpcHeadInfoLogic.ShowPaoPao(strDisplayChat);
		}
		
		private float m_fAttackFlySpeed;
		private float m_fAttackFlyTime;
		private float m_fAttckFlyBeginTime;
	
		private Vector3 m_VecAttcakFlySrc = new Vector3(0.0f,0.0f,0.0f);
		private Vector3 m_VecAttcakFlyDst = new Vector3(0.0f,0.0f,0.0f);
		
		private bool m_bIsCanAttckFly;
	
	
		/// <summary>
		/// Ignored while a slide is running or when fTime is not positive. Speed is nDis / fTime,
		/// so the end point lies nDis units away, along the negated cosine and sine of the
		/// converted facing angle. For example, nDis 5 and fTime 0.5 give speed 10 and a 5-unit
		/// slide. The nav agent is turned off so it does not move the NPC during the slide.
		/// </summary>
		public void StartAttackFly(int nDis,float fTime)
		{
			if (m_bIsCanAttckFly)
			{
				return;
			}
			if (fTime <= 0.0f)
			{
				return;
			}
			
			m_fAttackFlySpeed = nDis / fTime;
			m_fAttackFlyTime = fTime;
			
			Vector3 NormalVec3 = new Vector3(0.0f,0.0f,0.0f);
			float fangle = Utils.DirClientToServer(Rotation);
			fangle = Utils.NormaliseDirection(fangle);
			NormalVec3.x = -Mathf.Cos(fangle);
			NormalVec3.z = -Mathf.Sin(fangle);
			NormalVec3 = NormalVec3.normalized;
			
			m_VecAttcakFlySrc = Position;
			m_VecAttcakFlyDst = m_VecAttcakFlySrc + NormalVec3 * m_fAttackFlySpeed * m_fAttackFlyTime;
			if( null != NavAgent && NavAgent.enabled ) {
				NavAgent.enabled = false;
			}
			m_fAttckFlyBeginTime = Time.time;
			
			m_bIsCanAttckFly = true;
		}
		
		
		/// <summary>
		/// Position is recomputed from the elapsed time since the start rather than by adding a
		/// step each frame. The slide ends by snapping to the target once the NPC is within 0.4
		/// units of it or the duration has passed.
		/// </summary>
		public void UpdateAttckFly() {
			if (!m_bIsCanAttckFly) {
				return;
			}
			
			float CurFlyTime = Time.time - m_fAttckFlyBeginTime;
			
			if (( Vector3.Distance(Position,m_VecAttcakFlyDst) < 0.4f ) || 
				(CurFlyTime > m_fAttackFlyTime ))
			{
				Position = m_VecAttcakFlyDst;
				m_bIsCanAttckFly = false;
				return;
			}
			
			Vector3 NormalVec3 = (m_VecAttcakFlyDst - m_VecAttcakFlySrc).normalized;
			
			Vector3 tmp_position = m_VecAttcakFlySrc + NormalVec3 * m_fAttackFlySpeed * CurFlyTime;
			
			Position = tmp_position;
		}
		
		
		#region FLIGHT
		private bool m_bIsInFlight;				//NPC已经飞起
		public bool IsInFlight { 
			get { return m_bIsInFlight; } 
			set { m_bIsInFlight = value; } 
		}
		
		private int m_nFlightHight;				//飞起的高度
		private float m_fFlightTime;			//NPC飞起持续时间
			
		private float m_fFlightRemainTime;		//剩余时间
		
		private float m_fAcceleratedspeed_Up;	//垂直向上的初速度 V0
		private float m_fAcceleratedspeed_Down;	//自由落体初速度（向上为负）
		
		private Vector3 m_FlightStartPos;		//飞起的起始位置
		
		/// <summary>
		/// Ignored while already in flight or when fTime is not positive. Each rate is 2h/T², so
		/// the rise covers exactly nHight in 0.3 s and the fall covers it in 0.966 s. For example,
		/// nHight 3 gives about 66.7 for the rise and 6.43 for the fall.
		/// </summary>
		public void StartFlight(int nHight, float fTime)
		{
			if (m_bIsInFlight) {
				return;
			}
			if (fTime <= 0.0f) {
				return;
			}
			
			m_fFlightTime = fTime;
			m_fFlightRemainTime = m_fFlightTime; 
			m_nFlightHight = nHight;
			m_FlightStartPos = Position;
			m_bIsInFlight = true;
			
			m_fAcceleratedspeed_Up = 2 * nHight / (m_fUpTime * m_fUpTime);
			m_fAcceleratedspeed_Down = 2 * nHight / (m_fDownTime * m_fDownTime);
		}
		
		/// <summary>
		/// The remaining time is checked before position, so the last frame does not move the NPC,
		/// and dying also stops the flight.
		/// </summary>
		private void UpdateFlight()
		{
			if (!m_bIsInFlight) {
				return;
			}
			
			m_fFlightRemainTime -= Time.deltaTime;
			float CurFlyTime = m_fFlightTime - m_fFlightRemainTime;
			
			if (m_fFlightRemainTime <= 0.0f)	//飞行结束
			{
				m_bIsInFlight = false;
				return;
			}
			if (IsDie()) {						//死亡中断飞行
				m_bIsInFlight = false;
				return;
			}
			
			//NPC移动动作
			if (CurFlyTime <= m_fUpTime) {				//N秒上升阶段
				if (CurObjAnimState != OBJ_ANIMSTATE.STATE_FLIGHTUP)
				{
					CurObjAnimState = OBJ_ANIMSTATE.STATE_FLIGHTUP;
				}
				float fUpTime = CurFlyTime;
				float fUpDistance = m_fAcceleratedspeed_Up * m_fUpTime * CurFlyTime - (0.5f * m_fAcceleratedspeed_Up * (fUpTime * fUpTime));
				if (fUpDistance > m_nFlightHight) {
					fUpDistance = m_nFlightHight;
				}
				
				Position = new Vector3(Position.x,m_FlightStartPos.y + fUpDistance, Position.z);
			}else if (m_fFlightRemainTime <= m_fDownTime)	//降落阶段
			{
				if (CurObjAnimState != OBJ_ANIMSTATE.STATE_FLIGHTDOWN)
				{
					CurObjAnimState = OBJ_ANIMSTATE.STATE_FLIGHTDOWN;
				}
				float fDownTime = m_fDownTime - m_fFlightRemainTime;
				float fDownDistance = 0.5f*m_fAcceleratedspeed_Down*(fDownTime*fDownTime);
				float tmpPosY = m_FlightStartPos.y + m_nFlightHight - fDownDistance;
				if (tmpPosY < m_FlightStartPos.y)
				{
					tmpPosY = m_FlightStartPos.y;
				}
				Position = new Vector3(Position.x,tmpPosY, Position.z);
			}else	//悬空中
			{
				Position = new Vector3(Position.x,m_FlightStartPos.y+m_nFlightHight, Position.z);	
			}
		}
		#endregion
		
		#region 坐骑系统
		/// <summary>
		/// The NPC counts as mounted whenever its mount row has a non-negative CharMountId.
		/// </summary>
		public override bool IsOnMount()
		{
			Tab_NpcAttrMount npcattrmatb = TableManager.GetNpcAttrMountByID(RoleBaseID, 0);
			if (null == npcattrmatb) {
				return false;
			}
			
			int iMountID = npcattrmatb.CharMountId;
			if (iMountID >= 0) {
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Maps the stand, run, idle, in-air and flight animation states to the mount's riding
		/// clips; any other id, or a missing table row, is returned unchanged.
		/// </summary>
		public override int SwitchMountAnimId(int nAnimId)
		{
			Tab_NpcAttrMount npcattrmatb = TableManager.GetNpcAttrMountByID(RoleBaseID, 0);
			if (null == npcattrmatb) {
				return nAnimId;
			}
			
			Tab_CharMount charmatb = TableManager.GetCharMountByID(npcattrmatb.CharMountId, 0);
			if (null == charmatb) {
				LogModule.DebugLog("CharMount.txt has not Line ID=" + 0);
				return nAnimId ;
			}
				
			switch(nAnimId) {
			case (int)OBJ_ANIMSTATE.STATE_STAND:
				return charmatb.RideStand;
			case (int)OBJ_ANIMSTATE.STATE_RUN:
				return charmatb.RideRide;
			case (int)OBJ_ANIMSTATE.STATE_IDLE:
				return charmatb.RideIdle;
			case (int)OBJ_ANIMSTATE.STATE_INAIR:
				return charmatb.RideFly;
			case (int)OBJ_ANIMSTATE.STATE_FLIGHTUP:
				return charmatb.RideUp;
			case (int)OBJ_ANIMSTATE.STATE_FLIGHTDOWN://NPC飞行下降中
				return charmatb.RideDown;
			}
			return nAnimId;
		}
		#endregion	//坐骑系统
		
		#region 捕获系统
		public bool CanCatch() {
			Tab_NpcAttr npcattrmatb = TableManager.GetNpcAttrByID(RoleBaseID, 0);
			if (null != npcattrmatb) {
				return npcattrmatb.IsCanCatch == 1;
			}
			return false;
		}
		
		/// <summary>
		/// True only when the NPC is catchable and the fellow it yields is in the special fellow
		/// class; a missing table row at either step gives false.
		/// </summary>
		public bool CanCatchSpecialFellow() {
			Tab_NpcAttr npcattrmatb = TableManager.GetNpcAttrByID(RoleBaseID, 0);
			if (null != npcattrmatb && npcattrmatb.IsCanCatch == 1) {
				int nFellowId = npcattrmatb.CatchFellowId;
				Tab_FellowAttr FellowAttrTable = TableManager.GetFellowAttrByID(nFellowId, 0);
				if (null != FellowAttrTable && FellowAttrTable.ClassId == (int)FellowClassType.FELLOW_TYPE_SPECIAL) {
					return true;
				}
			}
			return false;
		}
		#endregion
		
	    /// <summary>
	    /// Plays the birth animation only for NPCs flagged as created at birth, and only when the
	    /// table gives a positive animation id and an animation component exists.
	    /// </summary>
	    public void ProccessForBorn() {
	        if ( IsBornCreate )		//如果是出生创建的npc, 播放出生动画.
	        {
				Tab_NpcAttr npcattrmatb = TableManager.GetNpcAttrByID(RoleBaseID, 0);
				if (null != npcattrmatb)
	            {
	                int nBornAnimId = npcattrmatb.BornAnimId;
					if (0 < nBornAnimId && null != m_AnimLogic)
					{
						m_AnimLogic.Play(nBornAnimId);
					}
	            }
	        }
	    }
		
		#region npc选择控制
		//能否被客户端选择查看
		private bool m_bCanBeSeleByClient;
		public bool CanBeSeleByClient { get { return m_bCanBeSeleByClient; } set { m_bCanBeSeleByClient = value; } }
		
		//能否修改朝向
		private bool m_bIsDisableFaceTo;
		public bool IsDisableFaceTo { get { return m_bIsDisableFaceTo; } set { m_bIsDisableFaceTo = value; } }
		#endregion
	}
}
