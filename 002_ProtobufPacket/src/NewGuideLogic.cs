/*
 * Shows a tutorial overlay around one target UI object. The static OpenWindow packs its arguments
 * into a PlayerGuideInfo and asks UIManager to show the NewGuideRoot UI. The OnOpenWindow callback
 * then configures the single live instance, which Awake records and OnDestroy clears, by calling
 * InitWindow, InitHand, UpdateBoxMask and UpdateRemindLabelPos in that order. Update moves the
 * m_OffSet anchor to follow the target. FixedUpdate mirrors the target's visibility and counts a
 * static timer toward NewGuide.CleanUp. CloseWindow resets the timer, drops the target and closes
 * the UI.
 */
using System;
using System.Collections;
using UnityEngine;
using Games.Table;
using Games.LogicObj;
using Games.Animation_Modle;

public class NewGuideLogic : MonoBehaviour
{
	/// <summary>
	/// Gap in UI units between the edge of the highlighted box and the pointer; m_HandDisRange is
	/// how much farther the pointer tween travels. Both are used only in InitHand.
	/// </summary>
	public int m_HandDisOffSet = 10;
	public int m_HandDisRange = 30;
	/// <summary>
	/// Char model table ID used in UpdateRemindLabelPos to look up and create the half-body model
	/// beside the remind text.
	/// </summary>
	private const int m_HalfFakeObjCharModelID = 890;

	public GameObject m_OffSet;

	public UISprite m_BoxSprit;
	public UISprite m_BoxSprit_2;
	public UISprite m_BoxSprit_3;
	
	public BoxCollider m_BoxColliderLeft;
	public BoxCollider m_BoxColliderRight;
	public BoxCollider m_BoxColliderTop;
	public BoxCollider m_BoxColliderBottom;
	
	public UILabel m_RemindLabel;
	public UISprite m_RemindBackground;
	
	public GameObject m_LeftPic;
	public GameObject m_RightPic;

	public UISprite m_HandArrows;
	
	public GameObject 	m_HalfFakeObjFrame;
	public UIViewport 	m_HeadModelView;
	private Obj_Fake 	m_FakeObj = null;

	public float m_AutoCloseWindowTime;  
	/// <summary>
	/// Static so the static CloseWindow can reset it. It grows by fixedDeltaTime in
	/// AutoCloseWindow, and InitWindow and CloseWindow set it back to 0.
	/// </summary>
	private static float m_CurCloseTime = 0;
	
	public float m_IntervalTime;

	/// <summary>
	/// InitWindow sets this to false, so the next Update snaps the anchor to the target and
	/// reactivates it even when the positions already match.
	/// </summary>
	private bool m_OffSetCorrectFlag = false;        
	private GameObject m_UIObj = null;             
	/// <summary>
	/// Cached in Start. Update does nothing until both this and m_UIObjCashTransform are set.
	/// </summary>
	private Transform m_OffSetCashTransform = null;
	private Transform m_UIObjCashTransform = null;
    
	/// <summary>
	/// Carries the OpenWindow arguments through UIManager.ShowUI, which passes them on as a plain
	/// object to OnOpenWindow.
	/// </summary>
	public class PlayerGuideInfo
	{
		public GameObject _UIObj;
		public int _nWidth;
		public int _nHeight;
		public string _strText;
		public Vector2 _offsetPos;
		public MOTIONTYPE _MotionType;
		public BOXTYPE _BoxType;
		public bool _bIsMaskEnable;
		
		public PlayerGuideInfo(GameObject UIObj, int nWidth, int nHeight, string strText, Vector2 offsetPos, MOTIONTYPE MotionType,BOXTYPE BoxType, bool bIsMaskEnable)
		{
			_UIObj = UIObj;
			_nWidth = nWidth;
			_nHeight = nHeight;
			_strText = strText;
			_offsetPos = offsetPos;
			_MotionType = MotionType;
			_BoxType = BoxType;
			_bIsMaskEnable = bIsMaskEnable;
		}
	}

