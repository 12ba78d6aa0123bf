/*
 * Sets per-layer cull distances on Camera.main and sizes the active scene's skybox, keeping the
 * camera's far clip plane equal to the skybox scale. Awake picks a flying or ground profile from
 * the main player's state, and device class chooses the numbers. EnlargeSkyBox and ReduceSkyBox
 * either apply a scale at once or store it in m_EnlargeSkyBoxDest. Update then moves the skybox
 * toward that target by 1.5 per frame and clears the target when reached.
 */
using UnityEngine;
using Games;

public class CullShort : MonoBehaviour
{
    /// <summary>
    /// A value of 0 or less means no pending change, so 0 itself can never be requested as a target
    /// scale.
    /// </summary>
    public static float m_EnlargeSkyBoxDest = 0;

    void Awake()
    {
        // Applied immediately (second argument true), so the scene starts with the final skybox
        // size rather than sliding to it.
        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsFly)
        {
            InitCullShortDistance(true, true);
        }
        else
        {
            InitCullShortDistance(false, true);
        }
    }

    void Update()
    {
        if (m_EnlargeSkyBoxDest <= 0f)
        {
            return;
        }

        if (null == GameManager.CurActiveScene || null == GameManager.CurActiveScene.m_SkyBox || null == Camera.main)
        {
            return;
        }

        // The x scale stands for the uniform scale, since every write here sets all three axes
        // alike.
        float fCurSkyBoxScaleV = GameManager.CurActiveScene.m_SkyBox.transform.localScale.x;
        // Example: scale 70 toward 150 rises 1.5 per frame, 71.5, 73 and so on, and snaps to 150
        // on the 54th frame, when the target is cleared.
        if (fCurSkyBoxScaleV > m_EnlargeSkyBoxDest)
        {
            fCurSkyBoxScaleV -= 1.5f;
            if (fCurSkyBoxScaleV <= m_EnlargeSkyBoxDest)
            {
                fCurSkyBoxScaleV = m_EnlargeSkyBoxDest;
                m_EnlargeSkyBoxDest = 0;
            }
            GameManager.CurActiveScene.m_SkyBox.transform.localScale = new Vector3(fCurSkyBoxScaleV, fCurSkyBoxScaleV, fCurSkyBoxScaleV);

            if (null != Camera.main)
            {
                Camera.main.farClipPlane = fCurSkyBoxScaleV;
            }
        }

        // After the first block snaps and clears the target to 0, this test fails for any positive
        // scale, so only one direction moves per frame.
        if (fCurSkyBoxScaleV < m_EnlargeSkyBoxDest)
        {
            fCurSkyBoxScaleV += 1.5f;
            if (fCurSkyBoxScaleV >= m_EnlargeSkyBoxDest)
            {
                fCurSkyBoxScaleV = m_EnlargeSkyBoxDest;
                m_EnlargeSkyBoxDest = 0;
            }
            GameManager.CurActiveScene.m_SkyBox.transform.localScale = new Vector3(fCurSkyBoxScaleV, fCurSkyBoxScaleV, fCurSkyBoxScaleV);
            if (null != Camera.main)
            {
                Camera.main.farClipPlane = fCurSkyBoxScaleV;
            }
        }
    }

    /// <summary>
    /// Target scale is 150 in every case. The direct path clears any pending target so Update does
    /// not keep sliding toward an older value.
    /// </summary>
    static public void EnlargeSkyBox(bool bDirect)
    {
        if (null == GameManager.CurActiveScene || null == GameManager.CurActiveScene.m_SkyBox || null == Camera.main)
        {
            return;
        }

        if (bDirect)
        {
            if (null != GameManager.CurActiveScene && null != GameManager.CurActiveScene.m_SkyBox)
            {
                GameManager.CurActiveScene.m_SkyBox.transform.localScale = new Vector3(150, 150, 150);
                if (null != Camera.main)
                {
                    Camera.main.farClipPlane = 150f;
                }
            }
            m_EnlargeSkyBoxDest = 0;
        }
        else
        {
            m_EnlargeSkyBoxDest = 150f;
        }
    }

    /// <summary>
    /// Scale depends on device class and on whether RunningScene is 95 or 700: LOW 75/70, MIDDLE
    /// 85/70, others 105/85 (listed scene first). The same direct and deferred handling applies as
    /// in EnlargeSkyBox.
    /// </summary>
    static public void ReduceSkyBox(bool bDirect)
    {
        if (null == GameManager.CurActiveScene || null == GameManager.CurActiveScene.m_SkyBox || null == Camera.main)
        {
            return;
        }

        float fSkyBoxScale = 0f;
        if (Display.DeviceClassify == Games.GlobeDefine.DEVICE_CLASSIFY.LOW)
        {
            if (GameManager.RunningScene == 95 || GameManager.RunningScene == 700)
            {
                fSkyBoxScale = 75f;
            }
            else
            {
                fSkyBoxScale = 70f;
            }
        }
        else if (Display.DeviceClassify == Games.GlobeDefine.DEVICE_CLASSIFY.MIDDLE)
        {
            if (GameManager.RunningScene == 95 || GameManager.RunningScene == 700)
            {
                fSkyBoxScale = 85f;
            }
            else
            {
                fSkyBoxScale = 70f;
            }
        }
        else
        {
            if (GameManager.RunningScene == 95 || GameManager.RunningScene == 700)
            {
                fSkyBoxScale = 105f;
            }
            else
            {
                fSkyBoxScale = 85f;
            }
        }
      
        if (bDirect)
        {
            if (null != GameManager.CurActiveScene && null != GameManager.CurActiveScene.m_SkyBox)
            {
                GameManager.CurActiveScene.m_SkyBox.transform.localScale = new Vector3(fSkyBoxScale, fSkyBoxScale, fSkyBoxScale);
                if (null != Camera.main)
                {
                    Camera.main.farClipPlane = fSkyBoxScale;
                }
            }
            m_EnlargeSkyBoxDest = 0;
        }
        else
        {
            m_EnlargeSkyBoxDest = fSkyBoxScale;
        }
    }

    /// <summary>
    /// Fills one distance per layer in a 32-entry array; layers left at 0 fall back to the camera's
    /// far clip plane. The flying profile uses longer distances and enlarges the skybox, and the
    /// ground profile uses shorter ones and reduces it. The skybox change comes before the
    /// distances are assigned.
    /// </summary>
    static public void InitCullShortDistance(bool bIsFLy, bool bDirectChangeSkyBox)
    {
        float[] aLayerDistanceLOD = new float[32];

        if (bIsFLy)
        {
            if (Display.DeviceClassify == Games.GlobeDefine.DEVICE_CLASSIFY.LOW)
            {
                aLayerDistanceLOD[8] = 1f;
                aLayerDistanceLOD[24] = 1f;
                aLayerDistanceLOD[9] = 50f;
                aLayerDistanceLOD[25] = 100f;
                aLayerDistanceLOD[26] = 100f;
                aLayerDistanceLOD[10] = 100f;
            }
            else if (Display.DeviceClassify == Games.GlobeDefine.DEVICE_CLASSIFY.MIDDLE)
            {
                aLayerDistanceLOD[8] = 1f;
                aLayerDistanceLOD[24] = 1f;
                aLayerDistanceLOD[9] = 50f;
                aLayerDistanceLOD[25] = 100f;
                aLayerDistanceLOD[26] = 100f;
                aLayerDistanceLOD[10] = 100f;
            }
            else
            {
                aLayerDistanceLOD[8] = 1f;
                aLayerDistanceLOD[24] = 1f;
                aLayerDistanceLOD[9] = 50f;
                aLayerDistanceLOD[25] = 100f;
                aLayerDistanceLOD[26] = 150f;
                aLayerDistanceLOD[10] = 150f;
            }

            EnlargeSkyBox(bDirectChangeSkyBox);
        }
        else
        {
            if (Display.DeviceClassify == Games.GlobeDefine.DEVICE_CLASSIFY.LOW)
            {
                aLayerDistanceLOD[8] = 1f;
                aLayerDistanceLOD[24] = 1f;
                aLayerDistanceLOD[9] = 35f;
                aLayerDistanceLOD[25] = 50f;
                aLayerDistanceLOD[26] = 50f;
                aLayerDistanceLOD[10] = 50f;
            }
            else if (Display.DeviceClassify == Games.GlobeDefine.DEVICE_CLASSIFY.MIDDLE)
            {
                aLayerDistanceLOD[8] = 1f;
                aLayerDistanceLOD[24] = 1f;
                aLayerDistanceLOD[9] = 35f;
                aLayerDistanceLOD[25] = 50f;
                aLayerDistanceLOD[26] = 50f;
                aLayerDistanceLOD[10] = 50f;
            }
            else
            {
                aLayerDistanceLOD[8] = 20f;
                aLayerDistanceLOD[24] = 20f;
                aLayerDistanceLOD[9] = 35f;
                aLayerDistanceLOD[25] = 55f;
                aLayerDistanceLOD[26] = 55f;
                aLayerDistanceLOD[10] = 55f;
            }
            ReduceSkyBox(bDirectChangeSkyBox);
        }

        if (null != Camera.main)
        {
            // Spherical culling measures each layer's distance from the camera position rather
            // than along its view axis.
            Camera.main.layerCullDistances = aLayerDistanceLOD;
            Camera.main.layerCullSpherical = true;
        }
    }
}
