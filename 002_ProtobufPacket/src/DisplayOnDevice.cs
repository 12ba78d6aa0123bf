/*
 * Deactivates its GameObject at Awake when the flag for the current Display.DeviceClassify tier is
 * false. The tier is read only once, so later tier changes do not show or hide the object again.
 */
using UnityEngine;
using Games.GlobeDefine;

public class DisplayOnDevice : MonoBehaviour
{
    public bool bShowOnLowDevice = false;
    public bool bShowOnMiddleDevice = true;
    public bool bShowOnHighDevice = true;

    void Awake()
    {
        if (Display.DeviceClassify == DEVICE_CLASSIFY.LOW && !bShowOnLowDevice)
        {
            gameObject.SetActive(false);
            return;
        }

        if (Display.DeviceClassify == DEVICE_CLASSIFY.MIDDLE && !bShowOnMiddleDevice)
        {
            gameObject.SetActive(false);
            return;
        }

        if (Display.DeviceClassify == DEVICE_CLASSIFY.HIGH && !bShowOnHighDevice)
        {
            gameObject.SetActive(false);
            return;
        }


    }

}
