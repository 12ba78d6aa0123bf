/*
 * After leaving a family, clears local family data, requests fresh family info, clears the family
 * chat unread mark and refreshes the chat tab and family UI.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
public class GC_FAMILY_LEAVE_Handler
{
    public static void ReceivePacket(GC_FAMILY_LEAVE packet)
    {
        GameManager.PlayerDataPool.FamilyInfo.CleanUp();

        // Family data is cleared first, so the request below starts from an empty state.
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.JustRequestFamilyInfo();
        }

        // The red-dot update runs only when the family chat flag was actually set.
        if (GameManager.PlayerDataPool.ChatHistory.NewChat_Family)
        {
            GameManager.PlayerDataPool.ChatHistory.NewChat_Family = false;
            GameManager.PlayerDataPool.HandleUpdateNewChatRed();
        }

        if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().UpdateTabShow("Family");
        }

        if (FamilyController.Instance())
        {
            FamilyController.Instance().initView();
        }
    }
}
