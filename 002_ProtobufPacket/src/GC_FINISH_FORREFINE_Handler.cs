/*
 * Handles the end of a ForRefine operation; the two static fields keep the awards and a show-later
 * flag so the award window can be opened now or after the next scene loads.
 */
using Games.Item;
using ProtobufPacket;
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class GC_FINISH_FORREFINE_Handler
{
    public static void ReceivePacket(GC_FINISH_FORREFINE packet)
    {
        if (packet == null)
        {
            return;
        }
        // Both fields are reset on every packet so a previous result never leaks into this one.
        mAwardList = null;
        mIsShowEnterScene = false;
        if (packet.isoperator == (byte)ForRefineOperType.FRO_FINISH)
        {
            UIManager.CloseUI(UIInfo.ForRefine);
            mAwardList = packet.awards;
            // When the player is leaving the scene, the award window is only flagged;
            // CheckIsShowEnterScene opens it later if there were awards.
            if (packet.has_isleavescene && packet.isleavescene == (byte)ForRefineSceneOperType.FRSO_LEAVE_SCENE)
            {
                if (packet.awards.Count > 0)
                {
                    mIsShowEnterScene = true;
                }
            }
            else
            {
                // When not leaving, the award window opens at once, and only if there is at least
                // one award.
                if (packet.awards.Count > 0)
                    UIManager.ShowUI(UIInfo.RefineAward, ShowAwardData);
            }
        }
        else
        {
            // Any operation other than FRO_FINISH just shows the finish state in the ForRefine
            // window.
            if(ForRefineController.Instance() != null)
                ForRefineController.Instance().ShowRefineFinish();
        }
    }

    /// <summary>
    /// Set by ReceivePacket and read by ShowAwardData when the award window finishes loading.
    /// </summary>
    private static System.Collections.Generic.List<FORREFINE_AWARD> mAwardList = null;
    public static void ShowAwardData(bool bSuccess, object param)
    {
        if (bSuccess == false)
            return;
        if (mAwardList == null)
            return;
        if (ForRefineAward.Instance() != null)
            ForRefineAward.Instance().InitAwardData(mAwardList);

    }

    /// <summary>
    /// Shows the deferred award window once and then clears the flag, so later calls do nothing
    /// until another leave-scene result arrives.
    /// </summary>
    public static void CheckIsShowEnterScene()
    {
        if (mIsShowEnterScene)
        {
            UIManager.ShowUI(UIInfo.RefineAward, ShowAwardData);
            mIsShowEnterScene = false;
        }
    }

    /// <summary>
    /// True only between a leave-scene finish that had awards and the next CheckIsShowEnterScene
    /// call.
    /// </summary>
    private static bool mIsShowEnterScene = false;

}
