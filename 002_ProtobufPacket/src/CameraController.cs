using System.Collections.Generic;
using UnityEngine;
using Games.Table;

/// <summary>
/// The main camera of the game scene, on the main player's object. It orbits a tracked transform
/// (the main player, or another target set by SetTrackTransform) at a fixed offset, follows it each
/// frame (UpdateCamera, driven by Obj_MainPlayer), turns around it on a drag, zooms on a pinch,
/// swings back behind it on a reset, shakes for camera rocks and plays the scene end move.
/// </summary>
public class CameraController : MonoBehaviour
{
    // orbit offset from the target, and the point looked at above its feet
    public float m_CameraXOffset = 4.0f;
    public float m_CameraYOffset = 2.2f;
    public float m_CameraZOffset = 4.0f;
    public float m_CenterOffest = 1.0f;

    public float m_RotateSpeed = 4.0f;          // degrees per drag step
    public float m_CameraResetRotAngle = 360.0f; // degrees per second while resetting
    public float m_CameraScaleRefix = 1.6f;
    public float m_pinchSpeed = 100.0f;
    public float m_PinchMin = -10.0f;
    public float m_PinchMax = 10.0f;
    private const float SCALE_MIN = 0.4f;
    private const float SCALE_MAX = 1.6f;

    // the scene end move: the camera rises and pulls back over this time
    private const float END_ANIMATION_TIME = 2.0f;
    private const float END_ANIMATION_RISE = 6.0f;
    // the scene start move: the camera comes down to its place over this time
    private const float START_ANIMATION_TIME = 1.0f;

    // a drag or a pinch has ended since the last tap; the tap that ends it must not move the player
    public static bool IsEverDraged = false;
    public static bool IsEverPinched = false;

    private static bool s_bEffectSpeedBlur = false;

    private Transform m_CameraTransform = null;
    private Transform m_PlayerTransform = null;
    private Vector3 m_vecLastPos = Vector3.zero;

    private bool m_bDraging = false;
    private bool m_bPinching = false;
    private float m_LastDrag = 99999.0f;
    private float m_CameraScale = 1.0f;
    private float m_OldScale = 1.0f;

    private bool m_bIsCameraResting = false;
    private bool m_bIsCameraRestOnce = false;
    private Vector3 m_CameraResetDst = Vector3.zero;
    private Vector3 m_CameraStartRst = Vector3.zero;

    private float m_fHeightAdjust = 0.0f;

    private bool m_bPlayingStartAnimation = false;
    private bool m_bPlayingEndAnimation = false;
    private float m_fAnimationTime = 0.0f;
    private float m_fAnimationDelay = 0.0f;
    private Vector3 m_AnimationStartPos = Vector3.zero;

    private class RockInfo
    {
        public int m_RockId;
        public Tab_CameraRock m_Tab;
        public float m_fElapse;
    }
    private List<RockInfo> m_RockList = new List<RockInfo>();
    private Vector3 m_LastRockOffset = Vector3.zero;

    public Transform CameraTransform
    {
        get
        {
            if (null == m_CameraTransform && null != Camera.main)
            {
                m_CameraTransform = Camera.main.transform;
            }
            return m_CameraTransform;
        }
    }

    public Transform PlayerTransform
    {
        get { return m_PlayerTransform; }
    }

    public static bool GetEffectSpeedBlur()
    {
        return s_bEffectSpeedBlur;
    }

    public static void SetEffectSpeedBlur(bool bEnable)
    {
        s_bEffectSpeedBlur = bEnable;
    }

    public void SetTrackTransform(Transform trackTransform)
    {
        m_PlayerTransform = trackTransform;
        InitCameraController();
    }

    /// <summary>
    /// Puts the camera at its offset from the target, looking at the point above its feet.
    /// </summary>
    public void InitCameraController()
    {
        if (null == CameraTransform || null == m_PlayerTransform)
        {
            return;
        }
        m_vecLastPos = m_PlayerTransform.position;
        m_OldScale = m_CameraScale;
        m_CameraTransform.position = m_PlayerTransform.position + DefaultOffset();
        m_CameraTransform.LookAt(LookAtPos());
    }

    private Vector3 DefaultOffset()
    {
        return new Vector3(m_CameraXOffset, m_CameraYOffset + m_CenterOffest + m_fHeightAdjust, m_CameraZOffset);
    }

