/*
 * Keeps a head board (name, title or damage board) placed over a bound object and turned to face
 * the active camera. InitHeightRefix fills a three-slot array of height offsets from the bound
 * object's character, mount or table data. LateUpdate then moves the board to the bound object's
 * position plus the sum of those offsets, and re-aims it every frame. FixedUpdate derives a draw
 * depth from the squared distance to the camera and pushes it to whichever head-info components
 * sit on the same object. The camera is picked in this order: the cutscene camera, then the skill
 * camera for damage boards while skill projection is active, then Camera.main.
 */
using Games.GlobeDefine;
using UnityEngine;

public class BillBoard : MonoBehaviour
{
    private GameObject m_BindObj;
    private Transform m_BillBoardTransform;
    private Transform m_BindObjTrans; //m_BindObj的Transform 缓存，提高效率
    private Obj_ZombiePlayer m_CacheZombiePlayer = null;
    private Transform m_MainCameraTransform;
    private PlayerHeadInfoLogic m_PlayerHeadInfo;
    private NpcHeadInfoLogic m_NpcHeadInfo;
    private FellowHeadInfoLogic m_FellowHeadInfo;
    private bool m_bIsDamageBord = false;
    /// <summary>
    /// One slot per NameBoardRefixType value, cast to int. SetHeightRefix ignores any type outside
    /// 0..2, and GetFinalPosRefix adds up all three slots.
    /// </summary>
    private float[] m_DeltaHeightRefix = new float[3];

    public GameObject BindObj
    {
        get
        {
            return m_BindObj;
        }
        set
        {
            m_BindObj = value;
        }
    }

    /// <summary>
    /// The getter resolves the camera only while the cache is null, so a camera switch is not
    /// picked up until the cache is cleared, set, or refreshed in OnEnable.
    /// </summary>
    public Transform MainCameraTransform
    {
        get
        {
            if (m_MainCameraTransform == null)
            {
                  UpdateMainCameraTransform();
            }
            return m_MainCameraTransform;
        }

        set
        {
            m_MainCameraTransform = value;
        }
    }

    public bool IsDamageBord
    {
        get
        {
            return m_bIsDamageBord;
        }
    }

    /// <summary>
    /// If there is no active scene, or none of the cameras exist, the cached transform is left as
    /// it was.
    /// </summary>
    private void UpdateMainCameraTransform()
    {
        if (GameManager.CurActiveScene != null)
        {
            
            if (GameManager.CurActiveScene.CutsceneCamera == null)
            {
                // The skill camera is used only by damage boards, and only while the skill
                // projection controller's object is active in the hierarchy.
                if(m_bIsDamageBord
                && SkillProjectionController.Instance() != null
                && SkillCameraLogic.Instance() != null
                && SkillProjectionController.Instance().gameObject.activeInHierarchy)
                {
                    m_MainCameraTransform = SkillCameraLogic.Instance().CameraTransform;
                }
                else if(Camera.main != null)
                {
                    m_MainCameraTransform = Camera.main.transform;
                }
            }
            else
            {
                m_MainCameraTransform = GameManager.CurActiveScene.CutsceneCamera.transform;
            }
        }
    }

    private void OnEnable()
    {
        // This must run before the first MainCameraTransform read, because the camera choice
        // depends on whether this is a damage board.
        m_bIsDamageBord = gameObject.GetComponent<DamageBoardLogic>() != null;

        if (MainCameraTransform == null)
            return;


        if (null == m_BillBoardTransform)
        {
            m_BillBoardTransform = transform; //缓存根对象 提高效率
        }

        // The rotation is reset so that the LookAt below starts from a known pose.
        m_BillBoardTransform.rotation = Quaternion.identity;

        // The camera is re-resolved on every enable, because the getter alone keeps a stale camera
        // once one has been cached.
        UpdateMainCameraTransform();
        if (null == MainCameraTransform)
            return;

        // Passing the camera's up vector to LookAt keeps the board's up axis aligned with the
        // screen's up axis, so text does not roll.
        Vector3 dir = MainCameraTransform.rotation * Vector3.up;//计算相机的上方向

        //让根节点一直冲着相机的后方向（反转方向Z） 
        m_BillBoardTransform.LookAt(m_BillBoardTransform.position + MainCameraTransform.rotation * Vector3.back, dir);


        // The 180 degree turn about the board's own up axis makes its forward axis match the
        // camera's forward axis. Damage boards shown through the skill camera skip this turn.
        bool bReverseRotation = true;
        if (m_bIsDamageBord
                && SkillProjectionController.Instance() != null
                && SkillProjectionController.Instance().gameObject.activeInHierarchy)
        {
            bReverseRotation = false;
        }

        if (bReverseRotation)
        {
            m_BillBoardTransform.Rotate(Vector3.up * 180);
        }

        // These components are cached for FixedUpdate and GetSelectPyramidPosRefix. Any of them
        // may be null.
        m_PlayerHeadInfo = gameObject.GetComponent<PlayerHeadInfoLogic>();
        m_NpcHeadInfo = gameObject.GetComponent<NpcHeadInfoLogic>();
        m_FellowHeadInfo = gameObject.GetComponent<FellowHeadInfoLogic>();
    }

