/*
 * Spawns m_TargetCount copies of a template object under this transform and moves each along a
 * direction that the curves bend over time. OnEnable restarts two countdowns. Once the start delay
 * runs out, InitData builds the list of copies. Update then starts each copy after its own delay,
 * places it at its direction times a curve radius plus a summed offset, and turns that direction
 * for the next frame. When the lifetime countdown reaches zero the copies are destroyed. Every
 * curve is sampled at the copy's own age: time since the emitter began, minus that copy's delay.
 */
using UnityEngine;
using System.Collections.Generic;
public class OEmitter : MonoBehaviour
{
    public GameObject m_TargetObj;
    public int m_TargetCount;
    public float m_LifeTime = 1f;
    public float m_Delay;
    public float m_EmitterSpace;
    public AnimationCurve m_RadiusCurve;
    public AnimationCurve m_LongCurve;
    public AnimationCurve m_LatiCurve;
    public AnimationCurve m_XSpeed;
    public AnimationCurve m_YSpeed;
    public AnimationCurve m_ZSpeed;
    [Range(1, 200)]
    public int m_FrameRate = 60;

    public bool m_IsTangent = false;
    public E_EMTYPE EmitterType = E_EMTYPE.EET_RANDOM;

    public float m_TargetLati;

    private float m_LifeTimer;
    private float m_DelayTimer;

    private List<OData> m_OList = new List<OData>();
    /// <summary>
    /// Rebuilds the copies from scratch. Clearing first keeps a re-enable from leaving older copies
    /// behind. Each copy starts hidden at the emitter's local origin.
    /// </summary>
    void InitData()
    {
        CleanList();
        m_TargetObj.transform.localPosition = Vector3.zero;
        for (int i = 0; i < m_TargetCount; ++i)
        {
            OData tmpData = new OData();
            tmpData.obj = Instantiate(m_TargetObj, transform.position, Quaternion.identity) as GameObject;
            tmpData.obj.transform.parent = transform;
            tmpData.obj.transform.localPosition = Vector3.zero;
            tmpData.obj.transform.rotation = m_TargetObj.transform.rotation;
            tmpData.obj.SetActive(false);
            switch (EmitterType)
            {
                case E_EMTYPE.EET_RANDOM:
                    {
                        Vector3 tmpVec3 = new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), Random.Range(-1f, 1f));
                        tmpData.dir = Vector3.Normalize(tmpVec3);
                    }
                    break;
                case E_EMTYPE.EET_AVERAGE:
                    {
                        // Spreads copies evenly in longitude: with 4 copies they get 0, 90, 180
                        // and 270 degrees. The Euler rotation tilts the right vector by
                        // m_TargetLati about Z before turning it about Y.
                        float tmpLong = i * 360f / m_TargetCount;
                        Vector3 tmpVec3 = Vector3.right;
                        Quaternion tmpQt = Quaternion.Euler(0, tmpLong, m_TargetLati);
                        tmpVec3 = tmpQt * tmpVec3;
                        tmpData.dir = Vector3.Normalize(tmpVec3);

                    }
                    break;
            }


