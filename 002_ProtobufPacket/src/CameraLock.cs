/*
 * Makes the GameObject it is attached to follow a target every frame. Start caches both
 * Transforms, and Update copies the target's position plus the three per-axis offsets onto this
 * object, so nothing moves if no target was assigned before Start.
 */
using UnityEngine;

public class CameraLock : MonoBehaviour
{
	private Transform m_CameraTransform;
    public GameObject m_TargetObj;
    private Transform m_TargetTransform;

    public float m_fXOffset;
    public float m_fYOffset = 2.0f;
    public float m_fZOffset = 1.0f;

	// Use this for initialization
	void Start ()
	{
        if( null != m_TargetObj )
        {
            m_TargetTransform = m_TargetObj.transform;
        }

        m_CameraTransform = gameObject.transform;
	}
	
	// Update is called once per frame
	void Update ()
	{
        if (null != m_TargetTransform && null != m_CameraTransform)
        {
            Vector3 vecNewPos = m_TargetTransform.position;
            vecNewPos.x += m_fXOffset;
            vecNewPos.y += m_fYOffset;
            vecNewPos.z += m_fZOffset;

            m_CameraTransform.position = vecNewPos;
        }
	}
}