	/// <summary>
	/// Instance() returns null while no guide UI is alive, and the static methods check for that
	/// before touching instance state.
	/// </summary>
	private static NewGuideLogic m_Instance = null;
	public static NewGuideLogic Instance()
	{
		return m_Instance;
	}
	
	void Awake()
	{
		m_Instance = this;
	}

	void Start()
	{
		m_OffSetCashTransform = m_OffSet.transform;
	}

	void Update()
	{
		// 判断 TAG 位置更新之前调整 TAG 所引用的偏移挂点
		if (m_OffSetCashTransform == null || m_UIObjCashTransform == null)
		{
			return;
		}
		
		// Realigns on the first frame after InitWindow and on any frame where the target has
		// moved. Activating the anchor here undoes the SetActive(false) that InitWindow applied.
		if (!m_OffSetCorrectFlag || (m_UIObj != null && m_OffSetCashTransform.position != m_UIObjCashTransform.position))
		{
			m_OffSetCashTransform.position = m_UIObjCashTransform.position;
			m_OffSet.SetActive(true);
			m_OffSetCorrectFlag = true;
		}
	}

	void FixedUpdate()
	{
		AutoCloseWindow();
	}
	
	void OnDestroy()
	{
		m_Instance = null;
	}

	// 窗口全局初始化(该方法是不同指引步骤统一调用的, TAG 标签全部收起来了)
	void InitWindow(GameObject UIObj)
	{
		// A null target returns at once, so the previous step's overlay state stays as it was.
		if (UIObj == null)
		{
			return;
		}
		
		m_OffSet.transform.position = UIObj.transform.position;
		m_BoxSprit.gameObject.SetActive(true);
		m_BoxSprit_2.gameObject.SetActive(true);
		m_BoxSprit_3.gameObject.SetActive(true);
		BoxSpriteTweenInit();
		m_BoxColliderLeft.gameObject.SetActive(false);
		m_BoxColliderRight.gameObject.SetActive(false);
		m_BoxColliderBottom.gameObject.SetActive(false);
		m_BoxColliderTop.gameObject.SetActive(false);
		
		m_LeftPic.SetActive(false);
		m_RightPic.SetActive(false);
		
		m_HandArrows.gameObject.SetActive(false);

		// The anchor stays hidden until Update has aligned it with the new target.
		m_OffSet.SetActive(false);
        
		m_BoxColliderLeft.gameObject.transform.localPosition = Vector3.zero;
		m_BoxColliderRight.gameObject.transform.localPosition = Vector3.zero;
		m_BoxColliderTop.gameObject.transform.localPosition = Vector3.zero;
		m_BoxColliderBottom.gameObject.transform.localPosition = Vector3.zero;
        
		// Restarts the auto-close countdown for the new step.
		m_CurCloseTime = 0;

		m_OffSetCorrectFlag = false;
		m_UIObj = UIObj;
		m_UIObjCashTransform = m_UIObj.transform;
	}

	public static void OpenWindow(GameObject UIObj,
	                       int nWidth,
	                       int nHeight,
	                       string strText,
	                       Vector2 offsetPos,
	                       MOTIONTYPE MotionType = MOTIONTYPE.UP,
	                       BOXTYPE boxType = BOXTYPE.BOXTYPE_RECTANGLE,
	                       bool bIsMaskEnable = false)
	{
		// Nothing is shown when the player's new-guide preference is off or there is no target.
		if (!PlayerPreferenceData.NewPlayerGuide)
		{
			return;
		}
		if (null == UIObj)
		{
			return;
		}
		PlayerGuideInfo info = new PlayerGuideInfo(UIObj, nWidth, nHeight, strText, offsetPos, MotionType, boxType, bIsMaskEnable);
		// Showing the UI is asynchronous, so the actual setup happens in OnOpenWindow once the
		// load reports success.
		UIManager.ShowUI(UIInfo.NewGuideRoot, OnOpenWindow, info);
	}