    /// <summary>
    /// Does nothing while BindObj is null. The Skill slot is always reset to 0. The Normal and
    /// Mount slots are written only when the bound object has an Obj_Char component; otherwise they
    /// keep their old values.
    /// </summary>
    public void InitHeightRefix()
    {
        if (m_BindObj != null)
        {
            // The transform is cached so that LateUpdate does not fetch it every frame.
            m_BindObjTrans = m_BindObj.transform;
            SetHeightRefix(NameBoardRefixType.Skill, 0f);

            m_CacheZombiePlayer = m_BindObj.GetComponent<Obj_ZombiePlayer>();
            Games.LogicObj.Obj_Char aChar = m_BindObj.GetComponent<Games.LogicObj.Obj_Char>();
            if (aChar != null)
            {
                SetHeightRefix(NameBoardRefixType.Normal, aChar.NameDeltaHeight);
                if (aChar.IsPlayer())
                {
                    Games.LogicObj.Obj_Player player = aChar as Games.LogicObj.Obj_Player;
                    if (player != null)
                    {
                        // For a player, the Mount slot takes the height of the mount it currently
                        // rides.
                        SetHeightRefix(NameBoardRefixType.Mount, player.GetCurMountNameBoardHeight());
                    }
                }
                else if (aChar.IsNpc())
                {
                    float charHeight = 0f;
                    // For an NPC, the height comes from two table lookups: the NPC's mount row
                    // gives a CharMount id, and index 0 of that row's head-info heights is used.
                    // If either lookup fails, the Mount slot becomes 0.
                    Games.Table.Tab_NpcAttrMount npcMount = Games.Table.TableManager.GetNpcAttrMountByID(aChar.RoleBaseID, 0);
                    if (npcMount != null)
                    {
                        int shangmaCharMountId = npcMount.CharMountId;
                        Games.Table.Tab_CharMount charMount = Games.Table.TableManager.GetCharMountByID(shangmaCharMountId, 0);
                        if (charMount != null)
                        {
                            charHeight = charMount.GetHeadInfoAddHeightbyIndex(0);
                            if (aChar.ObjCollider != null)
                            {
                                // The collider centre is raised by the same height, so picking the
                                // NPC matches its mounted position.
                                aChar.ObjCollider.center = new Vector3(0, charHeight, 0);
                            }
                        }
                    }

                    SetHeightRefix(NameBoardRefixType.Mount, charHeight);
                }
                else
                {
                    SetHeightRefix(NameBoardRefixType.Mount, 0f);
                }
            }
        }
    }

    /// <summary>
    /// Scales the player head board with camera distance, and only while the active camera is
    /// Camera.main. The distance uses local positions and is truncated to an int. For example, nDis
    /// 15 gives (35 + 30) / 35 ≈ 1.86. nDis 0 gives 20 / 35 ≈ 0.57. nDis 30 gives 110 / 35 ≈ 3.14,
    /// which is capped at 3.
    /// </summary>
    private void UpdateHeadScale()
    {
        if (m_BindObj != null)
        {
            // Zombie players scale only when they are mercenaries. Objects without
            // Obj_ZombiePlayer always scale.
            if (m_CacheZombiePlayer == null || m_CacheZombiePlayer.IsMercenary())
            {
                if (Camera.main != null && MainCameraTransform == Camera.main.transform)
                {
                    float dis = Mathf.Pow(m_BillBoardTransform.localPosition.x - MainCameraTransform.localPosition.x, 2) +
                                             Mathf.Pow(m_BillBoardTransform.localPosition.y - MainCameraTransform.localPosition.y, 2) +
                                             Mathf.Pow(m_BillBoardTransform.localPosition.z - MainCameraTransform.localPosition.z, 2);

                    int nDis = (int)Mathf.Sqrt(dis);

                    float HeadScale = Mathf.Max(0.001f, (35 + (nDis - 5) * 3) / 35f);
                    HeadScale = Mathf.Min(HeadScale, 3);

                    m_PlayerHeadInfo.UpdateScale(HeadScale);
                }
            }
        }
    }
	