    private Vector3 LookAtPos()
    {
        Vector3 centerpos = m_PlayerTransform.position;
        centerpos.y += m_CenterOffest + m_fHeightAdjust;
        return centerpos;
    }

    /// <summary>
    /// Raises (or lowers, for a negative value) the camera and its look-at point, e.g. on mounting.
    /// </summary>
    public void BeginAdjustCameraHeight(float fHeight, bool bImmediately)
    {
        m_fHeightAdjust += fHeight;
        if (null != CameraTransform)
        {
            m_CameraTransform.position += new Vector3(0, fHeight, 0);
        }
    }

    /// <summary>
    /// Swings the camera back behind the target: at once, or at m_CameraResetRotAngle degrees a
    /// second.
    /// </summary>
    public void StartCameraReset(bool bOnce)
    {
        if (null == CameraTransform || null == m_PlayerTransform)
        {
            return;
        }
        m_CameraResetDst = -DefaultOffset();
        m_CameraStartRst = m_CameraTransform.forward;
        m_bIsCameraResting = true;
        m_bIsCameraRestOnce = bOnce;
    }

    public bool IsDraging()
    {
        return m_bDraging;
    }

    public bool IsPlayingStartAnimation()
    {
        return m_bPlayingStartAnimation;
    }

    public bool IsPlayingEndAnimation()
    {
        return m_bPlayingEndAnimation;
    }

    /// <summary>
    /// Starts the camera move that ends a scene, after the delay; returns when it is over, in
    /// seconds from now.
    /// </summary>
    public float PlayEndSceneAnimation(float fDelay)
    {
        m_bPlayingEndAnimation = true;
        m_bPlayingStartAnimation = false;
        m_fAnimationTime = 0.0f;
        m_fAnimationDelay = fDelay;
        m_AnimationStartPos = (null != CameraTransform) ? m_CameraTransform.position : Vector3.zero;
        return fDelay + END_ANIMATION_TIME;
    }

    public void PlayCameraRock(int nRockId)
    {
        Tab_CameraRock rockTab = TableManager.GetCameraRockByID(nRockId, 0);
        if (null == rockTab)
        {
            return;
        }
        RockInfo info = new RockInfo();
        info.m_RockId = nRockId;
        info.m_Tab = rockTab;
        info.m_fElapse = 0.0f;
        m_RockList.Add(info);
    }

    public bool IsCameraPlayRock()
    {
        return m_RockList.Count > 0;
    }

    public void CleanUpRockInfoById(int nRockId)
    {
        m_RockList.RemoveAll(r => r.m_RockId == nRockId);
    }

    /// <summary>
    /// One frame of the camera: follow the target, then reset turn, zoom, scene moves and rocks.
    /// </summary>
    public void UpdateCamera()
    {
        if (null == CameraTransform || null == m_PlayerTransform)
        {
            return;
        }

        // take back last frame's shake before following
        m_CameraTransform.position -= m_LastRockOffset;
        m_LastRockOffset = Vector3.zero;

        Vector3 delta = m_PlayerTransform.position - m_vecLastPos;
        m_vecLastPos = m_PlayerTransform.position;
        m_CameraTransform.position += delta;

        if (m_bPlayingEndAnimation || m_bPlayingStartAnimation)
        {
            UpdateSceneAnimation();
        }
        else if (m_bIsCameraResting)
        {
            UpdateReset();
        }
        else if (m_OldScale != m_CameraScale)
        {
            Vector3 offestlength = m_PlayerTransform.position - m_CameraTransform.position;
            offestlength.Normalize();
            Vector3 cameraOffset = offestlength * 5 * (m_OldScale - m_CameraScale);
            cameraOffset.y = cameraOffset.y + m_CameraScaleRefix * (m_CameraScale - m_OldScale);
            m_OldScale = m_CameraScale;
            m_CameraTransform.position = m_CameraTransform.position + cameraOffset;
        }

        m_CameraTransform.LookAt(LookAtPos());
        UpdateRock();
    }

    private void UpdateReset()
    {
        Vector2 newCameraDir = new Vector2(m_CameraTransform.forward.x, m_CameraTransform.forward.z);
        Vector2 dstCameraDir = new Vector2(m_CameraResetDst.x, m_CameraResetDst.z);
        float nAngle = Vector2.Angle(dstCameraDir, newCameraDir);
        if (nAngle > 10.0f)
        {
            float rotangle = nAngle;
            if (!m_bIsCameraRestOnce)
            {
                rotangle = Mathf.Min(m_CameraResetRotAngle * Time.deltaTime, nAngle);
            }
            if (Vector3.Cross(m_CameraResetDst, m_CameraStartRst).y >= 0)
            {
                m_CameraTransform.RotateAround(m_PlayerTransform.position, new Vector3(0, 1, 0), -rotangle);
            }
            else
            {
                m_CameraTransform.RotateAround(m_PlayerTransform.position, new Vector3(0, 1, 0), rotangle);
            }
            m_bIsCameraRestOnce = false;
        }
        else
        {
            m_bIsCameraResting = false;
        }
    }

