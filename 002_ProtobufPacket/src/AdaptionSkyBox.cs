/*
 * Marks out an area, either a sphere around this object or an XZ rectangle, and each FixedUpdate
 * checks whether ObjManager.MainPlayer stands inside it. On entry it loads its texture into
 * whichever of the skybox material's "_A"/"_B" slots is not showing. It then claims the shared
 * slide of "_Slider" toward that slot and sets the zoom light and fog switch. While the player
 * stays inside, it moves ambient intensity and colour, fog distances and colour, and the cloud and
 * moon material colours toward its own targets by a fixed amount per step, snapping at the target.
 * The static slider state lets only one instance drive the skybox slide at a time, and nothing
 * runs unless Start found a skybox renderer and material.
 */
using UnityEngine;

public class AdaptionSkyBox : MonoBehaviour
{
    public bool m_bIsSphereCollider = false;
    /// <summary>
    /// Used only when m_bIsSphereCollider is set; distance is measured from the position captured
    /// in Start, so moving the object later does not move the area.
    /// </summary>
    public float m_fColliderRadius;

    /// <summary>
    /// Used only when the sphere flag is off; the test ignores y and needs m_LeftBottom below
    /// m_RightTop on both x and z, otherwise no position is ever inside.
    /// </summary>
    public bool m_bIsCubeCollider = false;
    public Vector3 m_LeftBottom;
    public Vector3 m_RightTop;

    public MeshRenderer m_SkyBoxMeshRenderer = null;

    /// <summary>
    /// Put into the hidden slot ("_A" or "_B") on entry, so it is what the skybox slides to.
    /// </summary>
    public Texture2D m_DstTexture2D = null;

    public GameObject m_ZoomLight = null;
    public bool m_bOpenZoomLight;

    /// <summary>
    /// Approached by 0.01 per FixedUpdate while entered; unlike the colour targets it has no -1
    /// sentinel, so it is always applied.
    /// </summary>
    public float m_AmbientIntensity;
    /// <summary>
    /// A negative value in any of the three components switches off ambient colour blending;
    /// m_AmbientChangeSpeed is the per-FixedUpdate step for each channel, e.g. red 0.2 toward 0.5
    /// at speed 0.1 goes 0.3, 0.4, 0.5.
    /// </summary>
    public float m_AmbientR = -1f;
    public float m_AmbientG = -1f;
    public float m_AmbientB = -1f;
    public float m_AmbientChangeSpeed = 1f;

    /// <summary>
    /// Copied to RenderSettings.fog on each Enter attempt; the distances below move by 3 units per
    /// step whether or not fog is on.
    /// </summary>
    public bool m_bOpenFog = false;
    public float m_FogStart;
    public float m_FogEnd;
    public float m_FogR = -1f;
    public float m_FogG = -1f;
    public float m_FogB = -1f;
    public float m_FogChangeSpeed = 1f;

    public MeshRenderer m_CloudMeshRender = null;
    public float m_CloudR = -1f;
    public float m_CloudG = -1f;
    public float m_CloudB = -1f;
    /// <summary>
    /// Cloud blending runs only when all four components are non-negative; alpha uses
    /// m_CloudAlphaChangeSpeed instead of m_CloudChangeSpeed.
    /// </summary>
    public float m_CloudA = -1f;
    public float m_CloudChangeSpeed = 1f;
    public float m_CloudAlphaChangeSpeed = 0.05f;

    public MeshRenderer m_MoonMeshRender = null;
    public float m_MoonR = -1f;
    public float m_MoonG = -1f;
    public float m_MoonB = -1f;
    /// <summary>
    /// Same sentinel and speed rules as the cloud colour, applied to the moon material.
    /// </summary>
    public float m_MoonA = -1f;
    public float m_MoonChangeSpeed = 1f;
    public float m_MoonAlphaChangeSpeed = 0.05f;

