/*
 * Runs the fashion window. It lists the fashion entries for the highlighted part tab across
 * draggable pages, and previews a chosen fashion, color and color effect on a fake copy of the
 * main player. It sends change, color and show-part requests as packets. OnEnable builds the
 * preview model, subscribes to new-fashion notifications and selects the hair tab. Each tab change
 * rebuilds the pages and starts a half-second camera zoom, vertical drag and model rotation, which
 * Update advances. Zoom is held as the scalar m_CameraScale, which pinch gestures and auto-moves
 * change and UpdateCameraScale turns into camera movement along its forward axis.
 */
using UnityEngine;
using System.Collections.Generic;

public class FashionWindow : MonoBehaviour
{
	public GameObject m_FashionPage;
	public DragPageController m_PageController;
	public UIGrid m_PageGrid;
	
	/// <summary>
	/// Page capacity: UpdateFashionPartInfo splits the filtered list into pages of this size, so 17
	/// entries give ceil(17/8) = 3 pages.
	/// </summary>
	public const int ItemCount_PerPage = 8;
	public TabController m_FashionTab;
	
	public UIGrid m_PagePicGrid;
	/// <summary>
	/// Page indicator sprites, one per page; if the list needs more pages than there are sprites,
	/// the whole indicator grid is hidden.
	/// </summary>
	public List<UISprite> m_PagePic;

	public UILabel m_FashionTabTitle;
	
	public GameObject m_ChooseFrame;
	public FashionItem m_ChooseFashionItem;
	public UILabel m_ChooseNameLabel;
	public UILabel m_ChooseDescLabel;
	public UILabel m_ChooseTimeLabel;
	public UIButton m_BuyBtn;

	/// <summary>
	/// Red badges by part index: 0 face, 1 hair, 2 body, 3 weapon, the same order
	/// UpdateFashionPartRed fills.
	/// </summary>
	public GameObject[] m_FashionPartRed = new GameObject[4];

	/// <summary>
	/// Paired with m_ChangeBtnPic_Hide by part index; each pair is always set to opposite active
	/// states, so only one icon of a part shows.
	/// </summary>
	public GameObject[] m_ChangeBtnPic_Show = new GameObject[4];
	public GameObject[] m_ChangeBtnPic_Hide = new GameObject[4];

	/// <summary>
	/// Slots for the fashion currently worn on each part, indexed 0 to 3; InitCurFashionItem fills
	/// all four.
	/// </summary>
	public FashionItem[] m_CurFashionItem;

	/// <summary>
	/// Screen-space corners handed to SetFakeObjView after the preview model is created.
	/// </summary>
	public Transform m_FakeTopLeft;
	public Transform m_FakeBottomRight;
	public SpinWithMouse m_FakeSpin;

	public GameObject m_ColorView;
	public List<FashionColorBtn> m_ColorBtnList;
	public UIGrid m_ColorGrid;

	public GameObject m_EffectView;
	public List<FashionEffectBtn> m_EffectBtnList;
	public UIGrid m_EffectGrid;

	public GameObject m_ColorBtn;

	public FashionColorWindow m_ColorWindow;

	/// <summary>
	/// Preview model created under the name "PlayerFashion"; OnDisable destroys it by that name.
	/// </summary>
	private Games.LogicObj.Obj_Fake m_PlayerFake;
	/// <summary>
	/// False until the first tab change has run StartAutoMove, so the tab selected in OnEnable does
	/// not rotate the model.
	/// </summary>
	private bool m_bFakeFirstMove = false;

	/// <summary>
	/// Page currently shown; its selection is cleared when the user drags to another page.
	/// </summary>
	private FashionPage m_CurPage = null;
	
	/// <summary>
	/// Fashion ids shown for the current tab, in FashionCompare order; shared with every
	/// FashionPage through Init.
	/// </summary>
	private List<int> m_CurTabFashion = new List<int>();
	
	/// <summary>
	/// -1 means nothing is selected; CleanChooseInfo and OnDisable reset these values to -1.
	/// </summary>
	private int m_ChooseFashionId = -1;
	private int m_ChooseColorIndex = -1;
	private int m_ChooseColorEffectVisual = -1;
	
	/// <summary>
	/// Far is the camera position captured in OnEnable, near is the zoomed-in position derived from
	/// it; the -99999 vectors mark them as not yet captured.
	/// </summary>
	private Vector3 m_FakeCameraPos_Near = new Vector3(-99999f, -99999f, -99999f);
	private Vector3 m_FakeCameraPos_Far = new Vector3(-99999f, -99999f, -99999f);

	#region 模型运动
	
	/// <summary>
	/// Each auto-move keeps a target, the total change still to cover, and a timer; UpdateAutoDrag
	/// spreads the change over MoveDuration seconds.
	/// </summary>
	private bool m_bAutoDrag = false;
	private float m_ToDrag = 0f;
	private float m_ChangeDrag = 0f;
	private float m_ChangeDragTimer = 0;
	
	private bool m_bAutoPinch = false;
	private float m_ToCameraScale = 0f;
	private float m_ChangeCameraScale = 0f;
	private float m_ChangeCameraScaleTimer = 0;
	
	private bool m_bAutoRotate = false;
	private Vector3 m_ToEuler = new Vector3();
	private Vector3 m_ChangeEuler = new Vector3();
	private float m_RotateTimer = 0;
	
	private const float MoveDuration = 0.5f; 
	
	#endregion
	
	#region 捏脸运动
	
	/// <summary>
	/// A pinch delta is clamped to [m_PinchMin, m_PinchMax] and divided by this, so one update
	/// changes the scale by at most 0.1.
	/// </summary>
	private const float m_pinchSpeed = 100f;
	
	private const float m_PinchMin = -10f;
	private const float m_PinchMax = 10f;
	
	/// <summary>
	/// Lower bound of m_CameraScale (closest zoom) for SexType 0 and for others; m_ScaleMax is the
	/// upper bound and the starting value.
	/// </summary>
	private const float m_ScaleMin_Male = 1.5f;
	private const float m_ScaleMin_Female = 1.6f;
	private const float m_ScaleMax = 2.2f;
	
	/// <summary>
	/// Current zoom scalar; Update compares it with m_OldScale and moves the camera by the
	/// difference.
	/// </summary>
	private float m_CameraScale = m_ScaleMax;
	private Vector3 m_CameraOffset = Vector3.zero;
	
	private float m_OldScale = m_ScaleMax;
	private bool m_bPinching = false;
	
	#endregion
	
	/// <summary>
	/// Set in OnEnable and cleared in OnDisable, so Instance() returns null while the window is
	/// inactive.
	/// </summary>
	private static FashionWindow m_Instance = null;
	
