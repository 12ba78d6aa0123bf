/*
 * Turns a single touch on the scene into a player action. Each frame Update first runs the
 * power-saving idle logic. It then discards touches that began on UI and taps that come during a
 * cutscene, over UI or during a camera drag, and raycasts from the main camera against a fixed
 * layer mask. Depending on what the ray hits, it moves the main player to a ground point, selects
 * or approaches a character, picks up an item, gathers a collectable, or passes the object's name
 * to SceneInteract. A static instance and a static idle countdown are shared with other code; the
 * instance is set in Awake and cleared in OnDestroy.
 */
using UnityEngine;
using System;

public class ProcessInput : MonoBehaviour
{
    public enum MOUSE_BUTTON
    {
        MOUSE_BUTTON_LEFT = 0,
        MOUSE_BUTTON_RIGHT = 1,
        MOUSE_BUTTON_MIDDLE = 2,
    };
    /// <summary>
    /// Refreshed by UpdateMouseDBClick before the touch logic runs. When true, a click on a
    /// character or collectable also walks the player there.
    /// </summary>
    private bool m_bIsMouseDBClick;

    private static ProcessInput m_Instance = null;
    /// <summary>
    /// Returns the instance whose Awake ran last, or null after OnDestroy, so callers must check
    /// for null.
    /// </summary>
    public static ProcessInput Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Root of the scene hierarchy: a hit counts as a ground click only when its collider is a
    /// descendant of this. If it is null, every raycast hit returns early.
    /// </summary>
    private Transform m_SceneObject;

    /// <summary>
    /// Only colliders on layers whose bits are set in this value can be hit by the click raycast.
    /// </summary>
    private static LayerMask m_processInputMask = 30720;

    // 玩家无操作一段时间后进入省电模式
    public static float m_fLastClickTime = 120.0f;

    /// <summary>
    /// Finger ID of a touch that began over UI, or -100 when none is pending. The next Ended phase
    /// clears it and is swallowed, so lifting a finger that was pressed on UI does not act on the
    /// scene.
    /// </summary>
    private int m_PressTouchID = -100;

    /// <summary>
    /// Registers the singleton and looks up the scene root by name once. If that object is not
    /// present yet, m_SceneObject stays null and scene clicks are ignored.
    /// </summary>
    void Awake()
    {
        m_Instance = this;

        GameObject objScene = GameObject.Find("Scene");
        if (null != objScene)
        {
            m_SceneObject = objScene.transform;
        }
    }