    private Vector3 m_ColliderPosition = new Vector3();
    /// <summary>
    /// Set only when Start found both the skybox renderer and its material; FixedUpdate does
    /// nothing until then.
    /// </summary>
    private bool m_bInited = false;
    /// <summary>
    /// True while the player is inside and Enter succeeded in claiming the slide; gates all
    /// blending in FixedUpdate.
    /// </summary>
    private bool m_bHasEnter = false;
    /// <summary>
    /// Taken from Renderer.material, which gives this renderer its own material instance, so edits
    /// here do not change the shared asset.
    /// </summary>
    private Material m_MeshMat = null;
    private Material m_CloudMat = null;
    private Material m_MoonMat = null;
    /// <summary>
    /// Shared by every AdaptionSkyBox instance: -1 means no slide is pending, and 0 or 1 is the
    /// target value of the skybox material's "_Slider". Only s_SliderOwner steps the slide, and
    /// another area waits for a pending slide to finish before starting its own.
    /// </summary>
    static private float s_DstSlider = -1f;
    static private AdaptionSkyBox s_SliderOwner = null;

    /// <summary>
    /// Cloud and moon renderers are optional; if either is missing its blending block is skipped
    /// because its material stays null.
    /// </summary>
    void Start()
    {
        if (null == m_SkyBoxMeshRenderer)
        {
            return;
        }

        m_MeshMat = m_SkyBoxMeshRenderer.material;
        if (null == m_MeshMat)
        {
            return;
        }

        if (null != m_CloudMeshRender)
        {
            m_CloudMat = m_CloudMeshRender.material;
        }

        if (null != m_MoonMeshRender)
        {
            m_MoonMat = m_MoonMeshRender.material;
        }

        m_ColliderPosition = gameObject.transform.position;
        m_bInited = true;
    }

    void OnDestroy()
    {
        // A slide left pending by a destroyed owner would keep every other area from entering.
        if (s_SliderOwner == this)
        {
            s_DstSlider = -1f;
            s_SliderOwner = null;
        }
    }