	static void OnOpenWindow(bool bSuccess, object info)
	{
		// Setup is skipped if loading failed or a dialog is open. Otherwise any open AppGiveScore,
		// HongBaoSendRoot and HongBaoRobRoot UIs are closed first.
		if (!bSuccess)
		{
			return;
		}
		if (DialogController.Instance() != null)
		{
			return;
		}
		if (null != AppScoreWindow.Instance())
		{
			UIManager.CloseUI(UIInfo.AppGiveScore);
		}
		if(null != HongBaoSendRoot.Instance())
		{
			UIManager.CloseUI(UIInfo.HongBaoSendRoot);
		}
		if(null != HongBaoRobRoot.Instance())
		{
			UIManager.CloseUI(UIInfo.HongBaoRobRoot);
		}
		PlayerGuideInfo playerGuideInfo = info as PlayerGuideInfo;
		// The order matters: InitWindow hides the pointer and colliders and stores the target, and
		// the later calls reactivate only what this step needs.
		if (null != m_Instance && playerGuideInfo != null)
		{
			m_Instance.InitWindow(playerGuideInfo._UIObj);
			m_Instance.InitHand(playerGuideInfo._nWidth, playerGuideInfo._nHeight, playerGuideInfo._MotionType);
			m_Instance.UpdateBoxMask(playerGuideInfo._UIObj, 
			                         playerGuideInfo._nWidth,
			                         playerGuideInfo._nHeight,
			                         playerGuideInfo._BoxType,
			                         playerGuideInfo._bIsMaskEnable);
			m_Instance.UpdateRemindLabelPos(playerGuideInfo._strText, playerGuideInfo._offsetPos);
		}
	}

	void InitHand(int nWidth, int nHeight, MOTIONTYPE nMotionType)
	{
		bool bShowArrow = true;
		Vector3 from = Vector3.zero;
		Vector3 to = Vector3.zero;
		Quaternion rotation = Quaternion.identity;

		int nHandPicWidth = m_HandArrows.width;
		int nHandPicHeight = m_HandArrows.height;
		// Positions are local offsets from the box centre: half the box plus half the pointer,
		// plus the gap. For LEFT with nWidth 200, hand width 60, offset 10 and range 30, from.x =
		// -260/2 - 10 = -140 and to.x = -170. The division is integer division.
		switch (nMotionType)
		{
		case MOTIONTYPE.NONE:			// 无
			bShowArrow = false;
			break;
		case MOTIONTYPE.LEFT:			// 左
			from = new Vector3(-(nWidth + nHandPicWidth) / 2 - m_HandDisOffSet, 0, 0);
			to = new Vector3(-(nWidth + nHandPicWidth) / 2 - m_HandDisOffSet - m_HandDisRange, 0, 0);
			break;
		case MOTIONTYPE.RIGHT:			// 右
			from = new Vector3((nWidth + nHandPicWidth) / 2 + m_HandDisOffSet, 0, 0);
			to = new Vector3((nWidth + nHandPicWidth) / 2 + m_HandDisOffSet + m_HandDisRange, 0, 0);
			// Only RIGHT, UP and DOWN rotate the pointer (180, -90 and 90 degrees). LEFT keeps the
			// identity rotation.
			rotation = Quaternion.Euler(new Vector3(0, 0, 180));

			break;
		case MOTIONTYPE.UP:			// 上
			from = new Vector3(0, (nHeight + nHandPicHeight) / 2 + m_HandDisOffSet, 0);
			to = new Vector3(0, (nHeight + nHandPicHeight) / 2 + m_HandDisOffSet + m_HandDisRange, 0);
			rotation = Quaternion.Euler(new Vector3(0, 0,  -90));
			break;
		case MOTIONTYPE.DOWN:			// 下
			from = new Vector3(0, -(nHeight + nHandPicHeight) / 2 - m_HandDisOffSet, 0);
			to = new Vector3(0, -(nHeight + nHandPicHeight) / 2 - m_HandDisOffSet - m_HandDisRange, 0);
			rotation = Quaternion.Euler(new Vector3(0, 0, 90));
			break;
		// An unlisted motion type still shows the pointer, with zero from/to offsets and no
		// rotation.
		default:
			break;
		}
		if (!bShowArrow)
		{
			return;
		}
		m_HandArrows.gameObject.SetActive(true);
		m_HandArrows.transform.localRotation = rotation;
		TweenPosition tweenPosition = m_HandArrows.GetComponent<TweenPosition>();
		// Without a TweenPosition, the pointer is shown at whatever local position it last had.
		if (tweenPosition)
		{
			tweenPosition.from = from;
			tweenPosition.to = to;
			tweenPosition.PlayForward();
		}
	}

