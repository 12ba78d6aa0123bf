/*
 * On Awake, gives the Camera on this GameObject fixed spherical cull distances for layers 8, 9,
 * 10, 24, 25 and 26; other layers stay 0, and without a Camera nothing changes.
 */
using UnityEngine;

public class CullShortOtherCamera : MonoBehaviour
{
    void Awake()
    {
        InitCullShortDistance();
    }

    void InitCullShortDistance()
    {
        Camera cam = gameObject.GetComponent<Camera>();
        if (null == cam)
        {
            return;
        }

        float[] aLayerDistanceLOD = new float[32];

        aLayerDistanceLOD[8] = 25f;
        aLayerDistanceLOD[24] = 25f;
        aLayerDistanceLOD[9] = 40f;
        aLayerDistanceLOD[25] = 60f;
        aLayerDistanceLOD[26] = 60f;
        aLayerDistanceLOD[10] = 60f;

        cam.layerCullDistances = aLayerDistanceLOD;
        cam.layerCullSpherical = true;
    }
}