            tmpData.offset = Vector3.zero;
            tmpData.raduis = m_RadiusCurve.Evaluate(0);
            tmpData.latiSign = 1;
            // Staggers start times: with m_EmitterSpace 0.1, the fourth copy (i = 3) waits 0.3 s.
            tmpData.delay = m_EmitterSpace * i;
            m_OList.Add(tmpData);
        }


    }

    void CleanList()
    {
        for (int i = 0, imax = m_OList.Count; i < imax; ++i)
        {
            Destroy(m_OList[i].obj);
        }
        m_OList.Clear();
    }
    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Both countdowns restart on every enable. With no delay the copies are built at once;
    /// otherwise Update builds them when the delay runs out.
    /// </summary>
    void OnEnable()
    {
        m_LifeTimer = m_LifeTime;
        m_DelayTimer = m_Delay;
        if (m_Delay <= 0)
            InitData();
    }
    // Update is called once per frame
    void Update()
    {
        if (m_DelayTimer > 0)
        {
            m_DelayTimer -= Time.deltaTime;
            if (m_DelayTimer <= 0)
                InitData();
            else
                return;
        }
        for (int i = 0, imax = m_OList.Count; i < imax; ++i)
        {
            OData tmpData = m_OList[i];
            // Age is elapsed lifetime minus this copy's delay. Copies whose age is still negative
            // are skipped and stay hidden.
            if ((m_LifeTime - m_LifeTimer) - tmpData.delay < 0)
                continue;
            tmpData.obj.SetActive(true);
            Vector3 tmpPrePos = tmpData.obj.transform.position; 
            tmpData.raduis = m_RadiusCurve.Evaluate((m_LifeTime - m_LifeTimer) - tmpData.delay);
            // Curve values count per frame at m_FrameRate. Scaling by deltaTime times m_FrameRate
            // ties the movement to elapsed time rather than to the real frame rate, so 0.5 at 60
            // gives 30 units per second.
            tmpData.offset.x += m_XSpeed.Evaluate((m_LifeTime - m_LifeTimer) - tmpData.delay) * Time.deltaTime * m_FrameRate;
            tmpData.offset.y += m_YSpeed.Evaluate((m_LifeTime - m_LifeTimer) - tmpData.delay) * Time.deltaTime * m_FrameRate;
            tmpData.offset.z += m_ZSpeed.Evaluate((m_LifeTime - m_LifeTimer) - tmpData.delay) * Time.deltaTime * m_FrameRate;

            tmpData.obj.transform.localPosition = tmpData.dir * tmpData.raduis + tmpData.offset;
            if (m_IsTangent)
            {
                Vector3 tmpDir = tmpData.obj.transform.position - tmpPrePos;
                // Faces the copy toward where it was last frame, so its forward axis points back
                // along its path.
                tmpData.obj.transform.LookAt(tmpPrePos);

            }
            //find next dir
			float tmpLong = m_LongCurve.Evaluate((m_LifeTime - m_LifeTimer) - tmpData.delay) * Time.deltaTime * m_FrameRate;
			float tmpLati = m_LatiCurve.Evaluate((m_LifeTime - m_LifeTimer) - tmpData.delay) * Time.deltaTime * m_FrameRate;
			
			Vector3 tmpNewPos = tmpData.dir;
			Quaternion tmpQT;
			// Turns dir about world up by the longitude step. It then turns dir about the
			// horizontal axis perpendicular to it by the latitude step, with latiSign choosing
			// which way that tilt goes.
			tmpQT = Quaternion.AngleAxis(tmpLong, Vector3.up);
			tmpNewPos = tmpQT * tmpNewPos;
			tmpNewPos = Vector3.Normalize(tmpNewPos);

			Vector3 tmpAxis = Vector3.zero;
			tmpAxis = Vector3.Cross(tmpNewPos, Vector3.up );
			tmpQT = Quaternion.AngleAxis (tmpLati * tmpData.latiSign, tmpAxis);
			tmpNewPos = tmpQT * tmpNewPos;
			tmpNewPos = Vector3.Normalize(tmpNewPos);
			// When the turn flips the sign of x or z, latiSign is reversed, so the latitude tilt
			// runs the other way from the next frame on.
			if ((tmpData.dir.x > 0 && tmpNewPos.x < 0) ||
				(tmpData.dir.x < 0 && tmpNewPos.x > 0) ||
				(tmpData.dir.z > 0 && tmpNewPos.z < 0) ||
				(tmpData.dir.z < 0 && tmpNewPos.z > 0)){
				tmpData.latiSign = -tmpData.latiSign;
			
			}
			
            tmpData.dir = tmpNewPos;
        }
        // When the lifetime ends the copies are destroyed. The timer then stays at or below zero,
        // so this cleanup runs only once.
        if (m_LifeTimer > 0)
        {
            m_LifeTimer -= Time.deltaTime;
            if (m_LifeTimer <= 0)
            {
                CleanList();
            }
        }
    }
    public enum E_EMTYPE
    {
        EET_RANDOM = 0,
        EET_AVERAGE,

    }
    /// <summary>
    /// Per-copy state: the instance, its unit direction, the offset summed from the speed curves,
    /// the current radius, its start delay, and the sign of its latitude turn.
    /// </summary>
    private class OData
    {
        public GameObject obj;
        public Vector3 dir;
        public Vector3 offset;
        public float raduis;
        public float delay;
        public float latiSign = 1;
    }
}