    /// <summary>
    /// The sphere flag wins when both flags are set, and with neither set the area is never
    /// entered. The tests are strict, so with radius 10 a player exactly 10 away counts as outside.
    /// </summary>
    private bool IsInCollider(Vector3 pos)
    {
        if (m_bIsSphereCollider)
        {
            float fDistance = Vector3.Distance(pos, m_ColliderPosition);
            if (fDistance < m_fColliderRadius)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (m_bIsCubeCollider)
        {
            if (pos.x > m_LeftBottom.x && pos.x < m_RightTop.x
                && pos.z > m_LeftBottom.z && pos.z < m_RightTop.z)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        return false;
    }

    /// <summary>
    /// Runs each FixedUpdate while the player is inside and not yet entered. Since a slide always
    /// snaps to its target, "_Slider" is exactly 0 or 1 when idle. If a slide by another instance
    /// is pending, or the value is mid-way, m_bHasEnter stays false and the next step retries. Zoom
    /// light and fog are still set on every attempt.
    /// </summary>
    void Enter()
    {
        if (m_bHasEnter)
        {
            return;
        }

        float fSlider = m_MeshMat.GetFloat("_Slider");
        // At 0 the new texture goes into "_B" and the target becomes 1; at 1 it goes into "_A" and
        // the target becomes 0. So the slot not currently showing is always the one replaced.
        if (fSlider == 0f && (s_DstSlider < 0f || s_SliderOwner == this))
        {
            m_MeshMat.SetTexture("_B", m_DstTexture2D);
            s_DstSlider = 1f;
            s_SliderOwner = this;
            m_bHasEnter = true;
        }
        else if (fSlider == 1f && (s_DstSlider < 0f || s_SliderOwner == this))
        {
            m_MeshMat.SetTexture("_A", m_DstTexture2D);
            s_DstSlider = 0f;
            s_SliderOwner = this;
            m_bHasEnter = true;
        }

        if (null != m_ZoomLight)
        {
            m_ZoomLight.SetActive(m_bOpenZoomLight);
        }

        RenderSettings.fog = m_bOpenFog;
    }

    /// <summary>
    /// Only clears the flag; render settings, material colours and any slide this instance owns are
    /// left as they are, and the next area entered blends from those values.
    /// </summary>
    void Leave()
    {
        m_bHasEnter = false;
    }

    void FixedUpdate()
    {
        if (!m_bInited)
        {
            return;
        }

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // Entering or leaving uses the whole step, so blending starts on the following
        // FixedUpdate.
        bool bIn = IsInCollider(ObjManager.MainPlayer.Position);
        if (!m_bHasEnter)
        {
            if (bIn)
            {
                Enter();
                return;
            }
        }
        else
        {
            if (!bIn)
            {
                Leave();
                return;
            }
        }

        // Not gated on m_bHasEnter, so an owner keeps stepping its slide after the player leaves.
        // Example: from 0 toward 1 it adds 0.01 per step, snaps to 1 after about 100 steps, and
        // resets s_DstSlider to -1 so another area can enter.
        if (s_DstSlider >= 0f && s_SliderOwner == this)
        {
            float fCurSlider = m_MeshMat.GetFloat("_Slider");
            if (s_DstSlider < fCurSlider)
            {
                fCurSlider -= 0.01f;
                if (fCurSlider <= s_DstSlider)
                {
                    fCurSlider = s_DstSlider;
                    s_DstSlider = -1f;
                }
                m_MeshMat.SetFloat("_Slider", fCurSlider);
            }
            else if (s_DstSlider > fCurSlider)
            {
                fCurSlider += 0.01f;
                if (fCurSlider >= s_DstSlider)
                {
                    fCurSlider = s_DstSlider;
                    s_DstSlider = -1f;
                }
                m_MeshMat.SetFloat("_Slider", fCurSlider);
            }
            else
            {
                // Already at the target, so the pending slide is just released.
                s_DstSlider = -1f;
            }
        }

        // Ambient intensity moves 0.01 per step and is snapped to the target, so the inequality
        // test stops firing once reached.
        if (m_bHasEnter)
        {
            if (RenderSettings.ambientIntensity != m_AmbientIntensity)
            {
                if (RenderSettings.ambientIntensity > m_AmbientIntensity)
                {
                    float fV = RenderSettings.ambientIntensity - 0.01f;
                    if (fV <= m_AmbientIntensity)
                    {
                        fV = m_AmbientIntensity;
                    }
                    RenderSettings.ambientIntensity = fV;
                }
                else if (RenderSettings.ambientIntensity < m_AmbientIntensity)
                {
                    float fV = RenderSettings.ambientIntensity + 0.01f;
                    if (fV >= m_AmbientIntensity)
                    {
                        fV = m_AmbientIntensity;
                    }
                    RenderSettings.ambientIntensity = fV;
                }
            }
            
            // Each channel moves independently by m_AmbientChangeSpeed and is clamped at its
            // target, so channels can arrive on different steps; the new colour is written only if
            // some channel moved.
            if (m_AmbientR >= 0f && m_AmbientG >= 0f && m_AmbientB >= 0f)
            {
                float fR = RenderSettings.ambientLight.r;
                float fG = RenderSettings.ambientLight.g;
                float fB = RenderSettings.ambientLight.b;
                bool bChanged = false;
                if (RenderSettings.ambientLight.r > m_AmbientR)
                {
                    fR = RenderSettings.ambientLight.r - m_AmbientChangeSpeed;
                    if (fR <= m_AmbientR)
                    {
                        fR = m_AmbientR;
                    }
                    bChanged = true;
                }
                else if (RenderSettings.ambientLight.r < m_AmbientR)
                {
                    fR = RenderSettings.ambientLight.r + m_AmbientChangeSpeed;
                    if (fR >= m_AmbientR)
                    {
                        fR = m_AmbientR;
                    }
                    bChanged = true;
                }

                if (RenderSettings.ambientLight.g > m_AmbientG)
                {
                    fG = RenderSettings.ambientLight.g - m_AmbientChangeSpeed;
                    if (fG <= m_AmbientG)
                    {
                        fG = m_AmbientG;
                    }
                    bChanged = true;
                }
                else if (RenderSettings.ambientLight.g < m_AmbientG)
                {
                    fG = RenderSettings.ambientLight.g + m_AmbientChangeSpeed;
                    if (fG >= m_AmbientG)
                    {
                        fG = m_AmbientG;
                    }
                    bChanged = true;
                }

                if (RenderSettings.ambientLight.b > m_AmbientB)
                {
                    fB = RenderSettings.ambientLight.b - m_AmbientChangeSpeed;
                    if (fB <= m_AmbientB)
                    {
                        fB = m_AmbientB;
                    }
                    bChanged = true;
                }
                else if (RenderSettings.ambientLight.b < m_AmbientB)
                {
                    fB = RenderSettings.ambientLight.b + m_AmbientChangeSpeed;
                    if (fB >= m_AmbientB)
                    {
                        fB = m_AmbientB;
                    }
                    bChanged = true;
                }

                if (bChanged)
                {
                    // Alpha is always written as 1, whatever the previous ambient alpha was.
                    RenderSettings.ambientLight = new Color(fR, fG, fB, 1f);
                }
            }
        }

        if (m_bHasEnter)
        {
            // Fog distances move 3 units per step, e.g. start 10 toward 25 goes 13, 16, 19, 22,
            // 25.
            if (RenderSettings.fogStartDistance != m_FogStart)
            {
                if (RenderSettings.fogStartDistance > m_FogStart)
                {
                    float fV = RenderSettings.fogStartDistance - 3f;
                    if (fV <= m_FogStart)
                    {
                        fV = m_FogStart;
                    }
                    RenderSettings.fogStartDistance = fV;
                }
                else if (RenderSettings.fogStartDistance < m_FogStart)
                {
                    float fV = RenderSettings.fogStartDistance + 3f;
                    if (fV >= m_FogStart)
                    {
                        fV = m_FogStart;
                    }
                    RenderSettings.fogStartDistance = fV;
                }
            }

            if (RenderSettings.fogEndDistance != m_FogEnd)
            {
                if (RenderSettings.fogEndDistance > m_FogEnd)
                {
                    float fV = RenderSettings.fogEndDistance - 3f;
                    if (fV <= m_FogEnd)
                    {
                        fV = m_FogEnd;
                    }
                    RenderSettings.fogEndDistance = fV;
                }
                else if (RenderSettings.fogEndDistance < m_FogEnd)
                {
                    float fV = RenderSettings.fogEndDistance + 3f;
                    if (fV >= m_FogEnd)
                    {
                        fV = m_FogEnd;
                    }
                    RenderSettings.fogEndDistance = fV;
                }
            }


            // Same per-channel step and clamp as the ambient colour, with m_FogChangeSpeed and
            // alpha forced to 1.
            if (m_FogR >= 0f && m_FogG >= 0f && m_FogB >= 0f)
            {
                float fR = RenderSettings.fogColor.r;
                float fG = RenderSettings.fogColor.g;
                float fB = RenderSettings.fogColor.b;
                bool bChanged = false;
                if (RenderSettings.fogColor.r > m_FogR)
                {
                    fR = RenderSettings.fogColor.r - m_FogChangeSpeed;
                    if (fR <= m_FogR)
                    {
                        fR = m_FogR;
                    }
                    bChanged = true;
                }
                else if (RenderSettings.fogColor.r < m_FogR)
                {
                    fR = RenderSettings.fogColor.r + m_FogChangeSpeed;
                    if (fR >= m_FogR)
                    {
                        fR = m_FogR;
                    }
                    bChanged = true;
                }

                if (RenderSettings.fogColor.g > m_FogG)
                {
                    fG = RenderSettings.fogColor.g - m_FogChangeSpeed;
                    if (fG <= m_FogG)
                    {
                        fG = m_FogG;
                    }
                    bChanged = true;
                }
                else if (RenderSettings.fogColor.g < m_FogG)
                {
                    fG = RenderSettings.fogColor.g + m_FogChangeSpeed;
                    if (fG >= m_FogG)
                    {
                        fG = m_FogG;
                    }
                    bChanged = true;
                }

                if (RenderSettings.fogColor.b > m_FogB)
                {
                    fB = RenderSettings.fogColor.b - m_FogChangeSpeed;
                    if (fB <= m_FogB)
                    {
                        fB = m_FogB;
                    }
                    bChanged = true;
                }
                else if (RenderSettings.fogColor.b < m_FogB)
                {
                    fB = RenderSettings.fogColor.b + m_FogChangeSpeed;
                    if (fB >= m_FogB)
                    {
                        fB = m_FogB;
                    }
                    bChanged = true;
                }

                if (bChanged)
                {
                    RenderSettings.fogColor = new Color(fR, fG, fB, 1f);
                }
            }
        }

        // Requires the material to expose "_Color"; unlike ambient and fog colour, the existing
        // alpha is also blended toward m_CloudA.
        if (m_bHasEnter
            && null != m_CloudMat
            && m_CloudR >= 0f && m_CloudG >= 0f && m_CloudB >= 0f && m_CloudA >= 0f
            && m_CloudMat.HasProperty("_Color"))
        {
            Color oldColor = m_CloudMat.GetColor("_Color");
            bool bChanged = false;
            float fR = oldColor.r;
            float fG = oldColor.g;
            float fB = oldColor.b;
            float fA = oldColor.a;

            if (fR > m_CloudR)
            {
                fR -= m_CloudChangeSpeed;
                if (fR <= m_CloudR)
                {
                    fR = m_CloudR;
                }
                bChanged = true;
            }
            else if (fR < m_CloudR)
            {
                fR += m_CloudChangeSpeed;
                if (fR >= m_CloudR)
                {
                    fR = m_CloudR;
                }
                bChanged = true;
            }

            if (fG > m_CloudG)
            {
                fG -= m_CloudChangeSpeed;
                if (fG <= m_CloudG)
                {
                    fG = m_CloudG;
                }
                bChanged = true;
            }
            else if (fG < m_CloudG)
            {
                fG += m_CloudChangeSpeed;
                if (fG >= m_CloudG)
                {
                    fG = m_CloudG;
                }
                bChanged = true;
            }

            if (fB > m_CloudB)
            {
                fB -= m_CloudChangeSpeed;
                if (fB <= m_CloudB)
                {
                    fB = m_CloudB;
                }
                bChanged = true;
            }
            else if (fB < m_CloudB)
            {
                fB += m_CloudChangeSpeed;
                if (fB >= m_CloudB)
                {
                    fB = m_CloudB;
                }
                bChanged = true;
            }

            if (fA > m_CloudA)
            {
                fA -= m_CloudAlphaChangeSpeed;
                if (fA <= m_CloudA)
                {
                    fA = m_CloudA;
                }
                bChanged = true;
            }
            else if (fA < m_CloudA)
            {
                fA += m_CloudAlphaChangeSpeed;
                if (fA >= m_CloudA)
                {
                    fA = m_CloudA;
                }
                bChanged = true;
            }

            if (bChanged)
            {
                Color newColor = new Color(fR, fG, fB, fA);
                m_CloudMat.SetColor("_Color", newColor);
            }
        }

        // Same rules as the cloud block, using the moon targets and speeds.
        if (m_bHasEnter && null != m_MoonMat &&
            m_MoonR >= 0f && m_MoonG >= 0f && m_MoonB >= 0f && m_MoonA >= 0f
                && m_MoonMat.HasProperty("_Color"))
        {
            Color oldColor = m_MoonMat.GetColor("_Color");
            bool bChanged = false;
            float fR = oldColor.r;
            float fG = oldColor.g;
            float fB = oldColor.b;
            float fA = oldColor.a;

            if (fR > m_MoonR)
            {
                fR -= m_MoonChangeSpeed;
                if (fR <= m_MoonR)
                {
                    fR = m_MoonR;
                }
                bChanged = true;
            }
            else if (fR < m_MoonR)
            {
                fR += m_MoonChangeSpeed;
                if (fR >= m_MoonR)
                {
                    fR = m_MoonR;
                }
                bChanged = true;
            }

            if (fG > m_MoonG)
            {
                fG -= m_MoonChangeSpeed;
                if (fG <= m_MoonG)
                {
                    fG = m_MoonG;
                }
                bChanged = true;
            }
            else if (fG < m_MoonG)
            {
                fG += m_MoonChangeSpeed;
                if (fG >= m_MoonG)
                {
                    fG = m_MoonG;
                }
                bChanged = true;
            }

            if (fB > m_MoonB)
            {
                fB -= m_MoonChangeSpeed;
                if (fB <= m_MoonB)
                {
                    fB = m_MoonB;
                }
                bChanged = true;
            }
            else if (fB < m_MoonB)
            {
                fB += m_MoonChangeSpeed;
                if (fB >= m_MoonB)
                {
                    fB = m_MoonB;
                }
                bChanged = true;
            }

            if (fA > m_MoonA)
            {
                fA -= m_MoonAlphaChangeSpeed;
                if (fA <= m_MoonA)
                {
                    fA = m_MoonA;
                }
                bChanged = true;
            }
            else if (fA < m_MoonA)
            {
                fA += m_MoonAlphaChangeSpeed;
                if (fA >= m_MoonA)
                {
                    fA = m_MoonA;
                }
                bChanged = true;
            }

            if (bChanged)
            {
                Color newColor = new Color(fR, fG, fB, fA);
                m_MoonMat.SetColor("_Color", newColor);
            }
        }
    }
}