	void UpdateBoxMask(GameObject UIObj, int nWidth, int nHeight, BOXTYPE boxType, bool bIsMaskEnable)
	{
		if (m_BoxSprit == null || m_BoxSprit_2 == null || m_BoxSprit_3 == null)
		{
			return;
		}

		// The default case hides all three frames, but the sizes below are still written to them.
		switch (boxType)
		{
		case BOXTYPE.BOXTYPE_CIRCLE:
			m_BoxSprit.spriteName = "2";
			m_BoxSprit_2.spriteName = "2";
			m_BoxSprit_3.spriteName = "2";
			break;
		case BOXTYPE.BOXTYPE_RECTANGLE:
			m_BoxSprit.spriteName = "9";
			m_BoxSprit_2.spriteName = "9";
			m_BoxSprit_3.spriteName = "9";
			break;
		case BOXTYPE.BOXTYPE_RHOMBUS:
			m_BoxSprit.spriteName = "8";
			m_BoxSprit_2.spriteName = "8";
			m_BoxSprit_3.spriteName = "8";
			break;
		default:
			m_BoxSprit.gameObject.SetActive(false);
			m_BoxSprit_2.gameObject.SetActive(false);
			m_BoxSprit_3.gameObject.SetActive(false);
			break;
		}
		// 图集不是9宫格, 可以使用这个设置

		m_BoxSprit.width = nWidth;
		m_BoxSprit.height = nHeight;
		m_BoxSprit_2.width = nWidth;
		m_BoxSprit_2.height = nHeight;
		m_BoxSprit_3.width = nWidth;
		m_BoxSprit_3.height = nHeight;
		// Each collider is shifted by half the box size around the fixed 750 offsets, so the four
		// sit in a pinwheel around the box. For a 200x100 box: Left (-850,-700), Right (850,700),
		// Top (-650,800), Bottom (650,-800). When the mask is off they stay inactive, as
		// InitWindow left them.
		if (bIsMaskEnable)
		{
			m_BoxColliderLeft.gameObject.SetActive(true);
			m_BoxColliderRight.gameObject.SetActive(true);
			m_BoxColliderBottom.gameObject.SetActive(true);
			m_BoxColliderTop.gameObject.SetActive(true);
			m_BoxColliderLeft.gameObject.transform.localPosition = new Vector3(-750 - nWidth / 2, -750 + nHeight / 2, 0);
			m_BoxColliderRight.gameObject.transform.localPosition = new Vector3(750 + nWidth / 2, 750 - nHeight / 2, 0);
			m_BoxColliderTop.gameObject.transform.localPosition = new Vector3(-750 + nWidth / 2, 750 + nHeight / 2, 0);
			m_BoxColliderBottom.gameObject.transform.localPosition = new Vector3(750 - nWidth / 2, -750 - nHeight / 2, 0);
		}

	}
	public static void CloseWindow()
	{
		// With no instance this returns early and the static timer is not reset.
		if (m_Instance == null
			|| m_Instance.gameObject == null)
		{
			return;
		}
		m_CurCloseTime = 0;

		// 使得 NewGuideNode OnDestroy 方法不再调用 CleanUp 方法
		if (m_Instance)
		{
			if (m_Instance.m_UIObj)
			{
				NewGuideNode node = m_Instance.m_UIObj.GetComponent<NewGuideNode>();
				if (node != null)
				{
					node.IsOpenFlag = false;
				}
			}
			// Clearing the target makes AutoCloseWindow hide the anchor and stop counting, and it
			// makes Update return early.
			m_Instance.m_UIObj = null;
			m_Instance.m_UIObjCashTransform = null;
		}
		UIManager.CloseUI(UIInfo.NewGuideRoot);
	}