    private void UpdateSceneAnimation()
    {
        m_fAnimationTime += Time.deltaTime;
        if (m_bPlayingEndAnimation)
        {
            float t = Mathf.Clamp01((m_fAnimationTime - m_fAnimationDelay) / END_ANIMATION_TIME);
            Vector3 back = (m_CameraTransform.position - m_PlayerTransform.position);
            back.y = 0;
            back.Normalize();
            m_CameraTransform.position = m_AnimationStartPos + (Vector3.up * END_ANIMATION_RISE + back * END_ANIMATION_RISE) * t;
            if (m_fAnimationTime >= m_fAnimationDelay + END_ANIMATION_TIME)
            {
                m_bPlayingEndAnimation = false;
            }
        }
        else
        {
            if (m_fAnimationTime >= START_ANIMATION_TIME)
            {
                m_bPlayingStartAnimation = false;
                InitCameraController();
            }
        }
    }

    private void UpdateRock()
    {
        if (m_RockList.Count == 0)
        {
            return;
        }

        Vector3 offset = Vector3.zero;
        for (int i = m_RockList.Count - 1; i >= 0; --i)
        {
            RockInfo info = m_RockList[i];
            info.m_fElapse += Time.deltaTime;
            if (info.m_fElapse < info.m_Tab.DelayTime)
            {
                continue;
            }
            float fRockTime = info.m_fElapse - info.m_Tab.DelayTime;
            if (fRockTime > info.m_Tab.NeedRockTime)
            {
                m_RockList.RemoveAt(i);
                continue;
            }
            // a shake along the depth values of the row, fading out over the rock time
            int nDepthCount = info.m_Tab.getFieldDepthCount();
            float fDepth = (nDepthCount > 0) ? info.m_Tab.GetFieldDepthbyIndex(0) : 0.0f;
            float fFade = (info.m_Tab.NeedRockTime > 0) ? (1.0f - fRockTime / info.m_Tab.NeedRockTime) : 0.0f;
            offset += Vector3.up * Mathf.Sin(fRockTime * 60.0f) * fDepth * fFade;
        }
        m_LastRockOffset = offset;
        m_CameraTransform.position += offset;
    }

    /// <summary>
    /// A drag turns the camera around the target by a fixed step per move, ignored while pinching.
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
        }
        else if (ContinuousGesturePhase.Updated == gesture.Phase)
        {
            float deltadrag = gesture.TotalMove.x;
            if (99999.0f == m_LastDrag)
            {
                m_LastDrag = deltadrag;
                return;
            }
            if (deltadrag == m_LastDrag)
            {
                return;
            }
            deltadrag -= m_LastDrag;
            m_LastDrag = gesture.TotalMove.x;
            if (null != CameraTransform && null != m_PlayerTransform)
            {
                m_CameraTransform.RotateAround(m_PlayerTransform.position, new Vector3(0, 1, 0), deltadrag > 0 ? m_RotateSpeed : -m_RotateSpeed);
            }
        }
        else
        {
            m_bDraging = false;
            m_LastDrag = 99999.0f;
            IsEverDraged = true;
        }
    }

    /// <summary>
    /// A pinch zooms: each step is clamped and scaled, the zoom stays within its bounds.
    /// </summary>
    void OnPinch(PinchGesture gesture)
    {
        if (ContinuousGesturePhase.Started == gesture.Phase)
        {
            m_bPinching = true;
            return;
        }
        if (ContinuousGesturePhase.Updated == gesture.Phase)
        {
            float delta = Mathf.Clamp(gesture.Delta, m_PinchMin, m_PinchMax);
            if (m_pinchSpeed != 0)
            {
                m_CameraScale = Mathf.Clamp(m_CameraScale - delta / m_pinchSpeed, SCALE_MIN, SCALE_MAX);
            }
        }
        else
        {
            m_bPinching = false;
            IsEverPinched = true;
        }
    }
}