	private void LateUpdate ()
	{
        // 更新根节点坐标
        if (null != m_BindObj && null == m_BindObjTrans)
        {
            m_BindObjTrans = m_BindObj.transform;
        }
        // The implicit bool test on m_BindObj also fails for a destroyed Unity object.
        // m_BillBoardTransform is set only in OnEnable after a camera was found; until then the
        // board does not follow.
        if (m_BindObj && null != m_BillBoardTransform && null != m_BindObjTrans)
        {
            m_BillBoardTransform.position = m_BindObjTrans.position;
            // The summed offsets move the board along world Y only.
            m_BillBoardTransform.position += GetFinalPosRefix();
        }

        // 更新根节点姿态
        if (m_BillBoardTransform != null && null != MainCameraTransform)
        {
            Vector3 dir = MainCameraTransform.rotation * Vector3.up;//计算相机的上方向

            //让根节点一直冲着相机的后方向（反转方向Z） 
            m_BillBoardTransform.LookAt(m_BillBoardTransform.position + MainCameraTransform.rotation * Vector3.back, dir);


            // This repeats the OnEnable orientation rule each frame, so damage boards flip between
            // the two facings as skill projection turns on or off.
            bool bReverseRotation = true;
            if (m_bIsDamageBord
                    && SkillProjectionController.Instance() != null
                    && SkillProjectionController.Instance().gameObject.activeInHierarchy)
            {
                bReverseRotation = false;
            }

            if (bReverseRotation)
            {
                m_BillBoardTransform.Rotate(Vector3.up * 180);
            }
        }
	}

    /// <summary>
    /// The depth is 9999999 minus the truncated squared local distance, so nearer boards get larger
    /// values. For example, a squared distance of 100 gives 9999899.
    /// </summary>
    private void FixedUpdate()
    {
        if (null == m_BillBoardTransform)
            return;

        if (MainCameraTransform == null)
            return;

        float dis = Mathf.Pow(m_BillBoardTransform.localPosition.x - MainCameraTransform.localPosition.x, 2) +
                                Mathf.Pow(m_BillBoardTransform.localPosition.y - MainCameraTransform.localPosition.y, 2) +
                                Mathf.Pow(m_BillBoardTransform.localPosition.z - MainCameraTransform.localPosition.z, 2);

        if (null != m_PlayerHeadInfo)
        {
            m_PlayerHeadInfo.UpdateDepth(9999999 - (int)dis);
        }

        if (null != m_NpcHeadInfo)
        {
            m_NpcHeadInfo.UpdateDepth(9999999 - (int)dis);
        }

        if (null != m_FellowHeadInfo)
        {
            m_FellowHeadInfo.UpdateDepth(9999999 - (int)dis);
        }
    }

    /// <summary>
    /// An out-of-range type is ignored silently, leaving the array unchanged.
    /// </summary>
    public void SetHeightRefix(Games.GlobeDefine.NameBoardRefixType type, float height)
    {
        if ((int)type < 0 || (int)type >= m_DeltaHeightRefix.Length)
        {
            return;
        }

        m_DeltaHeightRefix[(int)type] = height;
    }

    /// <summary>
    /// The three slots are added directly. For example, Normal 2.0, Mount 0.5 and Skill 0 give an
    /// offset of (0, 2.5, 0).
    /// </summary>
    public Vector3 GetFinalPosRefix()
    {
        float finalHeightRefix = 0f;
        for (int i = 0; i < m_DeltaHeightRefix.Length; ++i)
        {
            finalHeightRefix += m_DeltaHeightRefix[i];
        }

        return new Vector3(0, finalHeightRefix, 0);
    }

    /// <summary>
    /// Returns the upward offset for a selection marker above the board. It checks the player head
    /// info first, then the NPC head info, then the fellow head info. Taller offsets are used when
    /// the board shows more rows.
    /// </summary>
    public Vector3 GetSelectPyramidPosRefix()
    {
        if (m_PlayerHeadInfo != null)
        {
            // NGUIText.StripSymbols removes NGUI markup first, so a title made only of colour tags
            // counts as empty.
            if (!string.IsNullOrEmpty(NGUIText.StripSymbols(m_PlayerHeadInfo.m_TitleLabel.text)))
            {
                return Vector3.up * 1.0f;
            }
            else
            {
                return Vector3.up * 0.7f;
            }
        }
        else if (m_NpcHeadInfo != null)
        {
            // An NPC showing a mission flag that has a sprite name, or showing the combat sprite,
            // gets the tallest offset, 2.0.
            if ((m_NpcHeadInfo.m_MisFlagSprite.gameObject.activeSelf && !string.IsNullOrEmpty(m_NpcHeadInfo.m_MisFlagSprite.spriteName))
                || m_NpcHeadInfo.m_ShowCombatSprite.gameObject.activeSelf)
            {
                return Vector3.up * 2.0f;
            }
            else if (!string.IsNullOrEmpty(NGUIText.StripSymbols(m_NpcHeadInfo.m_TitleLabel.text)))
            {
                return Vector3.up * 1.0f;
            }
            else
            {
                return Vector3.up * 0.7f;
            }
        }
        else if (m_FellowHeadInfo != null)
        {
            return Vector3.up * 0.7f;
        }

        // With no head-info component on the object, no offset is applied.
        return Vector3.zero;
    }
}