	void AutoCloseWindow()
	{
		// Runs every physics step, so the timer advances with fixedDeltaTime rather than with
		// frame time.
		if (m_UIObj == null)
		{
			m_OffSet.SetActive(false);
			return;
		}
		else if (!m_UIObj.activeInHierarchy && m_OffSet.activeInHierarchy)
		{
			m_OffSet.SetActive(false);
		}
		else if (m_UIObj.activeInHierarchy && !m_OffSet.activeInHierarchy)
		{
			m_OffSet.SetActive(true);
		}

		// For example, with m_AutoCloseWindowTime 10 and fixedDeltaTime 0.02 the step closes after
		// about 500 physics steps; a limit of 0 or less triggers on the first step. The timer is
		// not reset here, so this branch repeats every step while m_UIObj stays set.
		if (m_CurCloseTime >= m_AutoCloseWindowTime)
		{
			// 使得 NewGuideNode OnDestroy 方法不再调用 CleanUp 方法
			NewGuideNode node = m_UIObj.GetComponent<NewGuideNode>();
			if (node != null)
			{
				node.IsOpenFlag = false;
			}
			if (NewGuide.gType == GUIDE_TYPE.TYPE_STALLBUY && ShoppingMallController.Instance())
			{
				UIManager.CloseUI(UIInfo.ShoppingMall);
			}
			NewGuide.CleanUp();
		}
		else
		{
			m_CurCloseTime += Time.fixedDeltaTime;
		}
	}

	void UpdateRemindLabelPos(string strText, Vector2 offsetPos)
	{
		// Empty text hides the remind box and destroys the model object, so the step shows only
		// the highlight and the pointer.
		if (strText == System.String.Empty)
		{
			m_RemindLabel.text = System.String.Empty;
			m_RemindBackground.gameObject.SetActive(false);
			if (m_FakeObj != null)
			{
				AssetManager.DestroyObj(m_FakeObj.gameObject);
			}
		}
		else
		{
			m_RemindBackground.gameObject.SetActive(true);
			m_RemindLabel.text = strText;
			
			int width = m_RemindLabel.width;
			int height = m_RemindLabel.height;
			// The background pads the label by 220 by 100. A 300x40 label gives a 520x140
			// background, and the collider is given the same size so it can receive clicks.
			m_RemindBackground.width = width + 220;
			m_RemindBackground.height = height + 100;
			BoxCollider bc = m_RemindBackground.GetComponent<BoxCollider>();
			if (bc)
			{
				bc.size = new Vector3(m_RemindBackground.width, m_RemindBackground.height, 0);
			}
			m_RemindBackground.transform.localPosition = new Vector3(offsetPos.x, offsetPos.y, 0);
			
			if(GameManager.CurActiveScene != null)
			{
				GameObject uiCamera = GameManager.CurActiveScene.UICamera;
				if(uiCamera != null)
				{
					m_HeadModelView.sourceCamera = uiCamera.GetComponent<Camera>();
				}
			}
			
			// The model is created only while m_FakeObj is null.
			if(m_FakeObj == null && m_HeadModelView != null)
			{
				Tab_CharModel charModelTab = TableManager.GetCharModelByID(m_HalfFakeObjCharModelID, 0);
				if(charModelTab != null)
				{
					AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
					avatarLoadInfo.m_BodyId = m_HalfFakeObjCharModelID;
					// 暂时放在 16 UI_Layer
					m_FakeObj = ObjManager.CreateFakeObj(charModelTab.HalfFakeOjbID, avatarLoadInfo, -1, "NewGuideHalf", m_HeadModelView.transform, EUILAYER.LAYERNAME_16);
				}
			}
			// StartCoroutine needs this object to be active in the hierarchy, hence the check.
			if(m_FakeObj != null && gameObject.activeInHierarchy)
			{
				StartCoroutine(PlayAnimationDelay());
			}
			
			// For a 520x140 background, a positive offset x puts the label at (-30,0) and the
			// model frame at (520/2+60, 195-70) = (320,125). Otherwise the label goes to (30,0)
			// and the frame to (-200,125).
			bool bIsLeft = (offsetPos.x > 0) ? true : false;
			Vector3 fakePos = Vector3.zero;
			if (bIsLeft)
			{
				m_RemindLabel.transform.localPosition = new Vector3(-30, 0, 0);
				fakePos = new Vector3(m_RemindBackground.width / 2  + 60, 195 - m_RemindBackground.height / 2, 0); 
				m_HalfFakeObjFrame.transform.localPosition = fakePos;
			}
			else
			{
				m_RemindLabel.transform.localPosition = new Vector3(30, 0, 0);
				fakePos = new Vector3(-m_RemindBackground.width / 2 + 60, 195 - m_RemindBackground.height / 2, 0);
				m_HalfFakeObjFrame.transform.localPosition = fakePos;
			}
		}
		
	}
	