	public static FashionWindow Instance()
	{
		return m_Instance;
	}
	
	void Awake()
	{
		// Page-drag and tab-change callbacks are wired once here, before OnEnable runs ChangeTab.
		m_PageController.delOnMoveOver = OnPageMoveOver;
		m_FashionTab.delTabChanged = OnFashionTabChange;
	}

	void OnEnable()
	{
		m_Instance = this;
		// Order matters: the choice is cleared and delegates subscribed before the preview model
		// exists; ChangeTab comes after CreatePlayerFake so the tab's auto-move has a model and
		// camera to act on.
		CleanChooseInfo();
		PlayerData.delegateNewFashionListChange += UpdateNewFashionRed;
		PlayerData.delegateNewFashionListChange += UpdateFashionPartRed;
		UpdateFashionPartRed();
		InitCurFashionItem();
		CreatePlayerFake();
		// Tab changes reach OnFashionTabChange through the delegate set in Awake; this starts the
		// window on the hair tab.
		m_FashionTab.ChangeTab("Tab01-Hair");
		// The pinch recognizer on this object delivers gestures to OnPinch.
		Utils.TryAddComponent<PinchRecognizer>(gameObject);
		
		if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.FakeCamera != null)
		{
			m_FakeCameraPos_Far = GameManager.CurActiveScene.FakeCamera.position;
			Vector3 normal = GameManager.CurActiveScene.FakeCamera.forward.normalized;
			// Near lies along the camera's forward axis by 1.5 × (2.2 − minimum scale): 1.05 units
			// for SexType 0 (min 1.5) and 0.9 for others (min 1.6). The 1.5 factor is the same one
			// UpdateCameraScale uses, so a pinch from max to min ends at this point.
			m_FakeCameraPos_Near = m_FakeCameraPos_Far + normal * m_ScaleMin_Male*(m_ScaleMax - GetCameraScaleMin()); 
		}
	}

	void OnDisable()
	{
		m_Instance = null;
		PlayerData.delegateNewFashionListChange -= UpdateNewFashionRed;
		PlayerData.delegateNewFashionListChange -= UpdateFashionPartRed;
		
		if(m_CurTabFashion != null)
		{
			m_CurTabFashion.Clear();
		}

		m_ChooseFashionId = -1;
		m_ChooseColorIndex = -1;
		m_ChooseColorEffectVisual = -1;
		// OnRecoverPosClick needs the captured near and far positions, so it runs before
		// CleanModelMove resets them to the -99999 markers; the camera is then returned to far
		// regardless of tab.
		OnRecoverPosClick();
		if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.FakeCamera != null)
		{
			GameManager.CurActiveScene.FakeCamera.position = m_FakeCameraPos_Far;
		}
		//取消fake模型
		if(m_PlayerFake != null)
		{
			ObjManager.DestroyFakeObj("PlayerFashion");
			m_PlayerFake = null;
		}
		CleanModelMove();
	}
	
	/// <summary>
	/// Only m_CameraScale is set by pinch and auto-pinch; this frame loop turns any change into
	/// camera movement and advances the running auto-moves.
	/// </summary>
	void Update()
	{
		if(m_OldScale != m_CameraScale)
		{
			UpdateCameraScale();
		}
		
		if(m_bAutoDrag || m_bAutoPinch)
		{
			UpdateAutoDrag();
		}
	}
	
	/// <summary>
	/// Moves the camera along its forward axis by 1.5 times the scale change. From 2.2 to 1.5 the
	/// offset is forward × 1.5 × 0.7 = 1.05, moving the camera forward; growing the scale moves it
	/// back. m_OldScale is updated only when a camera exists, so a missed change is applied later.
	/// </summary>
	void UpdateCameraScale()
	{
		if (GameManager.CurActiveScene == null)
		{
			return;
		}
		
		if (GameManager.CurActiveScene.FakeCamera == null)
		{
			return;
		}
		
		if (m_OldScale != m_CameraScale)
		{
			Vector3 normal = GameManager.CurActiveScene.FakeCamera.forward.normalized;
			m_CameraOffset = normal * m_ScaleMin_Male* (m_OldScale - m_CameraScale);
			m_OldScale = m_CameraScale;
			GameManager.CurActiveScene.FakeCamera.position += m_CameraOffset;
		}
	}
	
	/// <summary>
	/// Vertical drags raise or lower the camera's local y by −0.005 per pixel (a drag of 100 lowers
	/// it by 0.5). They are ignored during a pinch so the two gestures do not mix.
	/// </summary>
	public void OnDragUpdate(Vector2 delta)
	{
		if (GameManager.CurActiveScene == null)
		{
			return;
		}
		
		if (GameManager.CurActiveScene.FakeCamera == null)
		{
			return;
		}
		
		if(m_bPinching)
		{
			return;
		}

		var eulerAngles = GameManager.CurActiveScene.FakeCamera.localPosition;
		eulerAngles.y += (delta.y * -0.005f);
		GameManager.CurActiveScene.FakeCamera.localPosition = eulerAngles;		
	}
	
	/// <summary>
	/// Advances the three auto-moves. Each adds change × deltaTime / 0.5 per frame and snaps to its
	/// target once its timer reaches 0.5 s, so small frame-time errors never leave it off target.
	/// Rotation runs only inside this method, which Update calls only while a drag or pinch is
	/// active.
	/// </summary>
	private void UpdateAutoDrag()
	{
		if ( GameManager.CurActiveScene == null || GameManager.CurActiveScene.FakeCamera == null )
		{
			return;
		}
		
		// A move whose value already equals its target is stopped before stepping, so it does not
		// overshoot.
		if(m_CameraScale == m_ToCameraScale)
		{
			m_bAutoPinch = false;
		}
		
		if(GameManager.CurActiveScene.FakeCamera.transform.localPosition.y == m_ToDrag)
		{
			m_bAutoDrag = false;
		}
		
		if(m_PlayerFake != null && m_PlayerFake.transform.localEulerAngles == m_ToEuler)
		{
			m_bAutoRotate = false;
		}
		
		if(m_bAutoPinch)
		{
			m_ChangeCameraScaleTimer += Time.deltaTime;
			m_CameraScale = m_CameraScale + m_ChangeCameraScale* Time.deltaTime / MoveDuration;
			if(m_ChangeCameraScaleTimer >= MoveDuration)
			{
				m_CameraScale = m_ToCameraScale;
				m_bAutoPinch = false;
			}
		}
		
		if(m_bAutoDrag)
		{
			m_ChangeDragTimer += Time.deltaTime;

			var localPosition = GameManager.CurActiveScene.FakeCamera.localPosition;
			localPosition.y += m_ChangeDrag * Time.deltaTime / MoveDuration;
			GameManager.CurActiveScene.FakeCamera.localPosition = localPosition;

			if(m_ChangeDragTimer >= MoveDuration)
			{
				var localPosition2 = GameManager.CurActiveScene.FakeCamera.localPosition;
				localPosition2.y = m_ToDrag;
				GameManager.CurActiveScene.FakeCamera.localPosition = localPosition2;

				m_bAutoDrag = false;
			}
		}
		
		if(m_bAutoRotate && m_PlayerFake != null)
		{
			m_RotateTimer += Time.deltaTime;
			// Rotate applies the step relative to the current rotation; at the end the exact
			// target rotation is set directly.
			m_PlayerFake.transform.Rotate(new Vector3(m_ChangeEuler.x * Time.deltaTime / MoveDuration, m_ChangeEuler.y * Time.deltaTime / MoveDuration, m_ChangeEuler.z * Time.deltaTime / MoveDuration));
			if(m_RotateTimer >= MoveDuration)
			{
				m_RotateTimer = 0;
				m_bAutoRotate = false;
				m_PlayerFake.transform.localRotation = Quaternion.Euler(m_ToEuler);
			}
		}
	}
	
	/// <summary>
	/// Started marks a pinch so drags are ignored, Updated zooms, and any other phase ends the
	/// pinch. A delta of 25 is clamped to 10 and lowers the scale by 0.1, moving the camera closer;
	/// the result stays within [GetCameraScaleMin(), 2.2].
	/// </summary>
	void OnPinch(PinchGesture gesture)
	{
		if( gesture.Phase == ContinuousGesturePhase.Started )
		{
			m_bPinching = true;
		}
		else if( gesture.Phase == ContinuousGesturePhase.Updated )
		{
			float curPinch = gesture.Delta; 
			if (curPinch > m_PinchMax)
			{
				curPinch = m_PinchMax;
			}
			if (curPinch < m_PinchMin)
			{
				curPinch = m_PinchMin;
			}
			m_CameraScale -= curPinch/m_pinchSpeed;
			if( m_CameraScale <= GetCameraScaleMin())
			{
				m_CameraScale = GetCameraScaleMin();
			}
			if( m_CameraScale >= m_ScaleMax)
			{
				m_CameraScale = m_ScaleMax;
			}
		}
		else
		{
			m_bPinching = false;
		}
	}
	
	/// <summary>
	/// Returns 0 without a main player, which would make the near position computed in OnEnable 2.2
	/// × 1.5 = 3.3 units forward.
	/// </summary>
	private float GetCameraScaleMin()
	{
		if (ObjManager.MainPlayer == null)
		{
			return 0f;
		}
		
		return ( ObjManager.MainPlayer.SexType== 0 ) ? m_ScaleMin_Male : m_ScaleMin_Female; 
	}
	
	/// <summary>
	/// Camera local height used to frame face and hair tabs, chosen by SexType like the minimum
	/// scale.
	/// </summary>
	private float GetCameraLocalPosY()
	{
		if (ObjManager.MainPlayer == null)
		{
			return 0f;
		}
		
		return ( ObjManager.MainPlayer.SexType == 0 ) ? 0.58f : 0.6f;  
	}
	
	public void UpdateFashionPartRed()
	{
		m_FashionPartRed[0].SetActive(GameManager.PlayerDataPool.FashionInfo.IsHaveNewFashionPart(Games.GlobeDefine.FashionPart.Face));
		m_FashionPartRed[1].SetActive(GameManager.PlayerDataPool.FashionInfo.IsHaveNewFashionPart(Games.GlobeDefine.FashionPart.Hair));
		m_FashionPartRed[2].SetActive(GameManager.PlayerDataPool.FashionInfo.IsHaveNewFashionPart(Games.GlobeDefine.FashionPart.Body));
		m_FashionPartRed[3].SetActive(GameManager.PlayerDataPool.FashionInfo.IsHaveNewFashionPart(Games.GlobeDefine.FashionPart.Weapon));
	}

	/// <summary>
	/// Hides the detail panel and clears the selected id and color index; the effect choice is
	/// reset separately by callers.
	/// </summary>
	private void CleanChooseInfo()
	{
		m_ChooseFrame.SetActive(false);
		m_ChooseFashionItem.CleanUp();
		m_ChooseNameLabel.text = string.Empty;
		m_ChooseDescLabel.text = string.Empty;
		m_ChooseTimeLabel.text = string.Empty;
		m_ChooseFashionId = -1;
		m_ChooseColorIndex = -1;
	}
	
	/// <summary>
	/// Builds the preview look part by part with GetCurFashionId indices 0 face, 1 hair, 2 body, 3
	/// weapon. A visual id of -1 means the worn fashion has no visual, so the player's real model
	/// for that slot is used; otherwise the model comes from the visual, profession and sex. Weapon
	/// and color effects always copy the real avatar.
	/// </summary>
	private void CreatePlayerFake()
	{
		if (GameManager.CurActiveScene == null)
		{
			return;
		}
		
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		
		//fake模型
		int fashionfakeid = Games.LogicObj.Obj_Char.GetPlayerFashionFakeObjId(ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType);
		
		Games.LogicObj.AvatarLoadInfo tAvatarLoadtInfo = new Games.LogicObj.AvatarLoadInfo();
		////脸
		int curFace = GameManager.PlayerDataPool.FashionInfo.GetCurFashionId(0);
		int facefashionvisual = GameManager.PlayerDataPool.FashionInfo.GetFashionVisualId(curFace);
		if(facefashionvisual == -1)
		{
			tAvatarLoadtInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
		}
		else
		{			
			tAvatarLoadtInfo.m_FaceId =  Games.LogicObj.Obj_Char.GetModelID( facefashionvisual, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, string.Empty);
		}

		//头发
		int curHair = GameManager.PlayerDataPool.FashionInfo.GetCurFashionId(1);
		int hairfashionvisual = GameManager.PlayerDataPool.FashionInfo.GetFashionVisualId(curHair);
		if(hairfashionvisual == -1)
		{
			tAvatarLoadtInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
		}
		else
		{
			tAvatarLoadtInfo.m_HairId =  Games.LogicObj.Obj_Char.GetModelID( hairfashionvisual, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, string.Empty);
		}
		
		//部件
		int curBody = GameManager.PlayerDataPool.FashionInfo.GetCurFashionId(2);
		int bodyfashionvisual = GameManager.PlayerDataPool.FashionInfo.GetFashionVisualId(curBody);
		if(bodyfashionvisual == -1)
		{
			tAvatarLoadtInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
		}
		else
		{
			tAvatarLoadtInfo.m_BodyId = Games.LogicObj.Obj_Char.GetModelID( bodyfashionvisual, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, string.Empty);
		}
		
		//武器
		int curWeapon = GameManager.PlayerDataPool.FashionInfo.GetCurFashionId(3);
		int weaponfashionvisual = GameManager.PlayerDataPool.FashionInfo.GetFashionVisualId(curWeapon);
		if( weaponfashionvisual == -1 )
		{
			tAvatarLoadtInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
		}
		else
		{
			tAvatarLoadtInfo.m_WeaponId = Games.LogicObj.Obj_Char.GetModelID(weaponfashionvisual, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, string.Empty);
		}

		//武器特效
		tAvatarLoadtInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
		tAvatarLoadtInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
		tAvatarLoadtInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
		tAvatarLoadtInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");

		//部件染色特效
		tAvatarLoadtInfo.m_BodyColorEffect = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("BodyColorEffect");

		m_PlayerFake = ObjManager.CreateFakeObj(fashionfakeid, tAvatarLoadtInfo, ObjManager.MainPlayer.Profession, "PlayerFashion", null, Games.GlobeDefine.CampType.CampType_Homeland, ObjManager.MainPlayer.SexType);
		// If creation fails, the view rectangle and spin target are not set up.
		if(m_PlayerFake == null)
		{
			return;
		}
		
		GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);

		m_FakeSpin.target = m_PlayerFake.transform;
	}

	/// <summary>
	/// Does nothing when FashionInfo is null. For each part, -1 from GetCurFashionId shows an empty
	/// slot; otherwise the slot shows that fashion.
	/// </summary>
	private void InitCurFashionItem()
	{
		if(GameManager.PlayerDataPool.FashionInfo == null)
		{
			return;
		}
		for(int partindex = 0; partindex < 4; partindex++)
		{
			int curfashionid = GameManager.PlayerDataPool.FashionInfo.GetCurFashionId(partindex);
			if(curfashionid == -1)
			{
				m_CurFashionItem[partindex].InitEmptyCurFashion();
			}
			else
			{
				m_CurFashionItem[partindex].Init(curfashionid, FashionItem.ItemType.Current);
			}
			m_ChangeBtnPic_Show[partindex].SetActive(GameManager.PlayerDataPool.FashionInfo.GetShowFashion(partindex));
			m_ChangeBtnPic_Hide[partindex].SetActive(!GameManager.PlayerDataPool.FashionInfo.GetShowFashion(partindex));
		}
	}

	/// <summary>
	/// Rebuilds the list and title for the new tab, then starts the auto-move. StartAutoMove runs
	/// before m_bFakeFirstMove is set, so rotation applies from the second tab change on.
	/// </summary>
	private void OnFashionTabChange(TabButton tab)
	{
		if (ObjManager.MainPlayer == null)
		{
			return;
		}

		UpdateFashionPartInfo();
	
		// Unknown tab names fall back to Face in TranslateFashionPartName2Value.
		Games.GlobeDefine.FashionPart fashionpart = TranslateFashionPartName2Value(m_FashionTab.GetHighlightTab().name);
		switch(fashionpart)
		{
		case Games.GlobeDefine.FashionPart.Hair:
			m_FashionTabTitle.text = StrDictionary.GetClientDictionaryString("#{4553}");
			break;
		case Games.GlobeDefine.FashionPart.Face:
			m_FashionTabTitle.text = StrDictionary.GetClientDictionaryString("#{4554}");
			break;
		case Games.GlobeDefine.FashionPart.Body:
			m_FashionTabTitle.text = StrDictionary.GetClientDictionaryString("#{4555}");
			break;
		case Games.GlobeDefine.FashionPart.Weapon:
			m_FashionTabTitle.text = StrDictionary.GetClientDictionaryString("#{4556}");
			break;
		default:
			break;
		}

		StartAutoMove();
		
		if(m_bFakeFirstMove == false)
		{
			m_bFakeFirstMove = true;
		}
	}

	/// <summary>
	/// Face and hair zoom to the minimum scale and raise the camera to the focus height; body and
	/// weapon return to full scale at local y 0. After the first move the model also turns to the
	/// rotation stored in the fake-object table for this profession and sex.
	/// </summary>
	void StartAutoMove()
	{
		Games.GlobeDefine.FashionPart fashionpart = TranslateFashionPartName2Value(m_FashionTab.GetHighlightTab().name);
		if(fashionpart == Games.GlobeDefine.FashionPart.Face || fashionpart == Games.GlobeDefine.FashionPart.Hair)
		{
			StartAutoPinch(GetCameraScaleMin());
			StartAutoDrag(GetCameraLocalPosY());
		}
		else
		{
			StartAutoPinch(m_ScaleMax);
			StartAutoDrag(0f);
		}

		if(m_bFakeFirstMove == true)
		{
			var fashionfakeid = Games.LogicObj.Obj_Char.GetPlayerFashionFakeObjId(ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType); 
			var faketable = Games.Table.TableManager.GetFakeObjectByID(fashionfakeid, 0);
			if(faketable != null)
			{
				StartAutoRotate(new Vector3(faketable.RotX, faketable.RotY, faketable.RotZ));
			}
		}
	}

	/// <summary>
	/// Stores the remaining distance, not a rate: from 2.2 to 1.5 the change is −0.7, applied over
	/// 0.5 s by UpdateAutoDrag.
	/// </summary>
	void StartAutoPinch(float toScale)
	{
		m_ToCameraScale = toScale;
		m_ChangeCameraScale = m_ToCameraScale - m_CameraScale;
		m_ChangeCameraScaleTimer = 0;
		
		m_bAutoPinch = true;
	}
	
	void StartAutoDrag(float toLocalPosY)
	{
		m_ToDrag = toLocalPosY;
		// This needs a scene with a non-null FakeCamera, like the other camera methods.
		if (GameManager.CurActiveScene == null || GameManager.CurActiveScene.FakeCamera == null)
		{
			return;
		}
		m_ChangeDrag = m_ToDrag - GameManager.CurActiveScene.FakeCamera.localPosition.y;
		m_ChangeDragTimer = 0;
		
		m_bAutoDrag = true;
	}

	/// <summary>
	/// The per-axis difference is folded when beyond ±180: 300 becomes 360 − 300 = 60, and −300
	/// becomes 360 − 300 = 60. UpdateAutoDrag sets the exact target at the end, so the final pose
	/// is the same either way.
	/// </summary>
	void StartAutoRotate(Vector3 toEuler)
	{
		if(m_PlayerFake == null)
		{
			return;
		}

		m_ToEuler = toEuler;

		m_ChangeEuler = m_ToEuler - m_PlayerFake.transform.localEulerAngles;
		
		if(m_ChangeEuler.x > 180f)
		{
			m_ChangeEuler = new Vector3(360-m_ChangeEuler.x, m_ChangeEuler.y, m_ChangeEuler.z);
		}
		else if(m_ChangeEuler.x < -180f)
		{
			m_ChangeEuler = new Vector3(360+m_ChangeEuler.x, m_ChangeEuler.y, m_ChangeEuler.z);
		}
		
		if(m_ChangeEuler.y > 180f)
		{
			m_ChangeEuler = new Vector3(m_ChangeEuler.x, 360-m_ChangeEuler.y, m_ChangeEuler.z);
		}
		else if(m_ChangeEuler.y < -180f)
		{
			m_ChangeEuler = new Vector3(m_ChangeEuler.x, 360+m_ChangeEuler.y, m_ChangeEuler.z);
		}
		
		if(m_ChangeEuler.z > 180f)
		{
			m_ChangeEuler = new Vector3(m_ChangeEuler.x, m_ChangeEuler.y, 360-m_ChangeEuler.z);
		}
		else if(m_ChangeEuler.z < -180f)
		{
			m_ChangeEuler = new Vector3(m_ChangeEuler.x, m_ChangeEuler.y, 360+m_ChangeEuler.z);
		}
		
		m_RotateTimer = 0;
		
		m_bAutoRotate = true;
	}
	
	/// <summary>
	/// Resets every motion field and the camera positions to their initial values; OnDisable calls
	/// it last, after the camera has been restored.
	/// </summary>
	private void CleanModelMove()
	{
		m_bAutoDrag = false;
		m_ToDrag = 0f;
		m_ChangeDrag = 0f;
		m_ChangeDragTimer = 0;
		
		m_bAutoPinch = false;
		m_ToCameraScale = 0f;
		m_ChangeCameraScale = 0f;
		m_ChangeCameraScaleTimer = 0;
		
		m_bAutoRotate = false;
		m_ToEuler = new Vector3();
		m_ChangeEuler = new Vector3();
		m_RotateTimer = 0;
		
		m_CameraScale = m_ScaleMax;
		m_CameraOffset = Vector3.zero;
		m_OldScale = m_ScaleMax;
		m_bPinching = false;
		
		m_bFakeFirstMove = false;
		
		m_FakeCameraPos_Near = new Vector3(-99999f, -99999f, -99999f);
		m_FakeCameraPos_Far = new Vector3(-99999f, -99999f, -99999f);
	}

	/// <summary>
	/// Keeps the first row of each fashion table entry. The row must have IsShow 1 and belong to
	/// the current part. Its profession and sex requirements must be -1 or match the main player.
	/// The list is then sorted and all pages are rebuilt.
	/// </summary>
	void UpdateFashionPartInfo()
	{
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		
		m_CurTabFashion.Clear();
		Games.GlobeDefine.FashionPart fashionpart = TranslateFashionPartName2Value(m_FashionTab.GetHighlightTab().name);
		
		///所有属于这个部分的时装
		foreach(KeyValuePair<int, List<Games.Table.Tab_FashionData>> kvp in Games.Table.TableManager.GetFashionData())
		{
			if(kvp.Value == null || kvp.Value.Count <= 0)
			{
				continue;
			}
			Games.Table.Tab_FashionData curdata = kvp.Value[0];
			if(curdata == null)
			{
				continue;
			}

			///不显示的
			if(curdata.IsShow != 1)
			{
				continue;
			}

			///不是这个部分的
			if(curdata.FashionPart != (int)fashionpart)
			{
				continue;
			}
			
			///职业限制
			if(curdata.ProfessionReq != -1 && curdata.ProfessionReq != ObjManager.MainPlayer.Profession)
			{
				continue;
			}
			
			///性别限制
			if(curdata.SexReq != -1 && curdata.SexReq != ObjManager.MainPlayer.SexType)
			{
				continue;
			}
			
			
			m_CurTabFashion.Add(curdata.Id);
		}

		m_CurTabFashion.Sort(new FashionCompare());
		
		//全部清空重加
		////左右滑动
		m_PageController.ClearPageItem();
		Utils.CleanGrid(m_PageGrid.gameObject);
		CleanChooseInfo();
		
		m_CurPage = null;
		
		// Integer counts are cast to float so CeilToInt rounds up: 8 entries give one page, 9 give
		// two, and none give zero.
		int curpagenum = Mathf.CeilToInt(m_CurTabFashion.Count/(float)ItemCount_PerPage);
		if(curpagenum > m_PagePic.Count)
		{
			m_PagePicGrid.gameObject.SetActive(false);
		}
		else
		{
			m_PagePicGrid.gameObject.SetActive(true);
			for(int i = 0; i < m_PagePic.Count; ++i)
			{
				m_PagePic[i].spriteName = "Button08Nor";
				m_PagePic[i].gameObject.SetActive(i < curpagenum);
			}
		}
		m_PagePicGrid.Reposition();
		
		for (int i = 0; i < curpagenum; i++)
		{
			// Each page object is named by its index, which OnPageMoveOver parses to highlight the
			// matching indicator.
			GameObject tmpObj = AssetManager.InstantiateObjToParent(m_FashionPage, m_PageGrid.transform, i.ToString());
			if (null == tmpObj)
			{
				continue;
			}
			
			FashionPage fashionPage = tmpObj.GetComponent<FashionPage>();
			if (null == fashionPage)
			{
				continue;
			}
			
			DragPageItem dragItem = tmpObj.GetComponent<DragPageItem>();
			if (null == dragItem)
			{
				continue;
			}
			
			// The first page built successfully becomes the current page.
			if(m_CurPage == null)
			{
				m_CurPage = fashionPage;
			}
			
			fashionPage.Init(m_CurTabFashion, i);
			m_PageController.AddPageItem(tmpObj.transform);
		}
		m_PageGrid.Reposition();
		
		if (curpagenum > 0)
		{
			m_PagePic[0].spriteName = "Button08Pus";
		}

		m_ColorView.SetActive(false);
		m_EffectView.SetActive(false);
	}

	/// <summary>
	/// Page names that are not numbers are ignored. The old page's selection is cleared before
	/// m_CurPage switches, and the color and effect panels close.
	/// </summary>
	void OnPageMoveOver(GameObject newPage)
	{
		int pageno = 0;
		if (!int.TryParse(newPage.name, out pageno))
		{
			return;
		}
		
		CleanChooseInfo();
		if(m_CurPage != null)
		{
			m_CurPage.CleanChoose();
		}

		m_ColorView.SetActive(false);
		m_EffectView.SetActive(false);

		for (int i = 0; i < m_PagePic.Count; i++)
		{
			m_PagePic[i].spriteName = ( i == pageno ) ? "Button08Pus" : "Button08Nor";
		}
		
		m_CurPage = newPage.GetComponent<FashionPage>();
	}

	/// <summary>
	/// Rejects ids without a table row or with a part outside 0 to 3. It resets color and effect
	/// choices, marks the chosen item on every page, and updates details, preview and color
	/// buttons. A change packet is sent only when the player owns the fashion.
	/// </summary>
	public void HandleFashionItemClick(int fashionid)
	{
		if(GameManager.PlayerDataPool.FashionInfo == null)
		{
			return;
		}
		Games.Table.Tab_FashionData curdata = Games.Table.TableManager.GetFashionDataByID(fashionid, 0);
		if( curdata == null)
		{
			return;
		}
		if ( curdata.FashionPart < 0 || curdata.FashionPart >= 4)
		{
			return;
		}
		m_ChooseFashionId = fashionid;
		m_ChooseColorIndex = -1;
		m_ChooseColorEffectVisual = -1;
		
		FashionItem[] items = m_PageGrid.GetComponentsInChildren<FashionItem>();
		
		for (int i = 0; i < items.Length; i++)
		{
			items[i].UpdateChoose(items[i].FashionId == m_ChooseFashionId);
		}
		
		UpdateChooseFashionItem();
		UpdatePlayerFakeFit();
		UpdateFashionColorBtn();
		
		if(GameManager.PlayerDataPool.FashionInfo.IsHaveFashion(m_ChooseFashionId))
		{			
			CG_FASHION_CHANGE_PAK pak = new CG_FASHION_CHANGE_PAK();
			pak.data.FashionId = m_ChooseFashionId;
			pak.SendPacket();
		}
	}

	/// <summary>
	/// The time label shows a fixed text for deadline -1. Otherwise it shows remaining time in the
	/// largest unit using integer division: 90000 s gives 1 day and 5000 s gives 1 hour, both set
	/// once. Under an hour, UpdateFashionTime repeats every second so minutes and seconds tick
	/// down.
	/// </summary>
	void UpdateChooseFashionItem()
	{
		Games.Table.Tab_FashionData fashiondata = Games.Table.TableManager.GetFashionDataByID(m_ChooseFashionId, 0);
		if( fashiondata == null)
		{
			return;
		}
		m_ChooseFrame.SetActive(true);
		m_ChooseFashionItem.Init(m_ChooseFashionId, FashionItem.ItemType.Choose);
		m_ChooseNameLabel.text = fashiondata.Name;
		m_ChooseDescLabel.text = fashiondata.FashionDesc;

		if(GameManager.PlayerDataPool.FashionInfo.IsHaveFashion(m_ChooseFashionId))
		{
			int deadline = GameManager.PlayerDataPool.FashionInfo.GetFashionDeadline(m_ChooseFashionId);
			if(deadline == -1)
			{				
				m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4124}");
				CancelInvoke("UpdateFashionTime");
			}
			else
			{				
				int restseconde = (deadline - GameManager.ServerAnsiTime);
				if(restseconde >= 86400)
				{
					m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4125}", restseconde/86400);
					CancelInvoke("UpdateFashionTime");
				}
				else if(restseconde >= 3600)
				{
					m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4126}", restseconde/3600);
					CancelInvoke("UpdateFashionTime");
				}
				else if(restseconde >= 60)
				{
					m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4127}", restseconde/60);
					InvokeRepeating("UpdateFashionTime", 0, 1);
				}
				else if(restseconde > 0)
				{
					m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4128}", restseconde);
					InvokeRepeating("UpdateFashionTime", 0, 1);
				}
				else
				{
					m_ChooseTimeLabel.text = string.Empty;
					CancelInvoke("UpdateFashionTime");
				}
			}
		}
		else
		{
			m_ChooseTimeLabel.text = string.Empty;
		}

		m_ColorBtn.SetActive(false);
		// The color button starts hidden; HandleFashionColorBtnClick decides later whether to show
		// it instead of the buy button.
		m_BuyBtn.gameObject.SetActive(fashiondata.IsSell == 1);
	}

	/// <summary>
	/// Repeating tick started by UpdateChooseFashionItem; it cancels itself once the remaining time
	/// reaches zero.
	/// </summary>
	void UpdateFashionTime()
	{
		int deadline = GameManager.PlayerDataPool.FashionInfo.GetFashionDeadline(m_ChooseFashionId);
		if(deadline != -1)
		{				
			int restseconde = (deadline - GameManager.ServerAnsiTime);
			if(restseconde >= 60)
			{
				m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4127}", restseconde/60);
			}
			else if(restseconde > 0)
			{
				m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4128}", restseconde);
			}
			else
			{
				m_ChooseTimeLabel.text = string.Empty;
				CancelInvoke("UpdateFashionTime");
			}
		}
	}

	/// <summary>
	/// Runs only for an owned fashion (GetFashion non-null) whose table row has a color id above 0;
	/// otherwise both color panels are hidden or left as they were. Buttons get index i − 1, so the
	/// first one carries index -1. The owned current color is then applied as a click.
	/// </summary>
	void UpdateFashionColorBtn()
	{
		if(!Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenFashionColor)
		{
			m_ColorView.SetActive(false);
			m_EffectView.SetActive(false);
			return;
		}
		Games.Fashion.Fashion curFashion = GameManager.PlayerDataPool.FashionInfo.GetFashion(m_ChooseFashionId);
		if(curFashion == null)
		{
			return;
		}
		Games.Table.Tab_FashionData curdata = Games.Table.TableManager.GetFashionDataByID(m_ChooseFashionId, 0);
		if(curdata == null)
		{
			return;
		}
		
		bool allempty = true;
		for (int i = 0; i < curdata.getColorIdCount(); i++)
		{
			if (curdata.GetColorIdbyIndex(i) > 0)
			{
				allempty = false;
				break;
			}
		}
		
		if (allempty)
		{
			m_ColorView.SetActive(false);
			m_EffectView.SetActive(false);
			return;
		}
		
		m_ColorView.SetActive(true);
		for (int i = 0; i < m_ColorBtnList.Count; i++)
		{
			m_ColorBtnList[i].Init(m_ChooseFashionId, i-1, FashionColorBtn.BtnType.Btn_FashionWindow);
		}
		m_ColorGrid.Reposition();
		
		HandleFashionColorBtnClick(curFashion.CurColor);
	}
	
	/// <summary>
	/// Shows effect buttons for the selected color when any of its effect visuals is above 0. The
	/// first button is the empty choice, and button i maps to effect i − 1. The fashion's stored
	/// effect for its current color is preselected, or -1 when CurColor is outside the EffectVisual
	/// list.
	/// </summary>
	void UpdateColorEffectBtn()
	{
		if (!Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenFashionColor)
		{
			m_ColorView.SetActive(false);
			m_EffectView.SetActive(false);
			return;
		}
		
		Games.Fashion.Fashion curFashion = GameManager.PlayerDataPool.FashionInfo.GetFashion(m_ChooseFashionId);
		if(curFashion == null)
		{
			return;
		}

		Games.Table.Tab_FashionData curdata = Games.Table.TableManager.GetFashionDataByID(m_ChooseFashionId, 0);
		if(curdata == null)
		{
			return;
		}
		
		int curcolorid = curdata.GetColorIdbyIndex(m_ChooseColorIndex);
		Games.Table.Tab_FashionColor curcolordata = Games.Table.TableManager.GetFashionColorByID(curcolorid, 0);
		
		if (curcolordata == null)
		{
			m_EffectView.SetActive(false);
			return;
		}
		
		if(m_EffectBtnList.Count > 0)
		{
			m_EffectBtnList[0].InitEmpty();
		}
		
		bool allempty = true;
		for(int i = 0; i < curcolordata.getEffectVisualCount(); i++)
		{
			if(curcolordata.GetEffectVisualbyIndex(i) > 0)
			{
				allempty = false;
				break;
			}
		}
		if(allempty)
		{
			m_EffectView.SetActive(false);
			return;
		}
		
		m_EffectView.SetActive(true);
		
		if(m_EffectBtnList.Count > 0)
		{
			m_EffectBtnList[0].InitEmpty();
		}
		for(int i = 1; i < m_EffectBtnList.Count; i++)
		{
			m_EffectBtnList[i].Init(curcolorid, i-1);
		}
		m_EffectGrid.Reposition();

		int effectvisual = -1;
		if(0 <= curFashion.CurColor && curFashion.CurColor < curFashion.EffectVisual.Count)
		{
			effectvisual = curFashion.EffectVisual[curFashion.CurColor];
		}
		HandleColorEffectBtnClick(effectvisual);
	}

	/// <summary>
	/// Refreshes the new-fashion badge on every item across all pages; runs when PlayerData reports
	/// a change in the new-fashion list.
	/// </summary>
	public void UpdateNewFashionRed()
	{
		FashionItem[] items = m_PageGrid.GetComponentsInChildren<FashionItem>();
		
		if(items == null)
		{
			return;
		}
		
		for(int i = 0; i < items.Length; ++i)
		{
			items[i].UpdateNewFashionRed();
		}
	}
	
	/// <summary>
	/// Maps the selected fashion's part number to the avatar slot name and puts its visual on the
	/// preview. The selected color row's visual replaces the base VisualId when the lookup finds a
	/// row.
	/// </summary>
	void UpdatePlayerFakeFit()
	{
		Games.Table.Tab_FashionData curdata = Games.Table.TableManager.GetFashionDataByID(m_ChooseFashionId, 0);
		if(curdata == null)
		{
			return;
		}
		string fashionpartname= string.Empty;
		switch(curdata.FashionPart)
		{
		case 0:
			fashionpartname = "Face";
			break;
		case 1:
			fashionpartname = "Hair";
			break;
		case 2:
			fashionpartname = "Body";
			break;
		case 3:
			fashionpartname = "Weapon";
			break;
		default:
			break;
		}
		
		if(string.IsNullOrEmpty(fashionpartname))
		{
			return;
		}
		
		if(m_PlayerFake == null)
		{
			return;
		}
		
		int fashionvisual = -1;
		Games.Table.Tab_FashionColor curcolordata = Games.Table.TableManager.GetFashionColorByID(curdata.GetColorIdbyIndex(m_ChooseColorIndex), 0);
		fashionvisual = curcolordata == null ? curdata.VisualId : curcolordata.VisualId;
		m_PlayerFake.ChangeAvatarVisual(fashionpartname, fashionvisual);
	}

	/// <summary>
	/// Puts the chosen effect visual on the preview's body color effect slot.
	/// </summary>
	void UpdatePlayerFakeFit_Effect()
	{
		m_PlayerFake.ChangeAvatarVisual("BodyColorEffect", m_ChooseColorEffectVisual);
	}

	/// <summary>
	/// Puts the new fashion in the part's worn slot and lets every listed item update its worn
	/// marker; parts outside 0 to 3 are ignored.
	/// </summary>
	public void HandleChangeFashion(int nFashionPart, int nFashionId)
	{
		if ( nFashionPart < 0 || nFashionPart >= 4)
		{
			return;
		}
		m_CurFashionItem[nFashionPart].Init(nFashionId, FashionItem.ItemType.Current);
		
		FashionItem[] items = m_PageGrid.GetComponentsInChildren<FashionItem>();
		
		for (int i = 0; i < items.Length; i++)
		{
			items[i].UpdateCurFashion();
		}
	}
	
	public void HandleShowFashion(int nFashionPart, bool bShowFashion)
	{
		if ( nFashionPart < 0 || nFashionPart >= 4)
		{
			return;
		}
		m_ChangeBtnPic_Show[nFashionPart].SetActive(bShowFashion);
		m_ChangeBtnPic_Hide[nFashionPart].SetActive(!bShowFashion);
	}
	
	/// <summary>
	/// The list is rebuilt only when the removed fashion belongs to the tab on screen, and the worn
	/// slot is emptied only when it was the one worn.
	/// </summary>
	public void HandleFashionDel(int nFashionPart, bool bCurFashion)
	{
		if ( nFashionPart < 0 || nFashionPart >= 4)
		{
			return;
		}
		Games.GlobeDefine.FashionPart fashionpart = TranslateFashionPartName2Value(m_FashionTab.GetHighlightTab().name);
		if((int)fashionpart == nFashionPart)
		{	
			UpdateFashionPartInfo();
		}
		if(bCurFashion)
		{
			m_CurFashionItem[nFashionPart].InitEmptyCurFashion();
		}
	}
	
	/// <summary>
	/// With nothing selected, shows a notice; otherwise, for on-sale fashions only, sets the shop
	/// search words to the fashion's keywords before opening the shop.
	/// </summary>
	public void OnBuyClick()
	{
		if(m_ChooseFashionId == -1)
		{
			Utils.CentreNotice(4131, false);
			return;
		}
		Games.Table.Tab_FashionData curdata = Games.Table.TableManager.GetFashionDataByID(m_ChooseFashionId, 0);
		if(curdata == null)
		{
			return;
		}
		if(curdata.IsSell != 1)
		{
			return;
		}
		
		YuanBaoShopWindow.SetDefaultSearchWords(curdata.BuyKeywords);
		ShoppingMallController.ShowShangCheng();
	}

	/// <summary>
	/// Each of these four buttons sends its part number (0 face, 1 hair, 2 body, 3 weapon) in
	/// CG_FASHION_SHOW_PAK.
	/// </summary>
	public void OnShowFashionClick_Face()
	{
		CG_FASHION_SHOW_PAK pak = new CG_FASHION_SHOW_PAK();
		pak.data.FashionPart = 0;
		pak.SendPacket();
	}
	
	public void OnShowFashionClick_Hair()
	{
		CG_FASHION_SHOW_PAK pak = new CG_FASHION_SHOW_PAK();
		pak.data.FashionPart = 1;
		pak.SendPacket();
	}
	
	public void OnShowFashionClick_Body()
	{
		CG_FASHION_SHOW_PAK pak = new CG_FASHION_SHOW_PAK();
		pak.data.FashionPart = 2;
		pak.SendPacket();
	}
	
	public void OnShowFashionClick_Weapon()
	{
		CG_FASHION_SHOW_PAK pak = new CG_FASHION_SHOW_PAK();
		pak.data.FashionPart = 3;
		pak.SendPacket();
	}

	private Games.GlobeDefine.FashionPart TranslateFashionPartName2Value(string tabname)
	{
		switch(tabname)
		{
		case "Tab01-Hair":
			return Games.GlobeDefine.FashionPart.Hair;
		case "Tab02-Face":
			return Games.GlobeDefine.FashionPart.Face;
		case "Tab03-Body":
			return Games.GlobeDefine.FashionPart.Body;
		case "Tab04-Weapon":
			return Games.GlobeDefine.FashionPart.Weapon;
		default:
			return Games.GlobeDefine.FashionPart.Face;
		}
	}
	
	/// <summary>
	/// Jumps straight to the tab's framing: the near position and focus height for face and hair,
	/// the far position and zero local position otherwise. m_OldScale is set equal to m_CameraScale
	/// so Update does not add a scale offset on top of this absolute position.
	/// </summary>
	public void OnRecoverPosClick()
	{
		if(GameManager.CurActiveScene == null || GameManager.CurActiveScene.FakeCamera == null)
		{
			return;
		}
		
		if(ObjManager.MainPlayer == null)
		{
			return;
		}
		// 视图移动
		Games.GlobeDefine.FashionPart fashionpart = TranslateFashionPartName2Value(m_FashionTab.GetHighlightTab().name);
		if(fashionpart == Games.GlobeDefine.FashionPart.Face || fashionpart == Games.GlobeDefine.FashionPart.Hair)
		{
			m_CameraScale = GetCameraScaleMin();
			
			GameManager.CurActiveScene.FakeCamera.position = m_FakeCameraPos_Near;
		
			var localPos = GameManager.CurActiveScene.FakeCamera.localPosition;
			localPos.y = GetCameraLocalPosY();
			GameManager.CurActiveScene.FakeCamera.localPosition = localPos;
		}
		else
		{
			m_CameraScale = m_ScaleMax;
			
			GameManager.CurActiveScene.FakeCamera.position = m_FakeCameraPos_Far;
		
			GameManager.CurActiveScene.FakeCamera.localPosition = Vector3.zero;
		}
		m_OldScale = m_CameraScale;
		
		if(m_PlayerFake != null)
		{
			m_PlayerFake.ResetRotation();
		}
	}
	
	/// <summary>
	/// Index -1 is the first color button. The color button shows only when coloring is enabled, a
	/// real color is chosen and the fashion is owned, and the buy button shows only when it does
	/// not and the fashion is on sale. A color change packet goes out only when both the fashion
	/// and that color are owned.
	/// </summary>
	public void HandleFashionColorBtnClick(int nColorIndex)
	{
		m_ChooseColorIndex = nColorIndex;
		m_ChooseColorEffectVisual = -1;
		for (int i = 0; i < m_ColorBtnList.Count; i++)
		{
			m_ColorBtnList[i].UpdateChoose( m_ColorBtnList[i].ColorIndex == nColorIndex);
		}
		
		UpdatePlayerFakeFit();
		
		Games.Table.Tab_FashionData curdata = Games.Table.TableManager.GetFashionDataByID(m_ChooseFashionId, 0);
		if(curdata != null)
		{
			m_ColorBtn.SetActive(Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenFashionColor && nColorIndex != -1 && GameManager.PlayerDataPool.FashionInfo.IsHaveFashion(m_ChooseFashionId));
			m_BuyBtn.gameObject.SetActive(!m_ColorBtn.activeSelf && curdata.IsSell == 1);
		}
		
		if(!GameManager.PlayerDataPool.FashionInfo.IsHaveFashion(m_ChooseFashionId))
		{
			return;
		}
		if(!GameManager.PlayerDataPool.FashionInfo.IsHaveFashionColor(m_ChooseFashionId, m_ChooseColorIndex))
		{
			return;
		}
		
		CG_FASHION_COLOR_CHANGE_PAK pak = new CG_FASHION_COLOR_CHANGE_PAK();
		pak.data.FashionId = m_ChooseFashionId;
		pak.data.ColorIndex = m_ChooseColorIndex;
		pak.SendPacket();
	}
	
	/// <summary>
	/// Highlights the button whose effect visual matches, then applies it to the preview.
	/// </summary>
	public void HandleColorEffectBtnClick(int nEffectVisual)
	{
		for (int i = 0; i < m_EffectBtnList.Count; i++)
		{
			m_EffectBtnList[i].UpdateChoose(m_EffectBtnList[i].EffectVisual == nEffectVisual);	
		}
		m_ChooseColorEffectVisual = nEffectVisual;
		
		UpdatePlayerFakeFit_Effect();
	}
	
	public void OnColorBtnClick()
	{
		m_ColorWindow.Show(m_ChooseFashionId, m_ChooseColorIndex);
	}

	public void HandleFashionColor()
	{
		//更新当前时装颜色信息
		UpdateFashionColorBtn();
		
		//更新时装左边框
		if(m_CurPage != null)
		{
			m_CurPage.HandleFashionColor();
		}
	}
	
	/// <summary>
	/// Refreshes each color button's current-color marker before rebuilding the effect list, which
	/// reads the fashion's current color.
	/// </summary>
	public void HandleFashionColorChange()
	{
		//更新当前时装颜色信息
		for (int i = 0; i < m_ColorBtnList.Count; i++)
		{
			m_ColorBtnList[i].UpdateCurColor();
		}
		//更新时装特效列表
		UpdateColorEffectBtn();
	}
}
