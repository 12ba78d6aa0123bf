/*
 * Drives the currently loaded game scene as a Unity component. On Awake it registers itself as
 * GameManager.CurActiveScene and finds or creates the scene's helper roots: UI, name boards,
 * damage and drop boards, characters, teleports, fake-object preview, markers and the cutscene
 * manager. Start then stops leftover sound effects, plays the scene's table-driven music and may
 * add bloom. Each frame Update moves the skybox with the main player, keeps the selection markers
 * on the selected character, glides the preview camera and recomputes the frame rate. Other code
 * calls its public methods to toggle markers, sounds and effects, swap billboard cameras for
 * cutscenes, skills or weddings, and clear per-scene objects, while static helpers answer
 * scene-rule questions from the SceneClass and SceneRule tables and snap positions to the nav mesh
 * or terrain.
 */
using Games.Scene;
using Games.Table;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.CrashLog;
using UnityStandardAssets.ImageEffects;

namespace Games.Scene
{
	/// <summary>
	/// Lives on a scene object; most roots it exposes are only valid after Awake has run
	/// InitCurSceneLogic, and several of them stay null when the UI Root cannot be found.
	/// </summary>
	public class ActiveSceneLogic : MonoBehaviour
	{
		/// <summary>
		/// Length in seconds of the preview camera glide started by SetFakeCameraPos;
		/// UpdateFakeCameraMove uses the same 0.5 value as a literal.
		/// </summary>
		private const float FakeCameraMoveDuration = 0.5f;
		/// <summary>
		/// Assigned in the Inspector; UpdateSkyBox recentres it horizontally under the main player
		/// every frame.
		/// </summary>
		public Transform m_SkyBox;
		private int m_nCurSceneServerID;
		private GameObject m_UIRoot;
		private int m_MainCameraCullingMask;
		private GameObject m_UICamera;
		public Camera m_HeadInfoCamera;
		private GameObject m_SceneRoot;
		private Transform m_NameBoardRoot;
		public Transform m_TeleportNameBoardRoot;
		/// <summary>
		/// Created by InitCurSceneLogic with the name HeadInfo and size 128, and emptied on every
		/// init, on ClearActiveSceneData and on DestroyNameBoard.
		/// </summary>
		private GameObjectPool m_NameBoardPool;
		private Transform m_TeleportRoot;
		private Transform m_DamageBoardRoot;
		private DamageBoardManager m_DamageBoardManager;
		private Transform m_DropItemBoardRoot;
		private AudioSource[] m_SceneAudioSources;
		private AudioSource[] m_SceneAudioSources_BG;
		private Transform m_charRoot;
		private Transform m_FakeObjRoot;
		private Transform m_FakeCamera;
		private Transform m_FakeObjModelRoot;
		/// <summary>
		/// Glide state for the preview camera: the timer counts seconds since the move began, the
		/// flag says a move is running, the target is the final local position and the change is
		/// the full offset to cover.
		/// </summary>
		private float m_FakeCameraChangeTimer;
		private bool m_FakeCameraPlayMove;
		private Vector3 m_FakeCameraTargetPos;
		private Vector3 m_FakeCameraChangePos;
		private Transform m_PickItemsRoot;
		private GameObject m_MovingCircle;
		private GameObject m_SelectCircle;
		private GameObject m_SelectPyramid;
		/// <summary>
		/// Selection state set by ActiveSelectCircle and cleared together by DeactiveSelectCircle;
		/// UpdateSelectCircle keeps following m_SelectObjChar while it is non-null.
		/// </summary>
		public GameObject m_SelectGameObject;
		public Games.LogicObj.Obj_Char m_SelectObjChar;
		public NameBoard m_SelectNameBoard;
		private GameObject m_CircleRoot;
		private GameObject m_MarryCamera;
		/// <summary>
		/// Main camera culling mask saved by OnMarryCameraBegin and put back by OnMarryCameraEnd;
		/// m_MainCameraCullingMask plays the same part for cutscenes.
		/// </summary>
		private int m_MainCameraCullingMask_WhenMarry;
		private CutsceneManager m_CutsceneManager;
		private GameObject m_CutsceneCamera;
		private GameObject m_TVRoot;
		/// <summary>
		/// Accumulators for UpdateFpsInfo: frames seen, the sum of per-frame rates and elapsed
		/// seconds; m_curFPS keeps the last result and reads 30 until the first second has passed.
		/// </summary>
		private int m_frameCount;
		private float m_fpsTimeFlow;
		private float m_fpsCounter;
		private float m_curFPS = 30f;
		private const float m_fpsCounterMax = 1f;
		/// <summary>
		/// Role base IDs whose NPC sound has already played; while the list is null,
		/// IsNPCSoundPlayed returns false and SetNPCSoundPlayed and ClearNPCSoundPlayedList do
		/// nothing.
		/// </summary>
		private List<int> m_NPCSoundPlayedList;
		/// <summary>
		/// These make the SceneSoundEffect and SceneSoundBG searches happen only on the first call;
		/// each flag is cleared before its search, so a failed search is not repeated.
		/// </summary>
		private bool bFirstSceneSoundEffect = true;
		private bool bFirstSceneSoundBG = true;
		/// <summary>
		/// Shared static buffer for the downward terrain raycast; every GetTerrainPosition call
		/// overwrites it.
		/// </summary>
		private static RaycastHit m_moveRaycastHit;
		/// <summary>
		/// Debug toggles shared by all instances; lightList caches the lights found the first time
		/// DebugInfoHideLight runs.
		/// </summary>
		private static bool m_bShowModel = true;
		private static List<Light> lightList = new List<Light>();
		private static bool m_bShowLight = true;
		/// <summary>
		/// Filled from the SceneResource table by GetSceneMaxFlyHeight and reset to 0 at the start
		/// of every scene init.
		/// </summary>
		public static float MAX_FLY_HEIGHT = 0f;
		/// <summary>
		/// Nav mesh area masks passed to GetNavMeshPosition, walk positions using 1 and fly
		/// positions 8; a hit counts only when its mask equals the requested one exactly.
		/// </summary>
		private const int WALK_MASK = 1;
		private const int FLY_MASK = 8;
		/// <summary>
		/// Layer mask used by the downward terrain raycast in GetTerrainPosition.
		/// </summary>
		private static LayerMask m_moveLayerMask = 2048;
		private GameObject m_EnterPlaneSceneEffect;
		private Transform m_RenderCamera;
		private BlurOptimized m_SceneBlur;
		private GrayscaleEffect m_GrayEffect;
		/// <summary>
		/// Filled by InitWaterEffect, which replaces earlier contents, and emptied in OnDestroy.
		/// </summary>
		private List<Water> m_WaterList = new List<Water>();
		public Transform RenderCamera
		{
			get
			{
				return this.m_RenderCamera;
			}
			set
			{
				this.m_RenderCamera = value;
			}
		}
		public GrayscaleEffect GrayEffect
		{
			get
			{
				return this.m_GrayEffect;
			}
			set
			{
				this.m_GrayEffect = value;
			}
		}
		/// <summary>
		/// Moves the skybox horizontally with the main player while keeping its own height: with
		/// the player at (10, 5, -3) and the skybox at y 50 it goes to (10, 50, -3). It does
		/// nothing until both the skybox and a main player exist.
		/// </summary>
		private void UpdateSkyBox()
		{
			if (null == this.m_SkyBox || null == ObjManager.MainPlayer)
			{
				return;
			}
			Vector3 position = new Vector3(ObjManager.MainPlayer.Position.x, this.m_SkyBox.position.y, ObjManager.MainPlayer.Position.z);
			this.m_SkyBox.position = position;
		}
		public int CurSceneServerID
		{
			get
			{
				return this.m_nCurSceneServerID;
			}
			set
			{
				this.m_nCurSceneServerID = value;
			}
		}
		public GameObject UIRoot
		{
			get
			{
				return this.m_UIRoot;
			}
			set
			{
				this.m_UIRoot = value;
			}
		}
		public GameObject UICamera
		{
			get
			{
				return this.m_UICamera;
			}
			set
			{
				this.m_UICamera = value;
			}
		}
		public GameObject SceneRoot
		{
			get
			{
				return this.m_SceneRoot;
			}
			set
			{
				this.m_SceneRoot = value;
			}
		}
		public Transform NameBoardRoot
		{
			get
			{
				return this.m_NameBoardRoot;
			}
			set
			{
				this.m_NameBoardRoot = value;
			}
		}
		public GameObjectPool NameBoardPool
		{
			get
			{
				return this.m_NameBoardPool;
			}
		}
		public Transform TeleportRoot
		{
			get
			{
				return this.m_TeleportRoot;
			}
			set
			{
				this.m_TeleportRoot = value;
			}
		}
		public Transform DamageBoardRoot
		{
			get
			{
				return this.m_DamageBoardRoot;
			}
		}
		public DamageBoardManager DamageBoardManager
		{
			get
			{
				return this.m_DamageBoardManager;
			}
		}
		public Transform DropItemBoardRoot
		{
			get
			{
				return this.m_DropItemBoardRoot;
			}
			set
			{
				this.m_DropItemBoardRoot = value;
			}
		}
		public AudioSource[] SceneAudioSources
		{
			get
			{
				return this.m_SceneAudioSources;
			}
			set
			{
				this.m_SceneAudioSources = value;
			}
		}
		public AudioSource[] SceneAudioSources_BG
		{
			get
			{
				return this.m_SceneAudioSources_BG;
			}
			set
			{
				this.m_SceneAudioSources_BG = value;
			}
		}
		public Transform CharRoot
		{
			get
			{
				return this.m_charRoot;
			}
		}
		public Transform FakeObjRoot
		{
			get
			{
				return this.m_FakeObjRoot;
			}
		}
		public Transform FakeCamera
		{
			get
			{
				return this.m_FakeCamera;
			}
		}
		public Transform FakeObjModelRoot
		{
			get
			{
				return this.m_FakeObjModelRoot;
			}
		}
		public Transform PickItemsRoot
		{
			get
			{
				return this.m_PickItemsRoot;
			}
			set
			{
				this.m_PickItemsRoot = value;
			}
		}
		public CutsceneManager CutsceneManager
		{
			get
			{
				return this.m_CutsceneManager;
			}
		}
		public GameObject CutsceneCamera
		{
			get
			{
				return this.m_CutsceneCamera;
			}
		}
		public GameObject TVRoot
		{
			get
			{
				return this.m_TVRoot;
			}
		}
		public float CurFPS
		{
			get
			{
				return this.m_curFPS;
			}
		}
		/// <summary>
		/// Shows the move-target marker at pos; every child particle system is rewound to time 0 so
		/// the effect restarts on each new target instead of carrying on mid-animation.
		/// </summary>
		public void ActiveMovingCircle(Vector3 pos)
		{
			if (null == this.m_MovingCircle)
			{
				return;
			}
			if (!this.m_MovingCircle.activeSelf)
			{
				this.m_MovingCircle.SetActive(true);
			}
			for (int i = 0; i < this.m_MovingCircle.transform.childCount; i++)
			{
				GameObject gameObject = this.m_MovingCircle.transform.GetChild(i).gameObject;
				if (null != gameObject)
				{
					ParticleSystem component = gameObject.GetComponent<ParticleSystem>();
					if (null != component)
					{
						component.time = 0f;
					}
				}
			}
			// Lifts the marker 0.1 above the given point so it sits just over the surface rather
			// than at its exact height.
			pos = new Vector3(pos.x, pos.y + 0.1f, pos.z);
			this.m_MovingCircle.transform.position = pos;
		}
		public void DeactiveMovingCircle()
		{
			if (null != this.m_MovingCircle)
			{
				this.m_MovingCircle.SetActive(false);
			}
		}
		/// <summary>
		/// Selects obj: it becomes m_SelectGameObject along with its Obj_Char, and the circle is
		/// placed on the character; when its head info has a NameBoard, the pyramid goes above it.
		/// Circle, pyramid and obj must all be present or nothing changes, and an obj lacking
		/// Obj_Char or head info leaves the circle active at its previous position.
		/// </summary>
		public void ActiveSelectCircle(GameObject obj)
		{
			if (null == this.m_SelectCircle || null == obj || this.m_SelectPyramid == null)
			{
				return;
			}
			this.m_SelectCircle.SetActive(true);
			this.m_SelectGameObject = obj;
			this.m_SelectObjChar = obj.GetComponent<LogicObj.Obj_Char>();
			if (this.m_SelectObjChar != null && this.m_SelectObjChar.HeadInfo != null)
			{
				GameObject selectCircleMMount = this.GetSelectCircleMMount(this.m_SelectObjChar);
				if (selectCircleMMount == null)
				{
					return;
				}
				Vector3 position = selectCircleMMount.transform.position;
				this.m_SelectCircle.transform.position = position;
				this.m_SelectNameBoard = this.m_SelectObjChar.HeadInfo.GetComponent<NameBoard>();
				if (this.m_SelectNameBoard != null)
				{
					this.m_SelectPyramid.SetActive(true);
					this.m_SelectPyramid.transform.position = position;
					// Pyramid height is the base position plus the board's final vertical offset,
					// then either the board's pyramid offset (NPC boards shown by preference, or
					// head info visible) or a fixed 0.3 lift when the head info is hidden.
					this.m_SelectPyramid.transform.position += this.m_SelectNameBoard.GetFinalPosRefix() * Vector3.up;
					if (PlayerPreferenceData.NPCNameBoard && this.m_SelectObjChar.IsNpc())
					{
						this.m_SelectPyramid.transform.position += this.m_SelectNameBoard.GetSelectPyramidPosRefix();
					}
					else
					{
						if (this.m_SelectObjChar.HeadInfo.activeInHierarchy)
						{
							this.m_SelectPyramid.transform.position += this.m_SelectNameBoard.GetSelectPyramidPosRefix();
						}
						else
						{
							this.m_SelectPyramid.transform.position += Vector3.up * 0.3f;
						}
					}
				}
			}
		}
		/// <summary>
		/// Hides both markers and drops every selection reference, which also stops
		/// UpdateSelectCircle from moving them.
		/// </summary>
		public void DeactiveSelectCircle()
		{
			if (null != this.m_SelectCircle)
			{
				this.m_SelectCircle.SetActive(false);
			}
			if (null != this.m_SelectPyramid)
			{
				this.m_SelectPyramid.SetActive(false);
			}
			this.m_SelectGameObject = null;
			this.m_SelectObjChar = null;
			this.m_SelectNameBoard = null;
		}
		/// <summary>
		/// Runs every frame from Update so the markers follow a moving target, using the same
		/// placement rules as ActiveSelectCircle; it reactivates the pyramid each frame while a
		/// name board is known.
		/// </summary>
		private void UpdateSelectCircle()
		{
			if (null == this.m_SelectObjChar)
			{
				return;
			}
			GameObject selectCircleMMount = this.GetSelectCircleMMount(this.m_SelectObjChar);
			if (selectCircleMMount == null)
			{
				return;
			}
			Vector3 position = selectCircleMMount.transform.position;
			if (null != this.m_SelectCircle)
			{
				this.m_SelectCircle.transform.position = position;
			}
			if (this.m_SelectPyramid != null && this.m_SelectObjChar.HeadInfo != null && this.m_SelectNameBoard != null)
			{
				this.m_SelectPyramid.SetActive(true);
				this.m_SelectPyramid.transform.position = position;
				this.m_SelectPyramid.transform.position += this.m_SelectNameBoard.GetFinalPosRefix() * Vector3.up;
				if (PlayerPreferenceData.NPCNameBoard && this.m_SelectObjChar.IsNpc())
				{
					this.m_SelectPyramid.transform.position += this.m_SelectNameBoard.GetSelectPyramidPosRefix();
				}
				else
				{
					if (this.m_SelectObjChar.HeadInfo.activeInHierarchy)
					{
						this.m_SelectPyramid.transform.position += this.m_SelectNameBoard.GetSelectPyramidPosRefix();
					}
					else
					{
						this.m_SelectPyramid.transform.position += Vector3.up * 0.3f;
					}
				}
			}
		}
		/// <summary>
		/// Mount point for the selection markers: the character's own GameObject, or null without a
		/// character.
		/// </summary>
		private GameObject GetSelectCircleMMount(LogicObj.Obj_Char objChar)
		{
			if (objChar == null)
			{
				return null;
			}
			return objChar.gameObject;
		}
		/// <summary>
		/// Enables or disables every AudioSource found under the SceneSoundEffect object, whose
		/// sources are looked up and cached on the first call only. If that object is missing on
		/// the first call, this and every later call return without effect.
		/// </summary>
		public void SetSceneSoundEffect(bool bIsActive)
		{
			if (this.m_SceneAudioSources == null && this.bFirstSceneSoundEffect)
			{
				this.bFirstSceneSoundEffect = false;
				GameObject gameObject = GameObject.Find("SceneSoundEffect");
				if (null == gameObject)
				{
					return;
				}
				this.m_SceneAudioSources = gameObject.GetComponentsInChildren<AudioSource>();
				if (this.m_SceneAudioSources == null)
				{
					LogModule.ErrorLog(" scene audio error");
					return;
				}
			}
			if (this.m_SceneAudioSources == null)
			{
				return;
			}
			// Null entries are skipped so sources destroyed since caching do not stop the loop.
			for (int i = 0; i < this.m_SceneAudioSources.Length; i++)
			{
				if (null != this.m_SceneAudioSources[i])
				{
					this.m_SceneAudioSources[i].enabled = bIsActive;
				}
			}
		}
		/// <summary>
		/// Same scheme as SetSceneSoundEffect for the background sources under SceneSoundBG, with
		/// its own once-only search flag.
		/// </summary>
		public void SetSceneSoundBG(bool bIsActive)
		{
			if (this.m_SceneAudioSources_BG == null && this.bFirstSceneSoundBG)
			{
				this.bFirstSceneSoundBG = false;
				GameObject gameObject = GameObject.Find("SceneSoundBG");
				if (null == gameObject)
				{
					return;
				}
				this.m_SceneAudioSources_BG = gameObject.GetComponentsInChildren<AudioSource>();
				if (this.m_SceneAudioSources_BG == null)
				{
					LogModule.ErrorLog(" scene audio error");
					return;
				}
			}
			if (this.m_SceneAudioSources_BG == null)
			{
				return;
			}
			for (int i = 0; i < this.m_SceneAudioSources_BG.Length; i++)
			{
				if (null != this.m_SceneAudioSources_BG[i])
				{
					this.m_SceneAudioSources_BG[i].enabled = bIsActive;
				}
			}
		}
		public bool IsNPCSoundPlayed(int nRoleBaseID)
		{
			return this.m_NPCSoundPlayedList != null && this.m_NPCSoundPlayedList.Contains(nRoleBaseID);
		}
		/// <summary>
		/// Adds the ID only once, so the list never holds duplicates.
		/// </summary>
		public void SetNPCSoundPlayed(int nRoleBaseID)
		{
			if (this.m_NPCSoundPlayedList != null && !this.m_NPCSoundPlayedList.Contains(nRoleBaseID))
			{
				this.m_NPCSoundPlayedList.Add(nRoleBaseID);
			}
		}
		public void ClearNPCSoundPlayedList()
		{
			if (this.m_NPCSoundPlayedList != null)
			{
				this.m_NPCSoundPlayedList.Clear();
			}
		}
		/// <summary>
		/// True when the running scene's SceneClass row has Type 2; false when no row exists.
		/// </summary>
		public bool IsCopyScene()
		{
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
			return sceneClassByID != null && sceneClassByID.Type == 2;
		}
		/// <summary>
		/// Like IsCopyScene, except that the listed running scene IDs return false before the table
		/// is consulted.
		/// </summary>
		public bool IsCopySceneNewp()
		{
			if (GameManager.RunningScene == 23 || GameManager.RunningScene == 27 || GameManager.RunningScene == 13 || GameManager.RunningScene == 26 || GameManager.RunningScene == 28 || GameManager.RunningScene == 52 || GameManager.RunningScene == 96 || GameManager.RunningScene == 94 || GameManager.RunningScene == 703)
			{
				return false;
			}
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
			return sceneClassByID != null && sceneClassByID.Type == 2;
		}
		public bool IsWeddingScene()
		{
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
			return sceneClassByID != null && sceneClassByID.Type == 4;
		}
		/// <summary>
		/// True only for scene 56, and only when that scene is also a Type 4 wedding scene.
		/// </summary>
		public bool IsAirWeddingScene()
		{
			return this.IsWeddingScene() && GameManager.RunningScene == 56;
		}
		public bool IsWildScene()
		{
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
			return sceneClassByID != null && sceneClassByID.Type == 1;
		}
		/// <summary>
		/// Pure range check with no table lookup: IDs 1000 through 1249 inclusive, 250 scenes in
		/// all.
		/// </summary>
		public bool IsGuildCity()
		{
			return GameManager.RunningScene >= 1000 && GameManager.RunningScene <= 1249;
		}
		/// <summary>
		/// Decided by the SceneClass row's SceneResource equalling 108, not by its Type.
		/// </summary>
		public bool IsSeamlessScene()
		{
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
			return sceneClassByID != null && sceneClassByID.SceneResource == 108;
		}
		public bool IsCanUseSkill()
		{
			return !this.IsWeddingScene();
		}
		/// <summary>
		/// Reads the SceneRule row referenced by the running scene's SceneClass row; any missing
		/// row gives false.
		/// </summary>
		public bool IsCanUseXpSkill()
		{
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
			if (sceneClassByID != null)
			{
				Tab_SceneRule sceneRuleByID = TableManager.GetSceneRuleByID(sceneClassByID.SceneRuleID, 0);
				if (sceneRuleByID != null && sceneRuleByID.IsCanUseXp == 1)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// PK is refused in Type 2 scenes and whenever either table row is missing; otherwise the
		/// rule's IsCanPK must equal 1.
		/// </summary>
		public static bool IsCanPK(int nSceneClassID)
		{
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(nSceneClassID, 0);
			if (sceneClassByID != null)
			{
				if (sceneClassByID.Type == 2)
				{
					return false;
				}
				Tab_SceneRule sceneRuleByID = TableManager.GetSceneRuleByID(sceneClassByID.SceneRuleID, 0);
				if (sceneRuleByID == null)
				{
					return false;
				}
				if (sceneRuleByID.IsCanPK == 1)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Type 2 scenes, missing rows and rules whose IsIncPKValue is not 1 give false. A rule may
		/// also carry a weekly time window during which the increase is suspended, checked against
		/// the server clock below.
		/// </summary>
		public static bool IsIncPKValue(int nSceneClassID)
		{
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(nSceneClassID, 0);
			if (sceneClassByID != null)
			{
				if (sceneClassByID.Type == 2)
				{
					return false;
				}
				Tab_SceneRule sceneRuleByID = TableManager.GetSceneRuleByID(sceneClassByID.SceneRuleID, 0);
				if (sceneRuleByID == null)
				{
					return false;
				}
				if (sceneRuleByID.IsIncPKValue != 1)
				{
					return false;
				}
				if (sceneRuleByID.IgnorePKValueWeekDay != 0)
				{
					// The window counts only when a weekday mask is set, the begin time is
					// positive and the end time is later than the begin time.
					if (sceneRuleByID.IgnorePKValueBeginTimeDay > 0 && sceneRuleByID.IgnorePKValueEndTimeDay > sceneRuleByID.IgnorePKValueBeginTimeDay)
					{
						DateTime serverDateTime = Utils.GetServerDateTime();
						// Bit n of the weekday mask stands for DayOfWeek n with Sunday as 0, so a
						// mask of 6 (bits 1 and 2) covers Monday and Tuesday.
						if ((sceneRuleByID.IgnorePKValueWeekDay & 1 << (int)serverDateTime.DayOfWeek) != 0)
						{
							// Time of day as an HHMM integer to match the table: 20:35 becomes
							// 2035, so a 2000 to 2100 window suspends the increase, inclusive at
							// both ends.
							int timeOfDay = serverDateTime.Hour * 100 + serverDateTime.Minute;
							if (timeOfDay >= sceneRuleByID.IgnorePKValueBeginTimeDay && timeOfDay <= sceneRuleByID.IgnorePKValueEndTimeDay)
							{
								return false;
							}
						}
					}
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns the rule's IsCanUseRecover flag as a bool; any missing row means false.
		/// </summary>
		public static bool IsCanUseDrag(int nSceneClassID)
		{
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(nSceneClassID, 0);
			if (sceneClassByID != null)
			{
				Tab_SceneRule sceneRuleByID = TableManager.GetSceneRuleByID(sceneClassByID.SceneRuleID, 0);
				if (sceneRuleByID != null)
				{
					return sceneRuleByID.IsCanUseRecover == 1;
				}
			}
			return false;
		}
		public bool IsDiableHidePlayerNameBord()
		{
			return GameManager.RunningScene == 13 || GameManager.RunningScene == 23 || GameManager.RunningScene == 26 || GameManager.RunningScene == 27 || GameManager.RunningScene == 94;
		}
		public bool IsDiableHidePlayerModel()
		{
			return GameManager.RunningScene == 13 || GameManager.RunningScene == 23 || GameManager.RunningScene == 27;
		}
		/// <summary>
		/// When not online, the game is initialised here first. The component then registers as the
		/// current scene and builds all scene roots before any Start method runs.
		/// </summary>
		private void Awake()
		{
			if (!GameManager.m_OnLineState)
			{
				GameManager.InitGame();
			}
			GameManager.CurActiveScene = this;
			this.InitCurSceneLogic();
			// On low and middle device classes, objects on the near-cull and grass editor layers
			// are switched off; FindObjectsOfType returns only active objects, so this pass covers
			// what is active at Awake.
			if (Display.DeviceClassify == GlobeDefine.DEVICE_CLASSIFY.LOW || Display.DeviceClassify == GlobeDefine.DEVICE_CLASSIFY.MIDDLE)
			{
				GameObject[] activeObjects = UnityEngine.Object.FindObjectsOfType(typeof(GameObject)) as GameObject[];
				for (int i = 0; i < activeObjects.Length; i++)
				{
					GameObject gameObject = activeObjects[i];
					if (null != gameObject)
					{
						if (gameObject.layer == (int)GlobeDefine.EditorLayer.SCENECULL_NEAR || gameObject.layer == (int)GlobeDefine.EditorLayer.SCENEGRASS)
						{
							gameObject.SetActive(false);
						}
					}
				}
			}
		}
		/// <summary>
		/// Destroys the name board roots, clears the board pool and empties the water list.
		/// </summary>
		private void OnDestroy()
		{
			this.DestroyNameBoard();
			this.m_WaterList.Clear();
		}
		/// <summary>
		/// Stops sound effects still playing from the previous scene before the new music starts;
		/// bloom is added only on high-end devices.
		/// </summary>
		private void Start()
		{
			if (null != GameManager.SoundManager)
			{
				GameManager.SoundManager.StopAllSoundEffect();
			}
			this.PlaySceneMusic();
			if (Display.DeviceClassify == GlobeDefine.DEVICE_CLASSIFY.HIGH)
			{
				ActiveSceneLogic.UpdateFastBloom();
			}
		}
		/// <summary>
		/// Adds or reuses a FastBloom on the main camera and enables it unless the floodlight
		/// preference is 0 or safe-power mode is on. A missing main camera and scene 95 are
		/// skipped, and the shader is looked up only when not already set.
		/// </summary>
		public static void UpdateFastBloom()
		{
			if (null == Camera.main)
			{
				return;
			}
			if (GameManager.RunningScene == 95)
			{
				return;
			}
			FastBloom fastBloom = Utils.TryAddComponent<FastBloom>(Camera.main.gameObject);
			if (fastBloom != null)
			{
				if (fastBloom.fastBloomShader == null)
				{
					fastBloom.fastBloomShader = Shader.Find("Hidden/FastBloom");
				}
				if (PlayerPreferenceData.SystemFloodlight == 0 || PlayerPreferenceData.SafePowerMode)
				{
					fastBloom.enabled = false;
				}
				else
				{
					fastBloom.enabled = true;
				}
			}
		}
		/// <summary>
		/// Collects every active Water in the scene, replacing earlier contents, then passes the
		/// safe-power preference to UpdateWaterEffect.
		/// </summary>
		public void InitWaterEffect()
		{
			this.m_WaterList.Clear();
			Water[] array = UnityEngine.Object.FindObjectsOfType<Water>();
			for (int i = 0; i < array.Length; i++)
			{
				this.m_WaterList.Add(array[i]);
			}
			this.UpdateWaterEffect(PlayerPreferenceData.SafePowerMode);
		}
		public void UpdateWaterEffect(bool bOpen)
		{
		}
		/// <summary>
		/// Per-frame order: skybox follows the player, markers follow the selection, preview camera
		/// glides, then the FPS counter updates.
		/// </summary>
		private void Update()
		{
			this.UpdateSkyBox();
			this.UpdateSelectCircle();
			this.UpdateFakeCameraMove();
			this.UpdateFpsInfo();
		}
		/// <summary>
		/// Averages the per-frame rate timeScale/deltaTime over about one second. Example: 30
		/// frames of 1/30 s at timeScale 1 each add 30, summing to 900, and 900/30 gives 30. All
		/// accumulators reset once a second has elapsed, and time beyond the full second is dropped
		/// rather than carried over.
		/// </summary>
		private void UpdateFpsInfo()
		{
			this.m_frameCount++;
			this.m_fpsTimeFlow += Time.timeScale / Time.deltaTime;
			this.m_fpsCounter += Time.deltaTime;
			if (this.m_fpsCounter >= 1f)
			{
				this.m_fpsCounter = 0f;
				if (this.m_frameCount <= 0)
				{
					this.m_curFPS = 0f;
				}
				else
				{
					this.m_curFPS = this.m_fpsTimeFlow / (float)this.m_frameCount;
				}
				this.m_fpsTimeFlow = 0f;
				this.m_frameCount = 0;
			}
		}
		/// <summary>
		/// Finds each helper object by name and, when absent, loads it from a prefab or creates an
		/// empty GameObject. If the UI Root is missing, it logs and returns early, so name boards,
		/// damage and drop boards, character and teleport roots, the preview root, gray effect, fly
		/// height, cutscene manager, TV root and water all stay unset.
		/// </summary>
		private void InitCurSceneLogic()
		{
			if (null != Camera.main)
			{
				GameObject gameObject = Camera.main.gameObject;
				// CullShort is added only when the main camera lacks one, so a repeated init
				// reuses it.
				if (null != gameObject && null == gameObject.GetComponent<CullShort>())
				{
					gameObject.AddComponent<CullShort>();
				}
				this.InitEnterPlaneSceneEffect();
			}
			this.m_CircleRoot = GameObject.Find("CircleRoot");
			if (this.m_CircleRoot == null)
			{
				this.m_CircleRoot = new GameObject("CircleRoot");
			}
			// Markers already in the scene are reused; freshly loaded ones go under CircleRoot at
			// the origin and stay hidden until selection or movement shows them.
			this.m_MovingCircle = GameObject.Find("MovingCircle");
			if (null == this.m_MovingCircle)
			{
				this.m_MovingCircle = AssetManager.LoadObj("Prefab/Model/MovingCircle", "MovingCircle");
				if (null != this.m_MovingCircle)
				{
					this.m_MovingCircle.transform.position = Vector3.zero;
					this.m_MovingCircle.transform.rotation = Quaternion.Euler(Vector3.zero);
					this.m_MovingCircle.transform.parent = this.m_CircleRoot.transform;
					this.m_MovingCircle.SetActive(false);
				}
			}
			this.m_SelectCircle = GameObject.Find("SelectCircle");
			if (null == this.m_SelectCircle)
			{
				this.m_SelectCircle = AssetManager.LoadObj("Prefab/Model/SelectCircle", "SelectCircle");
				if (null != this.m_SelectCircle)
				{
					this.m_SelectCircle.transform.position = Vector3.zero;
					this.m_SelectCircle.transform.rotation = Quaternion.Euler(Vector3.zero);
					this.m_SelectCircle.transform.parent = this.m_CircleRoot.transform;
					this.m_SelectCircle.SetActive(false);
				}
			}
			this.m_SelectPyramid = GameObject.Find("SelectPyramid");
			if (null == this.m_SelectPyramid)
			{
				this.m_SelectPyramid = AssetManager.LoadObj("Prefab/Model/SelectPyramid", "SelectPyramid");
				if (null != this.m_SelectPyramid)
				{
					this.m_SelectPyramid.transform.position = Vector3.zero;
					this.m_SelectPyramid.transform.rotation = Quaternion.Euler(Vector3.zero);
					this.m_SelectPyramid.transform.parent = this.m_CircleRoot.transform;
					this.m_SelectPyramid.SetActive(false);
				}
			}
			this.m_UIRoot = GameObject.Find("UI Root");
			if (null == this.m_UIRoot)
			{
				LogModule.WarningLog("can not find uiroot in curscene");
				return;
			}
			this.m_UICamera = GameObject.Find("Camera-UI");
			if (null == this.m_UICamera)
			{
				LogModule.WarningLog("can not find UICamera in curscene");
			}
			GameObject headInfoCameraObj = GameObject.Find("Camera-HeadInfo");
			if (null != headInfoCameraObj)
			{
				this.m_HeadInfoCamera = headInfoCameraObj.GetComponent<Camera>();
			}
			// Lightmap and vegetation adjustments run only when the Scene root exists.
			this.m_SceneRoot = GameObject.Find("Scene");
			if (null == this.m_SceneRoot)
			{
				LogModule.WarningLog("can not find sceneroot in curscene");
			}
			else
			{
				this.SetLightMapStateByDevice();
			}
			GameObject nameBoardRoot = GameObject.Find("NameBoardRoot");
			if (nameBoardRoot == null)
			{
				// Loaded under the UI Root so name boards render with the UI.
				nameBoardRoot = AssetManager.LoadObjAndBindToParent("Prefab/Pool/NameBoardRoot", this.m_UIRoot.transform, "NameBoardRoot");
			}
			if (null != nameBoardRoot)
			{
				this.m_NameBoardRoot = nameBoardRoot.transform;
			}
			// Created once per component and cleared on every init so boards from an earlier scene
			// are not handed out again.
			if (this.m_NameBoardPool == null)
			{
				this.m_NameBoardPool = new GameObjectPool("HeadInfo", 128);
			}
			if (this.m_NameBoardPool != null)
			{
				this.m_NameBoardPool.ClearAllPool();
			}
			GameObject teleportNameBoardRoot = GameObject.Find("TeleportNameBoardRoot");
			if (teleportNameBoardRoot == null && null != this.m_UIRoot)
			{
				// A second root from the same name board prefab holds teleport name boards;
				// raising its UIPanel depth by one draws it above the ordinary name board panel.
				teleportNameBoardRoot = AssetManager.LoadObjAndBindToParent("Prefab/Pool/NameBoardRoot", this.m_UIRoot.transform, "TeleportNameBoardRoot");
			}
			if (null != teleportNameBoardRoot)
			{
				this.m_TeleportNameBoardRoot = teleportNameBoardRoot.transform;
				UIPanel component = teleportNameBoardRoot.GetComponent<UIPanel>();
				if (null != component)
				{
					component.depth++;
				}
			}
			GameObject damageBoardRoot = GameObject.Find("DamageBoardRoot");
			if (damageBoardRoot == null)
			{
				damageBoardRoot = AssetManager.LoadObjAndBindToParent("Prefab/Pool/DamageBoardRoot", base.transform, "DamageBoardRoot");
				if (damageBoardRoot != null)
				{
					// A freshly loaded damage board root is scaled to 0.015 to fit world space; an
					// existing one keeps its scale.
					damageBoardRoot.transform.localScale = new Vector3(0.015f, 0.015f, 0.015f);
				}
			}
			if (null != damageBoardRoot)
			{
				this.m_DamageBoardRoot = damageBoardRoot.transform;
			}
			// TryAddComponent gives back the existing DamageBoardManager on the root or adds one.
			this.m_DamageBoardManager = Utils.TryAddComponent<DamageBoardManager>(damageBoardRoot);
			GameObject dropItemBoardRoot = GameObject.Find("DropItemBoardRoot");
			if (dropItemBoardRoot == null)
			{
				dropItemBoardRoot = AssetManager.LoadObjAndBindToParent("Prefab/Pool/DropItemBoardRoot", base.transform, "DropItemBoardRoot");
			}
			this.m_DropItemBoardRoot = dropItemBoardRoot.transform;
			GameObject charRoot = GameObject.Find("CharRoot");
			if (charRoot == null)
			{
				charRoot = new GameObject("CharRoot");
				charRoot.transform.parent = base.transform;
			}
			this.m_charRoot = charRoot.transform;
			GameObject teleportRoot = GameObject.Find("TeleportRoot");
			if (teleportRoot == null)
			{
				teleportRoot = new GameObject("TeleportRoot");
				teleportRoot.transform.parent = base.transform;
			}
			this.m_TeleportRoot = teleportRoot.transform;
			// Teleports are built right after TeleportRoot is set, because LoadSceneTeleport
			// parents every teleport under it.
			this.LoadSceneTeleport(GameManager.RunningScene);
			GameObject fakeObjRoot = GameObject.Find("FakeObjRoot");
			if (fakeObjRoot == null && null != GameSceneLogic.Instance())
			{
				fakeObjRoot = GameSceneLogic.Instance().CreateFakeObjRoot();
			}
			if (null != fakeObjRoot)
			{
				// The preview root is placed at local (300, 300, 300); its children named Camera
				// and ModelRoot become the preview camera and the model root.
				fakeObjRoot.transform.localPosition = new Vector3(300f, 300f, 300f);
				this.m_FakeObjRoot = fakeObjRoot.transform;
				this.m_FakeCamera = this.m_FakeObjRoot.FindChild("Camera");
				this.m_FakeObjModelRoot = this.m_FakeObjRoot.FindChild("ModelRoot");
			}
			GameObject effectCameraRoot = GameObject.Find("EffectCameraRoot");
			if (effectCameraRoot == null)
			{
				AssetManager.LoadObjAndBindToParent("Prefab/Effect/EffectCameraRoot", base.transform, "EffectCameraRoot");
			}
			GameObject pickItemsRoot = GameObject.Find("PickItemsRoot");
			if (pickItemsRoot == null)
			{
				pickItemsRoot = new GameObject("PickItemsRoot");
				pickItemsRoot.transform.parent = base.transform;
			}
			this.m_PickItemsRoot = pickItemsRoot.transform;
			// Offline play has no server-created player, so a default main player is made with
			// zero IDs and a move speed of 6.
			if (!GameManager.m_OnLineState)
			{
				GameManager.CurActiveScene = this;
				if (null == ObjManager.MainPlayer)
				{
					GameManager.PlayerDataPool.CreateMainPlayerCache.m_RoleBaseID = 0;
					GameManager.PlayerDataPool.CreateMainPlayerCache.m_BodyVisualId = 0;
					GameManager.PlayerDataPool.CreateMainPlayerCache.m_nProfession = 0;
					GameManager.PlayerDataPool.CreateMainPlayerCache.m_fMoveSpeed = 6f;
					ObjManager.CreateMainPlayer();
				}
			}
			this.InitSceneGrayEffect();
			this.ClearNPCSoundPlayedList();
			// Reset before the lookup so a scene with no SceneResource row ends with a height of
			// 0.
			ActiveSceneLogic.MAX_FLY_HEIGHT = 0f;
			ActiveSceneLogic.GetSceneMaxFlyHeight();
			GameObject cutsceneManagerObj = GameObject.Find("CutsceneManager");
			if (cutsceneManagerObj == null)
			{
				cutsceneManagerObj = AssetManager.LoadObjAndBindToParent("Prefab/Logic/CutsceneManager", base.transform, "CutsceneManager");
			}
			// Reuses or adds the CutsceneManager on the found or loaded object.
			this.m_CutsceneManager = Utils.TryAddComponent<CutsceneManager>(cutsceneManagerObj);
			this.m_TVRoot = GameObject.Find("TV");
			if (this.m_TVRoot == null)
			{
				this.m_TVRoot = new GameObject("TV");
			}
			this.InitWaterEffect();
		}
		/// <summary>
		/// Debug helper that flips the UI root between active and inactive.
		/// </summary>
		private void DebugInfoHideUI(string name)
		{
			if (null != this.m_UIRoot)
			{
				this.m_UIRoot.SetActive(!this.m_UIRoot.activeInHierarchy);
			}
		}
		/// <summary>
		/// Debug helper that flips the Scene root between active and inactive.
		/// </summary>
		private void DebugInfoHideScene(string name)
		{
			if (null != this.m_SceneRoot)
			{
				this.m_SceneRoot.SetActive(!this.m_SceneRoot.activeInHierarchy);
			}
		}
		/// <summary>
		/// Flips the shared model flag and applies it to the ModelNode of every object in
		/// ObjManager's pools.
		/// </summary>
		private void DebugInfoHideModel(string name)
		{
			ActiveSceneLogic.m_bShowModel = !ActiveSceneLogic.m_bShowModel;
			foreach (KeyValuePair<string, Games.LogicObj.Obj> current in ObjManager.ObjPools)
			{
				current.Value.ModelNode.SetActive(ActiveSceneLogic.m_bShowModel);
			}
		}
		/// <summary>
		/// The light cache is filled only while empty; later calls reuse it, so lights created
		/// after the first call are not toggled.
		/// </summary>
		private void DebugInfoHideLight(string name)
		{
			ActiveSceneLogic.m_bShowLight = !ActiveSceneLogic.m_bShowLight;
			if (ActiveSceneLogic.lightList.Count == 0)
			{
				Light[] array = UnityEngine.Object.FindObjectsOfType<Light>();
				for (int i = 0; i < array.Length; i++)
				{
					ActiveSceneLogic.lightList.Add(array[i]);
				}
			}
			foreach (Light current in ActiveSceneLogic.lightList)
			{
				current.gameObject.SetActive(ActiveSceneLogic.m_bShowLight);
			}
		}
		/// <summary>
		/// Destroys the name board and teleport name board roots and clears the pool;
		/// InitCurSceneLogic recreates them when it runs again.
		/// </summary>
		public void DestroyNameBoard()
		{
			if (null != this.m_NameBoardRoot)
			{
				UnityEngine.Object.Destroy(this.m_NameBoardRoot.gameObject);
				this.m_NameBoardRoot = null;
			}
			if (this.m_NameBoardPool != null)
			{
				this.m_NameBoardPool.ClearAllPool();
			}
			if (null != this.m_TeleportNameBoardRoot)
			{
				UnityEngine.Object.Destroy(this.m_TeleportNameBoardRoot.gameObject);
				this.m_TeleportNameBoardRoot = null;
			}
		}
		/// <summary>
		/// Nav mesh point for walking, using the walk area mask; the hit result is discarded.
		/// </summary>
		public static Vector3 GetNavMeshNormalPosition(Vector3 orgPosition)
		{
			bool hit = false;
			return ActiveSceneLogic.GetNavMeshPosition(orgPosition, ActiveSceneLogic.WALK_MASK, out hit);
		}
		/// <summary>
		/// Nav mesh point for flying, using the fly area mask; the hit result is discarded.
		/// </summary>
		public static Vector3 GetNavMeshFlyPosition(Vector3 orgPosition)
		{
			bool hit = false;
			return ActiveSceneLogic.GetNavMeshPosition(orgPosition, ActiveSceneLogic.FLY_MASK, out hit);
		}
		/// <summary>
		/// Casts 100 one-unit vertical segments at orgPosition's x and z, from 0 to 1 up to 99 to
		/// 100, and takes the first hit whose mask equals nMask exactly. Failing that, it samples
		/// the nav mesh within 100 units of the original point. With no hit, bHit is false and
		/// orgPosition comes back with y set to 0.
		/// </summary>
		public static Vector3 GetNavMeshPosition(Vector3 orgPosition, int nMask, out bool bHit)
		{
			Vector3 result = orgPosition;
			result.y = 0f;
			for (int i = 100, j = 0; j < i; j++)
			{
				Vector3 rayStart = result;
				rayStart.y = (float)j;
				Vector3 rayEnd = result;
				rayEnd.y = (float)(j + 1);
				NavMeshHit navMeshHit;
				NavMesh.Raycast(rayStart, rayEnd, out navMeshHit, nMask);
				if (navMeshHit.mask == nMask)
				{
					bHit = true;
					result = navMeshHit.position;
					return result;
				}
			}
			NavMeshHit sampleHit;
			NavMesh.SamplePosition(orgPosition, out sampleHit, 100f, nMask);
			if (sampleHit.mask == nMask)
			{
				bHit = true;
				result = sampleHit.position;
				return result;
			}
			bHit = false;
			return result;
		}
		/// <summary>
		/// Nearest walkable nav mesh point within 100 units of orgPosition, or Vector3.zero when
		/// the sample's mask is not the walk mask.
		/// </summary>
		public static Vector3 GetNavMeshNearlyLandPos(Vector3 orgPosition)
		{
			NavMeshHit navMeshHit;
			NavMesh.SamplePosition(orgPosition, out navMeshHit, 100f, ActiveSceneLogic.WALK_MASK);
			Vector3 result;
			if (navMeshHit.mask == ActiveSceneLogic.WALK_MASK)
			{
				result = navMeshHit.position;
			}
			else
			{
				result = Vector3.zero;
			}
			return result;
		}
		/// <summary>
		/// Looks up SceneResource by the loaded level index from Application.loadedLevel, not by
		/// GameManager.RunningScene, and stores its MaxFlyHeight in MAX_FLY_HEIGHT, or 0 when the
		/// row is missing.
		/// </summary>
		public static float GetSceneMaxFlyHeight()
		{
			int level = Application.loadedLevel;
			Tab_SceneResource sceneResourceByID = TableManager.GetSceneResourceByID(level, 0);
			if (sceneResourceByID == null)
			{
				ActiveSceneLogic.MAX_FLY_HEIGHT = 0f;
				return 0f;
			}
			ActiveSceneLogic.MAX_FLY_HEIGHT = (float)sceneResourceByID.MaxFlyHeight;
			return (float)sceneResourceByID.MaxFlyHeight;
		}
		public static Vector3 GetTerrainPosition(Vector3 orgPosition)
		{
			bool hit = false;
			return ActiveSceneLogic.GetTerrainPosition(orgPosition, out hit);
		}
		/// <summary>
		/// Ground height under pos, or pos.y unchanged when the raycast misses.
		/// </summary>
		public static float GetTerrainHeight(Vector3 pos)
		{
			return ActiveSceneLogic.GetTerrainPosition(pos).y;
		}
		/// <summary>
		/// Casts straight down from y 100 for up to 500 units, to y -400, against m_moveLayerMask
		/// and returns orgPosition with y replaced by the hit height. Surfaces above y 100 are not
		/// reached because the ray starts there; on a miss orgPosition is returned unchanged and
		/// bHit is false.
		/// </summary>
		public static Vector3 GetTerrainPosition(Vector3 orgPosition, out bool bHit)
		{
			Vector3 result = orgPosition;
			Vector3 origin = orgPosition;
			origin.y = 100f;
			if (Physics.Raycast(new Ray(origin, -Vector3.up), out ActiveSceneLogic.m_moveRaycastHit, 500f, (int)ActiveSceneLogic.m_moveLayerMask))
			{
				orgPosition.y = ActiveSceneLogic.m_moveRaycastHit.point.y;
				bHit = true;
				result = orgPosition;
				return result;
			}
			bHit = false;
			return result;
		}
		public void ShowFakeCamera(bool bShow)
		{
			if (this.m_FakeCamera != null)
			{
				this.m_FakeCamera.gameObject.SetActive(bShow);
			}
		}
		/// <summary>
		/// An empty or null name clears every child of ModelRoot through Utils.CleanGrid; otherwise
		/// only the named child is removed, with DestroyImmediate so it is gone at once rather than
		/// at frame end.
		/// </summary>
		public void DestroyFakeObj(string szName)
		{
			if (null == this.m_FakeObjModelRoot)
			{
				return;
			}
			if (string.IsNullOrEmpty(szName))
			{
				Utils.CleanGrid(this.m_FakeObjModelRoot.gameObject);
			}
			else
			{
				Transform transform = this.m_FakeObjModelRoot.FindChild(szName);
				if (transform != null)
				{
					UnityEngine.Object.DestroyImmediate(transform.gameObject);
				}
			}
		}
		/// <summary>
		/// Hands the UI corners to the preview camera's UIViewport when the camera has one.
		/// </summary>
		public void SetFakeObjView(Transform topleft, Transform bottomright)
		{
			if (this.m_FakeCamera.GetComponent<UIViewport>() != null)
			{
				this.m_FakeCamera.GetComponent<UIViewport>().topLeft = topleft;
				this.m_FakeCamera.GetComponent<UIViewport>().bottomRight = bottomright;
			}
		}
		/// <summary>
		/// Without animation the camera jumps to pos; with animation the target and full offset are
		/// recorded for UpdateFakeCameraMove to cover over 0.5 seconds. A call with the current
		/// position does nothing, and a new call during a glide restarts it from the camera's
		/// present position.
		/// </summary>
		public void SetFakeCameraPos(Vector3 pos, bool anim = true)
		{
			if (this.m_FakeCamera == null)
			{
				return;
			}
			if (!anim)
			{
				this.m_FakeCamera.localPosition = pos;
			}
			else
			{
				if (this.m_FakeCamera.localPosition == pos)
				{
					return;
				}
				this.m_FakeCameraTargetPos = pos;
				this.m_FakeCameraChangePos = this.m_FakeCameraTargetPos - this.m_FakeCamera.localPosition;
				this.m_FakeCameraChangeTimer = 0f;
				this.m_FakeCameraPlayMove = true;
			}
		}
		/// <summary>
		/// The integer is used directly as the camera's field of view in degrees.
		/// </summary>
		public void SetFakeCameraFieldOfView(int nFieldOfView)
		{
			if (this.m_FakeCamera == null)
			{
				return;
			}
			Camera component = this.m_FakeCamera.GetComponent<Camera>();
			if (component == null)
			{
				return;
			}
			component.fieldOfView = (float)nFieldOfView;
		}
		/// <summary>
		/// Moves the camera by change times deltaTime divided by 0.5 each frame: an offset of (2,
		/// 0, 0) at deltaTime 0.1 adds 0.4 per frame. Once the timer reaches 0.5 it snaps to the
		/// target, absorbing any overshoot or shortfall from uneven frame times.
		/// </summary>
		private void UpdateFakeCameraMove()
		{
			if (!this.m_FakeCameraPlayMove)
			{
				return;
			}
			this.m_FakeCameraChangeTimer += Time.deltaTime;
			this.m_FakeCamera.localPosition += new Vector3(this.m_FakeCameraChangePos.x * Time.deltaTime / 0.5f, this.m_FakeCameraChangePos.y * Time.deltaTime / 0.5f, this.m_FakeCameraChangePos.z * Time.deltaTime / 0.5f);
			if (this.m_FakeCameraChangeTimer >= 0.5f)
			{
				this.m_FakeCameraChangeTimer = 0f;
				this.m_FakeCameraPlayMove = false;
				this.m_FakeCamera.localPosition = this.m_FakeCameraTargetPos;
			}
		}
		/// <summary>
		/// Resets the scene between loads: removes all objects, with optional fade-out, forgets
		/// played NPC sounds, destroys every drop item, name, teleport name and damage board,
		/// clears the pool, resets and preloads damage boards and clears pick items. CullShort's
		/// skybox enlargement target is reset first.
		/// </summary>
		public void ClearActiveSceneData(bool bUseFadeOut)
		{
			CullShort.m_EnlargeSkyBoxDest = 0f;
			ObjManager.RemoveAllObject(false, bUseFadeOut);
			this.ClearNPCSoundPlayedList();
			if (null != this.DropItemBoardRoot)
			{
				// Children are copied into an array first so the destroy loop works from a fixed
				// list rather than the live child list.
				GameObject[] dropItemBoards = new GameObject[this.DropItemBoardRoot.childCount];
				for (int i = 0; i < this.DropItemBoardRoot.childCount; i++)
				{
					dropItemBoards[i] = this.DropItemBoardRoot.GetChild(i).gameObject;
				}
				for (int i = 0; i < dropItemBoards.Length; i++)
				{
					GameObject dropItemBoard = dropItemBoards[i];
					if (null != dropItemBoard)
					{
						UnityEngine.Object.Destroy(dropItemBoard);
					}
				}
			}
			if (null != this.NameBoardRoot)
			{
				GameObject[] nameBoards = new GameObject[this.NameBoardRoot.childCount];
				for (int i = 0; i < this.NameBoardRoot.childCount; i++)
				{
					nameBoards[i] = this.NameBoardRoot.GetChild(i).gameObject;
				}
				for (int i = 0; i < nameBoards.Length; i++)
				{
					GameObject nameBoard = nameBoards[i];
					if (null != nameBoard)
					{
						UnityEngine.Object.Destroy(nameBoard);
					}
				}
			}
			this.NameBoardPool.ClearAllPool();
			if (null != this.m_TeleportNameBoardRoot && this.m_TeleportNameBoardRoot.childCount > 0)
			{
				GameObject[] teleportNameBoards = new GameObject[this.m_TeleportNameBoardRoot.childCount];
				for (int i = 0; i < this.m_TeleportNameBoardRoot.childCount; i++)
				{
					teleportNameBoards[i] = this.m_TeleportNameBoardRoot.GetChild(i).gameObject;
				}
				for (int i = 0; i < teleportNameBoards.Length; i++)
				{
					GameObject teleportNameBoard = teleportNameBoards[i];
					if (null != teleportNameBoard)
					{
						UnityEngine.Object.Destroy(teleportNameBoard);
					}
				}
			}
			if (null != this.m_DamageBoardRoot)
			{
				GameObject[] damageBoards = new GameObject[this.m_DamageBoardRoot.childCount];
				for (int i = 0; i < this.m_DamageBoardRoot.childCount; i++)
				{
					damageBoards[i] = this.m_DamageBoardRoot.GetChild(i).gameObject;
				}
				for (int i = 0; i < damageBoards.Length; i++)
				{
					GameObject damageBoard = damageBoards[i];
					if (null != damageBoard)
					{
						UnityEngine.Object.Destroy(damageBoard);
					}
				}
			}
			// The damage board dictionary is cleared before boards are preloaded again for the
			// next scene.
			global::DamageBoardManager.ClearDamageDictionary();
			global::DamageBoardManager.PreloadDamageBoard();
			PickItemsDrawer.ClearPickItems();
		}
		/// <summary>
		/// Walks only the grandchildren of the Scene root. On LOW devices, objects named Terrain,
		/// Models or Stones lose their lightmaps recursively; objects named Trees get their
		/// vegetation shader swapped on every device class.
		/// </summary>
		private void SetLightMapStateByDevice()
		{
			if (null == this.m_SceneRoot)
			{
				return;
			}
			for (int i = 0; i < this.m_SceneRoot.transform.childCount; i++)
			{
				if (null != this.m_SceneRoot.transform)
				{
					Transform child = this.m_SceneRoot.transform.GetChild(i);
					if (null != child)
					{
						for (int j = 0; j < child.childCount; j++)
						{
							Transform grandChild = child.GetChild(j);
							if (!(null == grandChild))
							{
								GameObject gameObject = grandChild.gameObject;
								if (null != gameObject)
								{
									if (Display.DeviceClassify == GlobeDefine.DEVICE_CLASSIFY.LOW)
									{
										if (gameObject.name == "Terrain" || gameObject.name == "Models" || gameObject.name == "Stones")
										{
											this.DisbaleMeshLightMap(gameObject);
										}
									}
									if (gameObject.name == "Trees")
									{
										this.ChangeMeshVegetation(gameObject);
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Replaces the wind vegetation shader with the legacy cutout diffuse shader on every
		/// material of every renderer below curObject. Renderer.materials yields per-renderer
		/// material instances, so the shared material assets are left untouched.
		/// </summary>
		private void ChangeMeshVegetation(GameObject curObject)
		{
			if (null != curObject)
			{
				Renderer[] componentsInChildren = curObject.GetComponentsInChildren<Renderer>();
				int num = componentsInChildren.Length;
				for (int i = 0; i < num; i++)
				{
					Renderer renderer = componentsInChildren[i];
					Material[] materials = renderer.materials;
					for (int j = 0; j < materials.Length; j++)
					{
						Material material = materials[j];
						if (material.shader == Shader.Find("atsVegetation Unlit-Lightmap-Wind Alpha Tested"))
						{
							material.shader = Shader.Find("Legacy Shaders/Transparent/Cutout/Diffuse");
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets lightmapIndex to -1, meaning no lightmap, on curObject's MeshRenderer and
		/// recursively on every descendant.
		/// </summary>
		private void DisbaleMeshLightMap(GameObject curObject)
		{
			if (null != curObject)
			{
				MeshRenderer component = curObject.GetComponent<MeshRenderer>();
				if (null != component)
				{
					component.lightmapIndex = -1;
				}
				for (int i = 0; i < curObject.transform.childCount; i++)
				{
					this.DisbaleMeshLightMap(curObject.transform.GetChild(i).gameObject);
				}
			}
		}
		/// <summary>
		/// Plays the running scene's BGMusic with the fade-out and fade-in times from the Sounds
		/// table; a negative BGMusic means the scene has no music, and a missing Sounds row is
		/// logged.
		/// </summary>
		public void PlaySceneMusic()
		{
			if (GameManager.SoundManager == null)
			{
				return;
			}
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
			if (sceneClassByID == null)
			{
				return;
			}
			if (sceneClassByID.BGMusic < 0)
			{
				return;
			}
			Tab_Sounds soundsByID = TableManager.GetSoundsByID(sceneClassByID.BGMusic, 0);
			if (soundsByID == null)
			{
				LogModule.DebugLog("BG sound name " + sceneClassByID.BGMusic.ToString() + " is null");
				return;
			}
			GameManager.SoundManager.PlayBGMusic(sceneClassByID.BGMusic, soundsByID.FadeOutTime, soundsByID.FadeInTime);
		}
		public void PlayPlaneSceneMusic()
		{
			this.PlaySceneMusic();
		}
		/// <summary>
		/// After 4 seconds, replays scene music only in copy scenes and only when the main player
		/// is not in a cutscene that has its own sound.
		/// </summary>
		private IEnumerator PlaySceneMusicDelay()
		{
			yield return new WaitForSeconds(4f);
			bool bPlay = true;
			if (ObjManager.MainPlayer && ObjManager.MainPlayer.InCutscene)
			{
				Tab_Cutscene cutscene = TableManager.GetCutsceneByID(this.CutsceneManager.CurCutsceneId, 0);
				if (cutscene != null && cutscene.SoundId > -1)
				{
					bPlay = false;
				}
			}
			if (!this.IsCopyScene())
			{
				bPlay = false;
			}
			if (bPlay)
			{
				this.PlaySceneMusic();
			}
			yield break;
		}
		/// <summary>
		/// Requires being in a game scene and a scene rule whose IsCanFly is 1; any missing row
		/// gives false.
		/// </summary>
		public static bool IsThisSceneCanFly()
		{
			int runningScene = GameManager.RunningScene;
			if (!GameManager.IsInGameScene())
			{
				return false;
			}
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(runningScene, 0);
			if (sceneClassByID == null)
			{
				return false;
			}
			Tab_SceneRule sceneRuleByID = TableManager.GetSceneRuleByID(sceneClassByID.SceneRuleID, 0);
			return sceneRuleByID != null && sceneRuleByID.IsCanFly == 1;
		}
		/// <summary>
		/// Same checks as IsThisSceneCanFly, using the rule's IsCanMount flag.
		/// </summary>
		public static bool IsThisSceneCanMount()
		{
			int runningScene = GameManager.RunningScene;
			if (!GameManager.IsInGameScene())
			{
				return false;
			}
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(runningScene, 0);
			if (sceneClassByID == null)
			{
				return false;
			}
			Tab_SceneRule sceneRuleByID = TableManager.GetSceneRuleByID(sceneClassByID.SceneRuleID, 0);
			return sceneRuleByID != null && sceneRuleByID.IsCanMount == 1;
		}
		/// <summary>
		/// Loads one of two distortion effect prefabs depending on Display.bOpenDistortion, parents
		/// it 2 units in front of the main camera and keeps it hidden until
		/// PlayEnterPlaneSceneEffect shows it.
		/// </summary>
		private void InitEnterPlaneSceneEffect()
		{
			if (null != Camera.main && null != Camera.main.gameObject)
			{
				if (Display.bOpenDistortion)
				{
					this.m_EnterPlaneSceneEffect = AssetManager.LoadObj("Prefab/Effect/scene_raodong_001", "EnterPlaneSceneEffect");
					if (null != this.m_EnterPlaneSceneEffect)
					{
						this.m_EnterPlaneSceneEffect.transform.parent = Camera.main.gameObject.transform;
						this.m_EnterPlaneSceneEffect.transform.localPosition = new Vector3(0f, 0f, 2f);
						this.m_EnterPlaneSceneEffect.SetActive(false);
					}
				}
				else
				{
					this.m_EnterPlaneSceneEffect = AssetManager.LoadObj("Prefab/Effect/scene_raodong_002", "EnterPlaneSceneEffect");
					if (null != this.m_EnterPlaneSceneEffect)
					{
						this.m_EnterPlaneSceneEffect.transform.parent = Camera.main.gameObject.transform;
						this.m_EnterPlaneSceneEffect.transform.localPosition = new Vector3(0f, 0f, 2f);
						this.m_EnterPlaneSceneEffect.SetActive(false);
					}
				}
			}
		}
		/// <summary>
		/// Shows the effect and schedules it to hide after 3 seconds; in distortion mode it also
		/// turns on the render camera and does nothing without one.
		/// </summary>
		public void PlayEnterPlaneSceneEffect()
		{
			if (Display.bOpenDistortion)
			{
				if (null != this.m_EnterPlaneSceneEffect && null != this.m_RenderCamera)
				{
					this.m_RenderCamera.gameObject.SetActive(true);
					this.m_EnterPlaneSceneEffect.SetActive(true);
					base.StartCoroutine(this.UpdateEnterPlaneSceneEffect());
				}
			}
			else
			{
				if (null != this.m_EnterPlaneSceneEffect)
				{
					this.m_EnterPlaneSceneEffect.SetActive(true);
					base.StartCoroutine(this.UpdateEnterPlaneSceneEffect());
				}
			}
		}
		/// <summary>
		/// Undoes PlayEnterPlaneSceneEffect after 3 seconds, also switching the render camera off
		/// in distortion mode.
		/// </summary>
		private IEnumerator UpdateEnterPlaneSceneEffect()
		{
			yield return new WaitForSeconds(3f);
			if (Display.bOpenDistortion)
			{
				if (null != this.m_EnterPlaneSceneEffect && null != this.m_RenderCamera)
				{
					this.m_RenderCamera.gameObject.SetActive(false);
					this.m_EnterPlaneSceneEffect.SetActive(false);
				}
			}
			else
			{
				if (null != this.m_EnterPlaneSceneEffect)
				{
					this.m_EnterPlaneSceneEffect.SetActive(false);
				}
			}
			yield break;
		}
		/// <summary>
		/// Acts only when camera blur is allowed: NONE disables the scene blur, SCENE enables it,
		/// and other blur types leave it as it is.
		/// </summary>
		public void OpenUIBlurEffect(GlobeDefine.BACKGROUND_BLURTYPE blurType)
		{
			if (!Display.bCameraBlur)
			{
				return;
			}
			switch (blurType)
			{
			case GlobeDefine.BACKGROUND_BLURTYPE.NONE:
				if (null != this.m_SceneBlur)
				{
					this.m_SceneBlur.enabled = false;
				}
				break;
			case GlobeDefine.BACKGROUND_BLURTYPE.SCENE:
				if (null != this.m_SceneBlur)
				{
					this.m_SceneBlur.enabled = true;
				}
				break;
			}
		}
		/// <summary>
		/// Adds a new GrayscaleEffect to the main camera with the grayscale shader, disabled until
		/// ShowGrayEffect turns it on.
		/// </summary>
		private void InitSceneGrayEffect()
		{
			if (null != Camera.main)
			{
				this.m_GrayEffect = Camera.main.gameObject.AddComponent<GrayscaleEffect>();
				if (null != this.m_GrayEffect)
				{
					this.m_GrayEffect.shader = Shader.Find("Hidden/Grayscale Effect");
					this.m_GrayEffect.enabled = false;
				}
			}
		}
		public void ShowGrayEffect(bool bShow)
		{
			if (null != this.m_GrayEffect)
			{
				this.m_GrayEffect.enabled = bShow;
			}
		}
		/// <summary>
		/// Points every active billboard under the name board root at the cutscene camera and
		/// remembers that camera; ResetNameBoardCamera points them back at the main camera.
		/// </summary>
		public void ChangeNameBoardCamera(GameObject cutsceneCamera)
		{
			this.m_CutsceneCamera = cutsceneCamera;
			BillBoard[] componentsInChildren = this.m_NameBoardRoot.GetComponentsInChildren<BillBoard>();
			if (componentsInChildren != null)
			{
				for (int i = 0; i < componentsInChildren.Length; i++)
				{
					componentsInChildren[i].MainCameraTransform = this.m_CutsceneCamera.transform;
				}
			}
		}
		public void ResetNameBoardCamera()
		{
			this.m_CutsceneCamera = null;
			Transform transform = Camera.main.transform;
			BillBoard[] componentsInChildren = this.m_NameBoardRoot.GetComponentsInChildren<BillBoard>();
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				componentsInChildren[i].MainCameraTransform = transform;
			}
		}
		/// <summary>
		/// UI variant: passes the camera to every NameBoard, inactive ones included, so boards
		/// shown later already use it.
		/// </summary>
		public void ChangeNameBoardCamera_UI(Camera c)
		{
			NameBoard[] componentsInChildren = this.m_NameBoardRoot.GetComponentsInChildren<NameBoard>(true);
			if (componentsInChildren != null)
			{
				for (int i = 0; i < componentsInChildren.Length; i++)
				{
					componentsInChildren[i].SetCurrentCamera(c);
				}
			}
			this.m_CutsceneCamera = c.gameObject;
		}
		public void ResetNameBoardCamera_UI()
		{
			NameBoard[] componentsInChildren = this.m_NameBoardRoot.GetComponentsInChildren<NameBoard>(true);
			if (componentsInChildren != null)
			{
				for (int i = 0; i < componentsInChildren.Length; i++)
				{
					componentsInChildren[i].ResetCurrentCamera();
				}
			}
			this.m_CutsceneCamera = null;
		}
		/// <summary>
		/// Switches to the wedding camera at MarryAttr/MarryCamera: it is activated, name boards
		/// follow it, and the main camera's culling mask is saved and set to 0 so the main camera
		/// renders nothing. Nothing changes if either object is missing.
		/// </summary>
		public void OnMarryCameraBegin()
		{
			if (Camera.main == null)
			{
				return;
			}
			GameObject gameObject = GameObject.Find("MarryAttr");
			if (gameObject != null)
			{
				Transform transform = gameObject.transform.FindChild("MarryCamera");
				if (transform != null)
				{
					this.m_MarryCamera = transform.gameObject;
					this.m_MarryCamera.SetActive(true);
					Camera component = transform.gameObject.GetComponent<Camera>();
					if (component != null)
					{
						this.ChangeNameBoardCamera_UI(component);
					}
					this.m_MainCameraCullingMask_WhenMarry = Camera.main.cullingMask;
					Camera.main.cullingMask = 0;
				}
			}
		}
		/// <summary>
		/// Restores name boards and the culling mask only when OnMarryCameraBegin actually took a
		/// wedding camera.
		/// </summary>
		public void OnMarryCameraEnd()
		{
			if (Camera.main == null)
			{
				return;
			}
			if (this.m_MarryCamera != null)
			{
				this.m_MarryCamera.SetActive(false);
				this.m_MarryCamera = null;
				this.ResetNameBoardCamera_UI();
				Camera.main.cullingMask = this.m_MainCameraCullingMask_WhenMarry;
			}
		}
		/// <summary>
		/// Makes damage number billboards face the skill camera;
		/// ResetDamageBoardCameraForSkillCamera points them back at the main camera.
		/// </summary>
		public void ChangeDamageBoardCameraForSkillCamera(Transform skillCameraTran)
		{
			if (this.m_DamageBoardRoot == null)
			{
				return;
			}
			BillBoard[] componentsInChildren = this.m_DamageBoardRoot.GetComponentsInChildren<BillBoard>();
			if (componentsInChildren == null)
			{
				return;
			}
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				if (componentsInChildren[i] != null)
				{
					componentsInChildren[i].MainCameraTransform = skillCameraTran;
				}
			}
		}
		public void ResetDamageBoardCameraForSkillCamera()
		{
			if (Camera.main == null)
			{
				return;
			}
			if (this.m_DamageBoardRoot == null)
			{
				return;
			}
			BillBoard[] componentsInChildren = this.m_DamageBoardRoot.GetComponentsInChildren<BillBoard>();
			if (componentsInChildren == null)
			{
				return;
			}
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				if (componentsInChildren[i] != null)
				{
					componentsInChildren[i].MainCameraTransform = Camera.main.transform;
				}
			}
		}
		/// <summary>
		/// Saves the main camera's culling mask and sets it to 0, then hides the damage boards and
		/// marker root while the cutscene plays.
		/// </summary>
		public void OnCutscenePlay()
		{
			if (Camera.main == null)
			{
				return;
			}
			if (this.m_DamageBoardRoot == null || this.m_DamageBoardRoot.gameObject == null || this.m_CircleRoot == null)
			{
				return;
			}
			this.m_MainCameraCullingMask = Camera.main.cullingMask;
			Camera.main.cullingMask = 0;
			this.m_DamageBoardRoot.gameObject.SetActive(false);
			this.m_CircleRoot.SetActive(false);
		}
		public void OnCutsceneOver()
		{
			if (Camera.main == null)
			{
				return;
			}
			if (this.m_DamageBoardRoot == null || this.m_CircleRoot == null)
			{
				return;
			}
			// A saved mask of 0 is read as nothing saved, so the restore is skipped and the
			// camera, boards and markers stay as they are.
			if (this.m_MainCameraCullingMask == 0)
			{
				return;
			}
			Camera.main.cullingMask = this.m_MainCameraCullingMask;
			this.ResetNameBoardCamera();
			this.ResetNameBoardCamera_UI();
			this.m_DamageBoardRoot.gameObject.SetActive(true);
			this.m_CircleRoot.SetActive(true);
		}
		/// <summary>
		/// Sets the global time scale and returns it to 1 after fDuration. Invoke counts scaled
		/// time, so a scale of 0.5 for 2 seconds lasts 4 real seconds, and at a scale of 0 this
		/// timer does not fire.
		/// </summary>
		public void PlayTimeScale(float fScale, float fDuration)
		{
			Time.timeScale = fScale;
			base.Invoke("TimeScaleOver", fDuration);
		}
		private void TimeScaleOver()
		{
			Time.timeScale = 1f;
		}
		/// <summary>
		/// Rebuilds the running scene's teleports: old ones are destroyed, then table teleports
		/// (filtered by source scene in CreateTeleport), the FeiTian teleport and in-scene
		/// teleporters are created under TeleportRoot.
		/// </summary>
		public void LoadSceneTeleport(int nRunningScene)
		{
			this.RemoveAllTeleport();
			foreach (KeyValuePair<int, List<Tab_Teleport>> current in TableManager.GetTeleport())
			{
				foreach (Tab_Teleport teleport in current.Value)
				{
					this.CreateTeleport(teleport);
				}
			}
			this.CreateTeleportFeiTian();
			this.CreateTeleportInScene();
		}
		// The in-scene teleporters of the running scene (TeleportInScene rows), each at its start point.
		private void CreateTeleportInScene()
		{
			foreach (KeyValuePair<int, List<Tab_TeleportInScene>> current in TableManager.GetTeleportInScene())
			{
				foreach (Tab_TeleportInScene tel in current.Value)
				{
					if (tel.SceneId != GameManager.RunningScene)
					{
						continue;
					}
					// A plain GameObject named with the row Id carries the TeleportInScene
					// component; no prefab is loaded.
					GameObject gameObject = new GameObject("TeleportInScene" + tel.Id);
					gameObject.transform.parent = this.m_TeleportRoot;
					gameObject.transform.position = ActiveSceneLogic.GetTerrainPosition(new Vector3(tel.FromPoxX, 0f, tel.FromPosZ));
					gameObject.AddComponent<TeleportInScene>().TeleportID = tel.Id;
				}
			}
		}
		/// <summary>
		/// Loads the teleport prefab named after the row Id, sets it at terrain height at the
		/// source x and z, and gives its TeleportPoint the Id; rows from other scenes are skipped.
		/// </summary>
		private void CreateTeleport(Tab_Teleport tel)
		{
			if (tel == null)
			{
				return;
			}
			if (tel.SrcSceneID != GameManager.RunningScene)
			{
				return;
			}
			GameObject gameObject = AssetManager.LoadObjAndBindToParent("Prefab/Model/Teleport", this.m_TeleportRoot, tel.Id.ToString());
			if (null != gameObject)
			{
				Vector3 position = new Vector3(tel.SrcPosX, 0f, tel.SrcPosZ);
				position = ActiveSceneLogic.GetTerrainPosition(position);
				gameObject.transform.position = position;
				TeleportPoint component = gameObject.GetComponent<TeleportPoint>();
				if (null != component)
				{
					component.TeleportID = tel.Id;
				}
			}
		}
		/// <summary>
		/// Object.Destroy takes effect at the end of the frame, so old teleports still exist
		/// briefly beside the new ones created right after this call.
		/// </summary>
		private void RemoveAllTeleport()
		{
			if (null != this.m_TeleportRoot && this.m_TeleportRoot.childCount > 0)
			{
				int childCount = this.m_TeleportRoot.childCount;
				GameObject[] array = new GameObject[childCount];
				for (int i = 0; i < childCount; i++)
				{
					array[i] = this.m_TeleportRoot.GetChild(i).gameObject;
				}
				for (int i = 0; i < array.Length; i++)
				{
					GameObject gameObject = array[i];
					if (null != gameObject)
					{
						UnityEngine.Object.Destroy(gameObject);
					}
				}
			}
		}
		/// <summary>
		/// At most one FeiTian teleport per scene, looked up by the running scene ID and placed at
		/// terrain height.
		/// </summary>
		private void CreateTeleportFeiTian()
		{
			Tab_TeleportFeiTian teleportFeiTianByID = TableManager.GetTeleportFeiTianByID(GameManager.RunningScene, 0);
			if (teleportFeiTianByID == null)
			{
				return;
			}
			GameObject gameObject = AssetManager.LoadObjAndBindToParent("Prefab/Model/TeleportFeiTian", this.m_TeleportRoot, "FeiTian");
			if (null != gameObject)
			{
				Vector3 position = new Vector3(teleportFeiTianByID.TelePosX, 0f, teleportFeiTianByID.TelePosZ);
				position = ActiveSceneLogic.GetTerrainPosition(position);
				gameObject.transform.position = position;
			}
		}
		/// <summary>
		/// Shows a centred notice when the scene's EnterNoticeDicID is 0 or more.
		/// </summary>
		public void ShowEnterNotice()
		{
			Tab_SceneClass sceneClassByID = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
			if (sceneClassByID != null && sceneClassByID.EnterNoticeDicID > -1)
			{
				Utils.CentreNotice(sceneClassByID.EnterNoticeDicID, false, new object[0]);
			}
		}
	}
}
