/*
 * Test controller for a character and a third-person camera. Each Update reads keys, turns the
 * input values into a camera-relative move direction and target point, steps the character toward
 * it, then shifts the camera by the character's displacement and aims it at the character. OnGUI
 * buttons set the same input values and switch the Run and Stand animations. Drag gestures orbit
 * the camera and pinch gestures change a zoom scale that UpdateCamera applies.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using Games.LogicObj;
using enVersion = Games.GlobeDefine.GameDefine_Globe.VER;
using Games;

public class TestController : MonoBehaviour 
{
 	float m_fLockCameraTimer;
 	public bool m_IsJoyMoving;
 	bool m_bIsMoving = false;
 	float m_fVerticalRaw;
 	float m_fHorizonRaw;
 	Transform m_CameraTransform;
 	public Animation m_MainPlayerAnim;
    bool m_bIsCameraResting = false;
 	bool m_bIsCameraRestOnce = false;
    Camera m_MainCamera;
    Transform m_MainCameraTransform;
    Transform m_ControllerTransform;
    bool m_bPinching = false;
    bool m_bDraging = false;
    bool m_bJustKeyBoard = false;
 	Vector3 m_vecMoveDirection = Vector3.zero;
 	/// <summary>
 	/// Eased toward 5 while moving and reset to 0 when input stops.
 	/// </summary>
 	float m_fMoveSpeed = 6.0f;
 	Vector3 m_targetPos = Vector3.zero;
 	public float m_fWalkSpeed = 5.0f;
 	public float m_fSpeedSmoothing = 10.0f;
 	public float m_fRrotateSpeed = 500.0f;
 	/////////////////////////
 	///////camera controller
 	///////////////////////
 	public float m_CameraXOffset = 4.0f;
 	public float m_CameraYOffset = 2.2f;
 	public float m_CameraZOffset = 4.0f;
 	//center pos offest by character pos;
 	public float m_CenterOffest = 1.0f;
 	public float m_CameraRotAngle = 20.0f;
    public float m_CameraResetRotAngle = 360.0f;
    public float m_CameraScaleRefix =1.6f;
    Vector3 m_CameraResetDst = Vector3.zero;
    Vector3 m_CameraStartRst = Vector3.zero;
    //about look at controller
    public float	m_RotateSpeed	    = 4.0f;
	float			m_ScaleMin		    = 0.4f;
	float			m_ScaleMax		    = 1.6f;
    float           m_OldScale          = 1.0f;
    public float	m_pinchSpeed	    = 100.0f;	// zoom speed in camera field of view
    public float	m_PinchMin		    = -10.0f;
	public float	m_PinchMax		    = 10.0f;
    Vector3         m_CameraOffset      = Vector3.zero;
    /// <summary>
    /// 99999 is a marker meaning no drag sample yet; OnDrag compares against this exact value.
    /// </summary>
    public float    m_LastDrag = 99999.0f;
    /// <summary>
    /// Starts at 1.4 while m_OldScale starts at 1.0, so the first UpdateCamera applies one zoom
    /// step.
    /// </summary>
    float            m_CameraScale = 1.4f;
    /// <summary>
    /// Static, so it is shared by every instance; it holds the character position from the last
    /// camera update.
    /// </summary>
    static Vector3 m_vecLastPos = Vector3.zero;
    public static bool bCameraTrace = false;
    public static bool IsEverDraged = false;
    public static bool IsEverPinched = false;
    public bool IsMoving{get{return m_bIsMoving;}}
	public float VerticalRaw{get{return m_fVerticalRaw;}set{m_fVerticalRaw = value;}} 
	public float HorizonRaw{get{return m_fHorizonRaw;}set{m_fHorizonRaw = value;}} 
	void Awake () 
	{
        gameObject.transform.position = new Vector3(35.0f, 31.0f, 65.0f);
        // Gives RotateTowards in UpdateSmoothedMovementDirection a starting vector.
        m_vecMoveDirection = transform.TransformDirection(Vector3.forward);
        m_targetPos = gameObject.transform.position;
        // These FingerGestures recognizers deliver the OnDrag and OnPinch callbacks below.
        gameObject.AddComponent<PinchRecognizer>();
        gameObject.AddComponent<DragRecognizer>();
        NavMeshAgent nav = gameObject.AddComponent<NavMeshAgent>();
        if (null != nav)
        {
            nav.enabled = true;
            nav.speed = m_fMoveSpeed;
            nav.radius = 0.0f;
            // Divides by scale so the height comes out near 2 world units; e.g. localScale.x 2
            // gives 1.
            nav.height = 2.0f / gameObject.transform.localScale.x;
            // Very large acceleration and angular speed let the agent reach full speed and turn
            // almost at once.
            nav.acceleration = 10000;
            nav.angularSpeed = 30000;
            nav.autoRepath = false;
            nav.autoBraking = true;
        }
        // If there is no main camera, Awake stops here, skipping the FingerGestures setup and
        // camera placement.
        if (null == m_MainCamera)
        {
            m_MainCamera = Camera.main;
            if (null == m_MainCamera)
            {
                return;
            }
        }
        if (null == m_MainCameraTransform)
        {
            m_MainCameraTransform = Camera.main.transform;
            if (null == m_MainCameraTransform)
            {
                return;
            }
        }
        if (null == m_ControllerTransform)
        {
            m_ControllerTransform = gameObject.transform;
            if (null == m_ControllerTransform)
            {
                return;
            }
        }
      
        // The prefab is loaded only when no object named FingerGestures exists, and the clone gets
        // that name so later checks find it.
        if (null == GameObject.Find("FingerGestures"))
        { 
            GameObject goFG = Resources.Load("Prefab/Logic/FingerGestures") as GameObject;
            if (null == goFG)
            {
                return;
            }
            GameObject temp = Instantiate(goFG) as GameObject;
            if (null != temp)
            {
                temp.name = "FingerGestures";  
            }
        }
        //add extra camera control 
        InitCameraController();
        // Faces the camera, which is only possible after InitCameraController has placed it.
        gameObject.transform.LookAt(Camera.main.gameObject.transform.position);
	}
 	
	/// <summary>
	/// Sets m_bIsMoving, m_vecMoveDirection and m_targetPos from the two input values; Update calls
	/// it before MoveToPosition.
	/// </summary>
	public void UpdateSmoothedMovementDirection()
	{
		m_IsJoyMoving = false;
        if (null == m_CameraTransform)
        {
		    m_CameraTransform = Camera.main.transform;
            if (null == m_CameraTransform)
            {
                return;
            }
        }
		// The 0.1 dead zone means keyboard values (±0.5) and button values (±1.5) both count as
		// moving.
		m_bIsMoving = (Mathf.Abs(m_fHorizonRaw) > 0.1) || (Mathf.Abs(m_fVerticalRaw) > 0.1);
		Vector3 characterForward = m_CameraTransform.TransformDirection(Vector3.forward);

		// Flattening stops camera pitch from tilting movement. Right is forward turned 90° about
		// Y: forward (0,0,1) gives right (1,0,0).
		characterForward.y = 0;
		characterForward = characterForward.normalized;
		Vector3 characterRight = new Vector3(characterForward.z, 0, -characterForward.x);
		Vector3 targetDirection =  m_fHorizonRaw * characterRight +  m_fVerticalRaw * characterForward;
		if (targetDirection != Vector3.zero)
		{
			// Below 90% of walk speed (4.5 with the default 5) the direction snaps to the input.
			// Otherwise it turns at most m_fRrotateSpeed degrees per second, e.g. 500 × 0.02 s =
			// 10° per frame.
			if (m_fMoveSpeed < m_fWalkSpeed * 0.9)
			{
				m_vecMoveDirection = targetDirection.normalized;
			}
			else
			{
				m_vecMoveDirection = Vector3.RotateTowards(m_vecMoveDirection,
				                                           targetDirection,
				                                           m_fRrotateSpeed * Mathf.Deg2Rad * Time.deltaTime,
				                             1000);
				m_vecMoveDirection = m_vecMoveDirection.normalized; 
			}
		}
       
		float multiplier =  m_fSpeedSmoothing * Time.deltaTime;
        float fSpeed = 0.0f;

		if (m_bIsMoving)
		{
            m_IsJoyMoving = true;
            fSpeed = 5.0f;
			// Speed closes the fraction m_fSpeedSmoothing × deltaTime of the gap to 5 each frame
			// (10 × 0.02 = 0.2). The target lies ten frames' steps ahead: speed 5 at 0.02 s gives
			// 0.1 per frame, so the target is 1 unit away.
			m_fMoveSpeed = Mathf.Lerp(m_fMoveSpeed,fSpeed,multiplier);
			Vector3 newPos = m_vecMoveDirection * m_fMoveSpeed;
			newPos *= Time.deltaTime;
			Vector3 tarmovepos = gameObject.transform.position + newPos* 10.0f;
			m_targetPos = tarmovepos;
		}
		else
		{
			fSpeed = 0.0f;
			// Zeroing the speed makes the next start snap straight to the new direction.
			m_fMoveSpeed = 0.0f;
		}


  }
	/// <summary>
	/// Moves the transform directly at 5 units per second toward the target, without the
	/// NavMeshAgent. Within 0.1 units it pins the target to the current position and stops.
	/// </summary>
	void MoveToPosition(Vector3 targetPos)
	{
		//set character look at
		gameObject.transform.LookAt(targetPos);
		float fDistance = Vector3.Distance(targetPos, gameObject.transform.position);
		if (fDistance < 0.1f)
		{
			m_targetPos = gameObject.transform.position;
			return;
		}
        Vector3 destPos = targetPos - gameObject.transform.position;
        destPos = destPos.normalized;
		destPos *= 5.0f;
        destPos *= Time.deltaTime;
		Vector3 newPos = gameObject.transform.position + destPos;
        gameObject.transform.position = newPos;
	}
    public Transform MainCameraTransform {get{return m_MainCameraTransform;} set{m_MainCameraTransform = value;}}

    public void InitCameraController()
    {
         if (null == m_MainCameraTransform || null == m_ControllerTransform)
        {
            return;
        }
        // The camera aims 1 unit above the character, and its default offset is (4, 3.2, 4).
        Vector3 centerpos = m_ControllerTransform.position;
        centerpos.y += m_CenterOffest;
        // Resetting the last position makes the next UpdateCamera delta zero, so the camera is not
        // shifted twice.
        m_vecLastPos = m_ControllerTransform.position;
        m_OldScale = 1.0f;
        Vector3 offest = Vector3.zero;
        offest.x += m_CameraXOffset;
        offest.y +=  m_CameraYOffset + m_CenterOffest;
        offest.z += m_CameraZOffset;
        m_MainCameraTransform.position = m_ControllerTransform.position + offest;
        m_MainCameraTransform.LookAt(centerpos);
    }
    /// <summary>
    /// Order matters: input, then direction and target, then the move, then the camera, so the
    /// camera follows this frame's displacement.
    /// </summary>
    void Update()
    {
		UpdateKeyBoardInput();
		UpdateSmoothedMovementDirection();
        //updata character position
        if (m_bIsMoving)
        {
            MoveToPosition(m_targetPos);
        }
		//updata Camera
		UpdateCamera();
	}
	
	//if no mouse then this is for control the character move
	void OnGUI()
	{
        // RepeatButton is true while held. Buttons are Screen.height/8 pixels square; at 800 px
        // the forward button sits at (120, 540) and the back button at (120, 690).
        if (GUI.RepeatButton(new Rect(20 + Screen.height / 8,
                                      Screen.height - (60 + Screen.height / 4), Screen.height / 8, Screen.height / 8), "前"))
        {
            
            m_fVerticalRaw = 1.5f;
        }
        else if (GUI.RepeatButton(new Rect(20 + Screen.height / 8,
                                      Screen.height - (10 + Screen.height / 8), Screen.height / 8, Screen.height / 8), "后"))
        {
            m_fVerticalRaw = -1.5f;
            
        }
        else if (Mathf.Abs(m_fVerticalRaw) > 1.0f)
        {
            
            m_fVerticalRaw = 0.0f;
        }
        if (GUI.RepeatButton(new Rect(20,
                                      Screen.height - (60 + Screen.height / 8), Screen.height / 8, Screen.height / 8), "左"))
        {
            m_fHorizonRaw = -1.5f;
            
        }
        else if (GUI.RepeatButton(new Rect(20 + Screen.height/4,
                                      Screen.height - (60 + Screen.height / 8), Screen.height / 8, Screen.height / 8), "右"))
        {
            
            m_fHorizonRaw = 1.5f;
        }
        else if (Mathf.Abs(m_fHorizonRaw) > 1.0f)
        {
            m_fHorizonRaw = 0.0f;
        }
		if (m_bIsMoving)
		{
			// Run is started only if it is not already playing, while Stand is played on every
			// OnGUI call when idle.
			if (!m_MainPlayerAnim.IsPlaying("Run"))
			{
                m_MainPlayerAnim.Play("Run");
			}

		}
		else
		{
				m_MainPlayerAnim.Play("Stand");
		}
     }
	
	//使用键盘触发移动和面朝方向.
	void UpdateKeyBoardInput()
	{
		// Key presses set ±0.5 once; releasing either key of a pair zeroes that axis.
		if (Input.GetKeyDown(KeyCode.W))
		{
			m_fVerticalRaw = 0.5f;
		}
		else if(Input.GetKeyDown(KeyCode.S))
		{
			m_fVerticalRaw = -0.5f;
		}
		if (Input.GetKeyDown(KeyCode.A))
		{
			m_fHorizonRaw = -0.5f;
		}
		else if(Input.GetKeyDown(KeyCode.D))
		{
			m_fHorizonRaw = 0.5f;
		}

		if (Input.GetKeyUp(KeyCode.W)||Input.GetKeyUp(KeyCode.S))
		{
			m_fVerticalRaw = 0.0f;
		}
		if (Input.GetKeyUp(KeyCode.A)||Input.GetKeyUp(KeyCode.D))
		{
			m_fHorizonRaw = 0.0f;
		}
		
		if (Input.GetKey(KeyCode.Z))
		{
			
			Vector3 pos = gameObject.transform.position;
			pos.y += 0.2f;
			gameObject.transform.position = pos;
			// Moving the target with the character stops MoveToPosition from pulling it back to
			// the old height.
			m_targetPos = pos;
		}
		if (Input.GetKey(KeyCode.X))
		{
			
			Vector3 pos = gameObject.transform.position;
			pos.y -= 0.2f;
			gameObject.transform.position = pos;
			m_targetPos = pos;
		}
	}

    public float GetLockCameraTimer()
    {
        return m_fLockCameraTimer;
    }
	//缩放
	public bool IsPinching()
	{
		return m_bPinching;
	}
    public bool IsDraging()
    {

        return m_bDraging;
    }
	public void UpdateCamera()
	{
        if (null == m_MainCameraTransform || null == m_ControllerTransform)
        {
            return;
        }
        // Moves the camera by the character's displacement since the last call, keeping the offset
        // and orientation while following.
        Vector3 delta = (m_ControllerTransform.position - m_vecLastPos);
        m_vecLastPos = m_ControllerTransform.position;
        m_MainCameraTransform.position += delta;
        //temp code,这是回原始视角.
        if (m_bIsCameraResting)
        {
            Vector2 newCameraDir = new Vector2(m_MainCameraTransform.forward.x, m_MainCameraTransform.forward.z);
            Vector2 dstCameraDir = new Vector2(m_CameraResetDst.x, m_CameraResetDst.z);
            // While resetting, the camera orbits the character about Y, at most
            // m_CameraResetRotAngle degrees per second (360 × 0.02 = 7.2° per frame). With
            // m_bIsCameraRestOnce set it turns the whole remaining angle in one step. It stops
            // once within 10°.
            float nAngle = Vector2.Angle(dstCameraDir, newCameraDir);
            if (nAngle > 10.0f)
            {
                float rotangle = nAngle;
                if (!m_bIsCameraRestOnce)
                {
                    rotangle = m_CameraResetRotAngle*Time.deltaTime;
                    if (rotangle > nAngle)
                    {
                        rotangle = nAngle;
                    }
                }
                // The sign of the cross product's y picks the turning direction from the start and
                // target directions.
                if (Vector3.Cross(m_CameraResetDst, m_CameraStartRst).y >= 0)
                {
                    m_MainCameraTransform.RotateAround(m_ControllerTransform.position, new Vector3(0, 1, 0), -rotangle);
                }
                else
                {
                    m_MainCameraTransform.RotateAround(m_ControllerTransform.position, new Vector3(0, 1, 0), rotangle);
                }
                if (m_bIsCameraRestOnce)
                {
                    m_bIsCameraRestOnce = false;
                }
            }
            else
            {
                m_bIsCameraResting = false;
            }

            // Returning here skips zoom and look-at for the frame.
            return;
        }
        Vector3 centerpos = m_ControllerTransform.position;
        centerpos.y += m_CenterOffest;
        if (m_OldScale != m_CameraScale)
        {
            Vector3 offestlength = m_ControllerTransform.position - m_MainCameraTransform.position;
            offestlength.Normalize();
            // Example of the first frame: old scale 1.0 and scale 1.4 give −2 along the
            // camera-to-character direction, moving the camera 2 units away. y gains 1.6 × 0.4 =
            // 0.64.
            m_CameraOffset = offestlength * 5 * (m_OldScale - m_CameraScale);
            m_CameraOffset.y = m_CameraOffset.y + m_CameraScaleRefix * (m_CameraScale - m_OldScale);
            m_OldScale = m_CameraScale;
            m_MainCameraTransform.position =  m_MainCameraTransform.position +  m_CameraOffset;
        }
        // In keyboard-only mode the camera is translated and zoomed but not re-aimed.
        if (m_bJustKeyBoard)
        {
            return;
        }
        m_MainCameraTransform.LookAt(centerpos);
	}

    public bool JustKeyBoard { get { return m_bJustKeyBoard; } set { m_bJustKeyBoard = value; } }
    /// <summary>
    /// Drag is ignored while pinching. The sign of the x move since the last event turns the
    /// camera a fixed m_RotateSpeed degrees per event, whatever the drag size.
    /// </summary>
    void OnDrag(DragGesture gesture)
    {
        if (m_bPinching)
        {
            return;
        }
        if (ContinuousGesturePhase.Started == gesture.Phase)
        {
            m_bDraging = true;
            if (null == m_ControllerTransform)
            {
                m_ControllerTransform = gameObject.transform;
                return;
            }

        }
        else if (ContinuousGesturePhase.Updated == gesture.Phase)
        {
 
            // TotalMove is cumulative, so the step is the difference from the last sample. Totals
            // 3 then 7 give +4 and turn +m_RotateSpeed; a next total of 5 gives −2 and turns
            // −m_RotateSpeed.
            float deltadrag = gesture.TotalMove.x;
            if (99999.0f == m_LastDrag)
            {
                m_LastDrag = deltadrag;
                return;
            }
            if (deltadrag != m_LastDrag)
            {
                float curdrag = deltadrag;
                deltadrag -= m_LastDrag;
                m_LastDrag = curdrag;
            }
            else
            {
                return;
            }
            if (null != m_MainCameraTransform && null != m_ControllerTransform)
            {
                if (deltadrag > 0)
                {
                    m_MainCameraTransform.RotateAround(m_ControllerTransform.position, new Vector3(0, 1, 0), m_RotateSpeed);
                }
                else
                {
                    m_MainCameraTransform.RotateAround(m_ControllerTransform.position, new Vector3(0, 1, 0), -m_RotateSpeed);
                }
            }

        }
        else
        {
            // Any other phase ends the drag and restores the marker, so the next drag starts
            // fresh.
            m_bDraging = false;
            m_LastDrag = 99999.0f;
        }
        return;
    }

	void OnPinch(PinchGesture gesture)
	{
		if (ContinuousGesturePhase.Started == gesture.Phase)
		{
            m_bPinching = true;
			return;

		}
		if (ContinuousGesturePhase.Updated == gesture.Phase)
		{
			// The delta is clamped to [−10, 10], then scale drops by delta/100 within [0.4, 1.6].
			// E.g. delta 25 becomes 10, and scale goes from 1.4 to 1.3.
			float delta = gesture.Delta;
			
			if (delta > m_PinchMax)
			{
				delta	=	m_PinchMax;
			}
			if (delta < m_PinchMin)
			{
				delta	=	m_PinchMin;
			}
			if (m_pinchSpeed != 0)
			{
				m_CameraScale	-= (delta) / m_pinchSpeed;
				if (m_CameraScale <= m_ScaleMin)
				{
					m_CameraScale	=	m_ScaleMin;
				}
				if (m_CameraScale >= m_ScaleMax)
				{
					m_CameraScale	=	m_ScaleMax;
				}
			}

			
		}
        else
        {
            // Clearing this re-enables drag rotation, which OnDrag ignores while a pinch is
            // active.
            m_bPinching = false;
        }
		return;

	}


}
