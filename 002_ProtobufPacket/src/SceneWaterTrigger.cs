/*
 * Sets the main player's step type to WATER while its collider is inside this trigger, and back to
 * NORMAL when it leaves. Other colliders are ignored.
 */
using Games.GlobeDefine;
using UnityEngine;

public class SceneWaterTrigger : MonoBehaviour
{
    private void OnTriggerEnter(Collider col)
    {
        if (null == col)
            return;

        if (null == ObjManager.MainPlayer)
            return;

        if (col.gameObject == ObjManager.MainPlayer.gameObject)
        {
            ObjManager.MainPlayer.CurStepType = STEP_TYPE.WATER;
        }
    }

    private void OnTriggerStay(Collider col)
    {
        if (null == col)
            return;

        if (null == ObjManager.MainPlayer)
            return;

        if (col.gameObject == ObjManager.MainPlayer.gameObject)
        {
            // Re-setting the value on every physics step puts WATER back if other code changes it
            // while the player is still inside.
            ObjManager.MainPlayer.CurStepType = STEP_TYPE.WATER;
        }
    }

    private void OnTriggerExit(Collider col)
    {
        if (null == col)
            return;

        if (null == ObjManager.MainPlayer)
            return;

        if (col.gameObject == ObjManager.MainPlayer.gameObject)
        {
            ObjManager.MainPlayer.CurStepType = STEP_TYPE.NORMAL;
        }
    }
}
