/*
 * Animates grass wind through shader properties on the first material of this object's
 * MeshRenderer. A player entering the trigger adds a push along the player's forward direction
 * that fades over fCoolDown seconds while the detail and branch amplitudes decay. StartWind calls
 * UpdateWind about every 0.02 seconds until the push is over and no idle wind is set.
 */
using UnityEngine;
using System.Collections;


public class SceneGrassTrigger : MonoBehaviour
{
    /// <summary>
    /// Scaled by IdleWindPower and added under any push; when not zero, StartWind never stops once
    /// started.
    /// </summary>
    public Vector3 IdleWind = new Vector4(0, 0, 0);
    public float IdleWindPower = 1.0f;
    public float TouchWindPower = 0.5f;
    public float fCoolDown = 1.0f;
    public float fDetailAmp;
    public float fBranchAmp;

    public float fFreqDefault = 0.3f;

    private Material m_curMaterial;
    private Vector3 m_curWind;

    private float m_windTimer;
    private float m_angle;
    private float m_curDetailAmp;
    private float m_curBranchAmp;
    private float m_detailAmpDelta;
    private float m_branchAmpDelta;

    private Coroutine m_grassCoroutine = null;


    void Awake()
    {
        MeshRenderer meshRender = gameObject.GetComponent<MeshRenderer>();
        if (null != meshRender && meshRender.materials.Length > 0)
            m_curMaterial = meshRender.materials[0];

        // 镜头管理器下的暂时显示不显示草
        if (!Display.bShowSceneEvent)
        {
            gameObject.SetActive(false);
            return;
        }   
    }

    void OnTriggerEnter(Collider col)
    {

        if (m_curMaterial == null)
            return;

        if (col.gameObject.layer == (int)GameLayer.Player)
        {
            // A touch is ignored until the previous push has faded.
            if (m_windTimer > 0)
                return;


            m_curWind = col.transform.forward * TouchWindPower;

            m_angle = 0.0f;
            m_windTimer = fCoolDown;
            m_curDetailAmp = fDetailAmp;
            m_curBranchAmp = fBranchAmp;
            // Rates that take each amplitude to 0 in fCoolDown seconds: fBranchAmp 0.6 with
            // fCoolDown 1.5 drops 0.4 per second.
            m_branchAmpDelta = fBranchAmp / fCoolDown;
            m_detailAmpDelta = fDetailAmp / fCoolDown;

            if (m_grassCoroutine == null)
            {
                m_grassCoroutine = StartCoroutine(StartWind());
            }

        }
    }

    IEnumerator StartWind()
    {
        // Real time, so the fade follows wall-clock seconds regardless of Time.timeScale.
        float lastTime = Time.realtimeSinceStartup;
        while (true)
        {
            float curTime = Time.realtimeSinceStartup;
            float delaTime = curTime - lastTime;
            lastTime = curTime;

            UpdateWind(delaTime);

            if (m_windTimer <= 0 && IdleWind == Vector3.zero)
            {
                m_grassCoroutine = null;
                break;
            }
            yield return new WaitForSeconds(0.02f);
        }
    }


    void UpdateWind(float deltaTime)
    {
        if (null == m_curMaterial)
            return;

        Vector4 curWindDist = m_curWind;

        if (m_windTimer > 0 && fCoolDown > 0)
        {
            // m_angle grows by fFreqDefault per call, not per second, so the sway speed follows
            // the call rate.
            m_angle += fFreqDefault;
            m_windTimer -= deltaTime;

            // Linear fade: with fCoolDown 1 and 0.25 s left the push is at a quarter strength,
            // plus idle wind.
            curWindDist = m_curWind * (m_windTimer / fCoolDown) + IdleWind * IdleWindPower;

            if (m_curDetailAmp > 0)
                m_curDetailAmp -= deltaTime * 0.1f;

            m_curDetailAmp -= deltaTime * m_detailAmpDelta;
            m_curBranchAmp -= deltaTime * m_branchAmpDelta;

            if (m_curDetailAmp < 0)
                m_curDetailAmp = 0;
            if (m_curBranchAmp < 0)
                m_curBranchAmp = 0;

            if (fDetailAmp > 0)
                m_curMaterial.SetFloat("_fDetailAmp", m_curDetailAmp);

            if (fBranchAmp > 0)
                m_curMaterial.SetFloat("_fBranchAmp", m_curBranchAmp);
        }
        else
        {
            curWindDist = IdleWind * IdleWindPower;

            m_angle += fFreqDefault;
            if (fDetailAmp > 0)
                m_curMaterial.SetFloat("_fDetailAmp", 0.0f);
            if (fBranchAmp > 0)
                m_curMaterial.SetFloat("_fBranchAmp", 0.0f);
        }
        // The sine swings the wind between plus and minus its size; xyz become rgb and alpha is 0.
        Color finalWind = curWindDist * Mathf.Sin(m_angle);

        m_curMaterial.SetColor("_GrassWindLocal", finalWind);
    }
}
