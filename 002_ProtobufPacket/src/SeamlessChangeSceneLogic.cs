/*
 * When the main player leaves this trigger volume in scene A (or B), its position is tested
 * against both scenes' rectangles from the table. If it is outside the current scene and inside
 * the other, a seamless change-scene request for the other scene is sent. The last send time is
 * static, so the 2-second throttle is shared by every instance.
 */
using UnityEngine;
using Games.Table;

public class SeamlessChangeSceneLogic : MonoBehaviour
{
    public int nSceneAClassID = -1;
    public int nSceneBClassID = -1;

    private static float s_LastExitTime = -1f;

    private void OnTriggerExit(Collider collider)
    {
        if (null == ObjManager.MainPlayer)
            return;

        if (null == collider || collider.gameObject != ObjManager.MainPlayer.gameObject)
            return;

        /* 切换场景协议成功发送后2秒内不会再发送另外一次，防止玩家发送多次切换场景的协议 */
        if (Time.time >= s_LastExitTime && Time.time - s_LastExitTime < 2.0f)
            return;

        Debug.Log("Exit");
        if (nSceneAClassID > -1 && nSceneAClassID == GameManager.RunningScene)
        {
            if (!IsPosInTheScene(ObjManager.MainPlayer.Position, nSceneAClassID))
            {
                if (IsPosInTheScene(ObjManager.MainPlayer.Position, nSceneBClassID))
                {
                    CG_REQ_CHANGE_SCENE_SEAMLESS_PAK pak = new CG_REQ_CHANGE_SCENE_SEAMLESS_PAK();
                    pak.data.sceneId = nSceneBClassID;
                    pak.SendPacket();
                    // The time is recorded only after a send, so exits that send nothing do not
                    // start the throttle.
                    s_LastExitTime = Time.time;
                }
            }
        }
        else if (nSceneBClassID > -1 && nSceneBClassID == GameManager.RunningScene)
        {
            if (!IsPosInTheScene(ObjManager.MainPlayer.Position, nSceneBClassID))
            {
                if (IsPosInTheScene(ObjManager.MainPlayer.Position, nSceneAClassID))
                {
                    CG_REQ_CHANGE_SCENE_SEAMLESS_PAK pak = new CG_REQ_CHANGE_SCENE_SEAMLESS_PAK();
                    pak.data.sceneId = nSceneAClassID;
                    pak.SendPacket();
                    s_LastExitTime = Time.time;
                }
            }
        }
    }

    /// <summary>
    /// Tests the position's x and z against the scene's rectangle, edges included. For example, an
    /// offset of (100, 200) with Length 50 and Width 30 accepts x from 100 to 150 and z from 200 to
    /// 230. An unknown scene id returns false.
    /// </summary>
    private bool IsPosInTheScene(Vector3 pos, int nSceneID)
    {
        Vector2 tPos = new Vector2(pos.x, pos.z);
        Tab_SceneClass tSceneInfo = TableManager.GetSceneClassByID(nSceneID, 0);
        if (tSceneInfo != null)
        {
            Vector2 tPosA = new Vector2(tSceneInfo.SeamlessOffSetX, tSceneInfo.SeamlessOffsetZ);
            Vector2 tPosB = new Vector2(tSceneInfo.SeamlessOffSetX + tSceneInfo.Length, tSceneInfo.SeamlessOffsetZ + tSceneInfo.Width);
            if (tPosA.x <= tPos.x && tPos.x <= tPosB.x &&
                tPosA.y <= tPos.y && tPos.y <= tPosB.y)
            {
                return true;
            }
        }
        return false;
    }
}