	// Update is called once per frame
	void Update () 
    {
        // Nothing is processed, including the idle countdown, until a main player exists.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // In power-saving mode only a touch release is looked for, to wake up; all other input for
        // this frame is dropped.
        if (Display.bSafePowerMode == true)
        {
            UpdateWithPowerSafeMode();
            return;
        }
        else
        {
            UpdateWithOutPowerSafeMode();
        }

        UpdateMouseDBClick();

        Vector3 pos3 = new Vector3();

        // 进入移动逻辑
        if (Input.touchCount == 1)
        {
            // Only exactly one touch is handled; zero or several touches return. A Began phase
            // only records a UI press and returns, and any phase except Ended returns, so a tap
            // acts on release at the release position.
            pos3 = Input.GetTouch(0).position;
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                // A new UI press is recorded only while no other one is pending; a press that does
                // not hit UI records nothing.
                if (m_PressTouchID == -100)
                {
					// 按下的瞬间射线检测，按下的是摇杆的情况不处理
					if(	UICamera.Raycast(pos3) == true) //UI被选中了
					{
						// 记录按下的ID
						m_PressTouchID = Input.GetTouch(0).fingerId;
					}
                }
                return;
            }
			// 抬起时如果是在UI上按下的，就要把UI对应的标记去掉，不处理点击
			else if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				// The stored finger ID is not compared here: any single ending touch while a UI
				// press is pending clears the marker and consumes the tap.
				if (m_PressTouchID != -100)
				{
					m_PressTouchID = -100;
					return ;
				}
			}
            else
            {
                return;
            }              
        }
        else
        {
            return;
        }

        // From here on the touch is a release that is not tied to a UI press. It is still dropped
        // during a cutscene, over UI, or while the camera is being dragged.
        if (ObjManager.MainPlayer.InCutscene)
        {
            return;
        }

        // 检查触屏位置是否命名UI
        if (UICamera.Raycast(pos3) == true)
        {
            return;
        }

        if (null != ObjManager.MainPlayer.CameraController && ObjManager.MainPlayer.CameraController.IsDraging())
        {
            return;
        }

        if (null == Camera.main)
        {
            return;
        }

        // The ray reaches at most 500 units and tests only the masked layers. The hit collider is
        // checked in this order: scene ground, character, PickItem, Obj_Collect, Obj_DropItem,
        // then any other object.
        Ray ray = Camera.main.ScreenPointToRay(pos3);
        RaycastHit hitInfo;

        if (Physics.Raycast(ray, out hitInfo, 500, m_processInputMask))
        {
            if (null == hitInfo.collider || null == hitInfo.collider.gameObject || null == m_SceneObject)
            {
                return;
            }

            // 点在场景中
            if (hitInfo.collider.gameObject.transform.IsChildOf(m_SceneObject))
            {
                // A release that ends a camera drag or pinch is consumed here and resets that
                // static flag, so the gesture does not also move the player. If both flags are
                // set, the pinch flag survives and also consumes the next tap.
                if (CameraController.IsEverDraged)
                {
                    CameraController.IsEverDraged = false;
                    return;
                }
                if (CameraController.IsEverPinched)
                {
                    CameraController.IsEverPinched = false;
                    return;
                }

                // Ground points more than 5 units above or below the player are ignored. For
                // example, a hit at y=12 with the player at y=6 differs by 6 and is rejected.
                if (Math.Abs(hitInfo.point.y - ObjManager.MainPlayer.gameObject.transform.position.y) > 5)
                {
                    return;
                }

                // Moving needs both the player's move permission and the screen-move preference
                // equal to 1. Auto combat and collecting are interrupted first, and the
                // moving-circle marker is placed at the target point.
                if (ObjManager.MainPlayer.IsCanOperate_Move() && PlayerPreferenceData.SystemScreenMove == 1)
                {
                    ObjManager.MainPlayer.BreakAutoCombatState();
                    ObjManager.MainPlayer.BreakCollect();
                    ObjManager.MainPlayer.MoveTo(hitInfo.point, null, 0.5f, false);
                    if (GameManager.CurActiveScene != null)
                    {
                        GameManager.CurActiveScene.ActiveMovingCircle(hitInfo.point);
                    }
                }
                else
                {
                    // When movement is refused, a notice appears only if the player has this
                    // impact, and the text key depends on the running scene ID.
                    if (ObjManager.MainPlayer.IsHaveImpact(680000)) //无限悬赏
                    {
                        // 青云峰悬赏提示
                        if (GameManager.RunningScene == 703)
                        {
                            Utils.CentreNotice("#{7372}",false);
                        }
                        else
                        {
                            // 世界场景悬赏提示
                            Utils.CentreNotice("#{7611}", false);
                        }
                    }
                }
            }
            else if (hitInfo.collider.gameObject.GetComponent<Games.LogicObj.Obj_Char>() != null)
            {
                // 如果是NPC的话
                Games.LogicObj.Obj_Char objNpc = hitInfo.collider.gameObject.GetComponent<Games.LogicObj.Obj_Char>();
                // NPCs that the client may not select, and fellows, ignore the click entirely.
                if (objNpc!= null && objNpc .IsNpc () )
                {
                    Games.LogicObj.Obj_NPC objNpcDetail = objNpc as Games.LogicObj.Obj_NPC;
                    
                    if(objNpcDetail != null && !objNpcDetail.CanBeSeleByClient)
                    {
                        return;
                    }
                }
                // 如果是佣兵
                if (objNpc != null && objNpc.IsFellow())
                {
                    // 佣兵不响应点击
                    return;
                }

                // A double click walks to the character, faces it and selects it, but does nothing
                // if movement is not allowed. A single click only selects the character and shows
                // the selection circle, without moving.
                if (m_bIsMouseDBClick == true)
                {
                    if (ObjManager.MainPlayer.IsCanOperate_Move())
                    {
                        ObjManager.MainPlayer.BreakAutoCombatState();
                        ObjManager.MainPlayer.BreakCollect();
                        ObjManager.MainPlayer.MoveTo(hitInfo.collider.gameObject.transform.position, hitInfo.collider.gameObject, 1.0f, false);
                        ObjManager.MainPlayer.FaceTo(hitInfo.collider.transform.position);

                        ObjManager.MainPlayer.OnSelectTarget(hitInfo.collider.gameObject, true);
                    }
                }
                else
                {
                    ObjManager.MainPlayer.OnSelectTarget(hitInfo.collider.gameObject, true);
                    if (GameManager.CurActiveScene != null)
                    {
                        GameManager.CurActiveScene.ActiveSelectCircle(hitInfo.collider.gameObject);
                    }
                }
            }
            else if (hitInfo.collider.gameObject.GetComponent<PickItem>() != null)
            {
                // 判断是不是现场拾取物
                PickItem objSceLoot = hitInfo.collider.gameObject.GetComponent<PickItem>();
                // Scene pick items are picked up at once, with no move check and no double-click
                // handling.
                if (null != objSceLoot)
                {
                    objSceLoot.PickUp();
                }
            }
            else if (hitInfo.collider.gameObject.GetComponent<Games.LogicObj.Obj_Collect>() != null)
            {
                Games.LogicObj.Obj_Collect objCollect = hitInfo.collider.gameObject.GetComponent<Games.LogicObj.Obj_Collect>();
                // Uses the same double-click pattern as characters. A single click starts
                // collecting without walking there, and a double click without move permission
                // does nothing.
                if (m_bIsMouseDBClick == true)
                {
                    if (ObjManager.MainPlayer.IsCanOperate_Move())
                    {
                        ObjManager.MainPlayer.BreakAutoCombatState();
                        ObjManager.MainPlayer.BreakCollect();
                        ObjManager.MainPlayer.MoveTo(hitInfo.collider.gameObject.transform.position, hitInfo.collider.gameObject, 1.0f, false);
                        ObjManager.MainPlayer.FaceTo(hitInfo.collider.transform.position);
                        ObjManager.MainPlayer.PickUpCollect(objCollect);
                    }
                }
                else
                {
                    ObjManager.MainPlayer.PickUpCollect(objCollect);
                }
            }
            else if (hitInfo.collider.gameObject.GetComponent<Games.LogicObj.Obj_DropItem>() != null)
            {
                // 判断是不是现场拾取物
                Games.LogicObj.Obj_DropItem objSceLoot = hitInfo.collider.gameObject.GetComponent<Games.LogicObj.Obj_DropItem>();
                if (null != objSceLoot)
                {
                    objSceLoot.PickupDropManul();
                }
            }
            else if (hitInfo.collider.gameObject != null)
            {
                if (SceneInteract.GetInstance() != null)
                {
                    SceneInteract.GetInstance().WantTrigger_ClickThing(hitInfo.collider.gameObject.name);
                }
            }
        }
	}

    void OnDestroy()
    {
        m_Instance = null;
    }


    /// <summary>
    /// Reads Unity's Event.current. When there is no current event the flag keeps its previous
    /// value; otherwise it becomes true only for a mouse-down whose click count is exactly 2, and
    /// false for every other event.
    /// </summary>
    void UpdateMouseDBClick()
    {
        Event current = Event.current;

        if (current == null)
        {
            return;
        }

        if (current.isMouse == true && current.type == EventType.MouseDown && current.clickCount == 2)
        {
            m_bIsMouseDBClick = true;
        }
        else
        {
            m_bIsMouseDBClick = false;
        }
    }

    /// <summary>
    /// Scans every touch and wakes on the first one that ends, resetting the idle countdown to 120
    /// seconds. Touches that only begin or move do not wake it.
    /// </summary>
    void UpdateWithPowerSafeMode()
    {
        int nCount = Input.touchCount;

        if (nCount > 0)
        {
            for (int i = 0; i < nCount; ++i)
            {
                if (Input.GetTouch(i).phase == TouchPhase.Ended)
                {
                    m_fLastClickTime = 120.0f;
                    Display.LeavePowerSafeMode();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Counts idle time down by Time.deltaTime, and any touch resets it to 120. When the preference
    /// is 0 the countdown freezes without resetting. Once the value drops below zero the mode is
    /// entered a single time, because the countdown stops while it is negative. Example: at 60
    /// frames per second, about 7200 frames without a touch pass before EnterPowerSafeMode.
    /// </summary>
    void UpdateWithOutPowerSafeMode()
    {
        if (PlayerPreferenceData.AutoEnterPowerSafeMode == 0)
        {
            return;
        }

        int nCount = Input.touchCount;

        if (nCount > 0)
        {
            m_fLastClickTime = 120.0f;
            return;
        }

        if (m_fLastClickTime > 0.0f)
        {
            m_fLastClickTime -= Time.deltaTime;

            if (m_fLastClickTime < 0.0f)
            {
                Display.EnterPowerSafeMode();
            }
        }
    }

    /// <summary>
    /// Return opens the chat panel, or focuses its input if the panel is already active. Escape
    /// opens the menu bar when neither it nor a pop-up is showing; otherwise it closes all pop-ups
    /// and advances any cutscene dialog or story. Escape is checked before the pop-up guard, so it
    /// still works while a pop-up is open.
    /// </summary>
    private void ProcessUserKeyboard()
    {
        if (Input.GetKeyUp(KeyCode.Return))
        {
            if (null == ChatInfoController.Instance() ||
                !ChatInfoController.Instance().gameObject.activeInHierarchy)
            {
                UIManager.ShowUI(UIInfo.ChatInfo);
            }
            else
            {
                ChatInfoController.Instance().m_ChatInput.isSelected = true;
            }
        }

        if (Input.GetKeyUp(KeyCode.Escape))
        {
            if (null == MenuBarController.Instance() && false == UIManager.IsPopUIShow())
            {
                UIManager.ShowUI(UIInfo.MenuBar);
                return;
            }
            else
            {
                if (null != UIManager.Instance())
                {
                    UIManager.Instance().CloseAllPopUI();
                }

                if (null != CutsceneDialogController.Instance())
                {
                    CutsceneDialogController.Instance().OnSkipClick();
                }

                if (null != StoryPlayerController.Instance())
                {
                    StoryPlayerController.Instance().ButtonNext();
                }
            }
        }

        if (true == UIManager.IsPopUIShow())
        {
            return;
        }

        // Key 1 always uses the basic attack. Keys 2 to 5 use skills 1 to 4 on bar 1 and skills 6
        // to 9 on bar 2, so key 3 on bar 2 calls UseSkill7, and any other bar number does nothing.
        // Back-quote switches bars.
        if (SkillBarController.Instance() != null)
        {
            if (Input.GetKeyUp(KeyCode.Keypad1) || Input.GetKeyUp(KeyCode.Alpha1))
            {
                SkillBarController.Instance().UseSkillAttack();
            }

            if (Input.GetKeyUp(KeyCode.Keypad2) || Input.GetKeyUp(KeyCode.Alpha2))
            {
                if (SkillBarController.Instance().GetCurSeleSkillBar() == 1)
                {
                    SkillBarController.Instance().UseSkill1();
                }
                else if (SkillBarController.Instance().GetCurSeleSkillBar() == 2)
                {
                    SkillBarController.Instance().UseSkill6();
                }
            }

            if (Input.GetKeyUp(KeyCode.Keypad3) || Input.GetKeyUp(KeyCode.Alpha3))
            {
                if (SkillBarController.Instance().GetCurSeleSkillBar() == 1)
                {
                    SkillBarController.Instance().UseSkill2();
                }
                else if (SkillBarController.Instance().GetCurSeleSkillBar() == 2)
                {
                    SkillBarController.Instance().UseSkill7();
                }
            }

            if (Input.GetKeyUp(KeyCode.Keypad4) || Input.GetKeyUp(KeyCode.Alpha4))
            {
                if (SkillBarController.Instance().GetCurSeleSkillBar() == 1)
                {
                    SkillBarController.Instance().UseSkill3();
                }
                else if (SkillBarController.Instance().GetCurSeleSkillBar() == 2)
                {
                    SkillBarController.Instance().UseSkill8();
                }
            }

            if (Input.GetKeyUp(KeyCode.Keypad5) || Input.GetKeyUp(KeyCode.Alpha5))
            {
                if (SkillBarController.Instance().GetCurSeleSkillBar() == 1)
                {
                    SkillBarController.Instance().UseSkill4();
                }
                else if (SkillBarController.Instance().GetCurSeleSkillBar() == 2)
                {
                    SkillBarController.Instance().UseSkill9();
                }
            }

            if (Input.GetKeyUp(KeyCode.BackQuote))
            {
                SkillBarController.Instance().ClickChangeSkillBar();
            }
        }
    }	
}
