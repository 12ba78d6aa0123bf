using UnityEngine;
using Games.LogicObj;

/// <summary>
/// Moves the main player by stick or keys: HorizonRaw / VerticalRaw are the two axes, read relative
/// to the camera (up on the stick walks away from the camera). While an axis is held the player
/// keeps walking a short step ahead in that direction.
/// </summary>
public class ThirdPersonController : MonoBehaviour
{
    private const float STEP_DISTANCE = 1.0f;   // how far ahead the walk target is set
    private const float DEAD_ZONE = 0.1f;

    private float m_fHorizonRaw = 0.0f;
    private float m_fVerticalRaw = 0.0f;
    private bool m_bMovingByAxis = false;

    public float HorizonRaw
    {
        get { return m_fHorizonRaw; }
        set { m_fHorizonRaw = value; }
    }

    public float VerticalRaw
    {
        get { return m_fVerticalRaw; }
        set { m_fVerticalRaw = value; }
    }

    void Update()
    {
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer || mainPlayer.gameObject != gameObject)
        {
            return;
        }

        Vector3 dir = new Vector3(m_fHorizonRaw, 0.0f, m_fVerticalRaw);
        if (dir.magnitude < DEAD_ZONE)
        {
            if (m_bMovingByAxis)
            {
                m_bMovingByAxis = false;
                mainPlayer.StopMove();
            }
            return;
        }

        Transform cameraTrans = (null != Camera.main) ? Camera.main.transform : null;
        if (null != cameraTrans)
        {
            Vector3 forward = cameraTrans.forward;
            forward.y = 0.0f;
            forward.Normalize();
            Vector3 right = new Vector3(forward.z, 0.0f, -forward.x);
            dir = forward * m_fVerticalRaw + right * m_fHorizonRaw;
        }
        dir.Normalize();

        m_bMovingByAxis = true;
        mainPlayer.MoveTo(mainPlayer.Position + dir * STEP_DISTANCE, null, 0.1f);
    }
}