	public void OnRemindBoxClick()
	{
		// For these guide types, clicking the remind box does nothing.
		if (NewGuide.gType == GUIDE_TYPE.TYPE_JOYSTICK
		    || NewGuide.gType == GUIDE_TYPE.TYPE_SKILL_0_SDFB
		    || NewGuide.gType == GUIDE_TYPE.TYPE_SKILL_1_SDFB
		    || NewGuide.gType == GUIDE_TYPE.TYPE_MISITEM_FIRST)
		{
			return;
		}

		// 告诉引导节点处理用户输入事件(该方法应用场景更广)！
		if (m_UIObj)
		{
			NewGuideNode node = m_UIObj.GetComponent<NewGuideNode>();
			if (node)
			{
				// Passes the click to the target's NewGuideNode, which decides how the step
				// advances.
				node.OnNewGuideClick();
			}
		}
	}
	
	private IEnumerator PlayAnimationDelay()
	{
		// The condition is checked again after the one-second wait, since the instance or the
		// model may be gone or inactive by then.
		yield return new WaitForSeconds(1.0f);
		
		if(Instance() != null && m_FakeObj != null && m_FakeObj.gameObject.activeInHierarchy && m_FakeObj.AnimLogic != null)
		{
			m_FakeObj.AnimLogic.Play(135);
		}
	}

	private bool InitAnimation(Obj_Fake fakeObj)
	{
		// Returns false when there is no model or it has no "Model" child. An AnimationLogic is
		// added only if none exists, initialised from char model 16's animation paths. The method
		// returns true even if that table lookup fails.
		if (fakeObj == null)
		{
			return false;
		}
		
		Transform fakeObjModle = fakeObj.transform.FindChild("Model");
		if (fakeObjModle == null)
		{
			return false;
		}
		
		// Add AnimationLogic 
		if (fakeObj.AnimLogic == null)
		{
			fakeObj.AnimLogic = Utils.TryAddComponent<AnimationLogic>(fakeObj.gameObject);
			Tab_CharModel charModel = TableManager.GetCharModelByID(16, 0);
			if (charModel != null)
			{
				fakeObj.AnimLogic.InitAnimInfo(fakeObjModle.gameObject, charModel.CommonAnimPath, charModel.AnimPath);
			}
		}
		return true;
	}

	private void BoxSpriteTweenInit()
	{
		// Rewinds the alpha tweens on all three frames and the scale tweens on the second and
		// third, so each step replays the highlight from its start. Nothing is rewound if any
		// frame is missing.
		if (m_BoxSprit && m_BoxSprit_2 && m_BoxSprit_3)
		{
			TweenAlpha alpha = m_BoxSprit.GetComponent<TweenAlpha>();
			if (alpha)
			{
				alpha.ResetToBeginning();
			}

			alpha = m_BoxSprit_2.GetComponent<TweenAlpha>();
			if (alpha)
			{
				alpha.ResetToBeginning();
			}

			alpha = m_BoxSprit_3.GetComponent<TweenAlpha>();
			if (alpha)
			{
				alpha.ResetToBeginning();
			}

			TweenScale scale = m_BoxSprit_2.GetComponent<TweenScale>();
			if (scale)
			{
				scale.ResetToBeginning();
			}

			scale = m_BoxSprit_3.GetComponent<TweenScale>();
			if (scale)
			{
				scale.ResetToBeginning();
			}
		}
	}
}
