/*
 * Applies a player's title change. The player is found by guid, as the main player or as another
 * player in the scene. Its title id and title text are updated, and its head info shows the new
 * title. For players other than the main player, this update happens only while
 * CD_GUILDCHECK_STARTTIME common data is 0. When the packet is for the main player, the title
 * window refreshes if it exists.
 */
using ProtobufPacket;

public class GC_BROADCAST_CURTITLE_Handler
{
    public static void ReceivePacket(GC_BROADCAST_CURTITLE packet)
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        Games.LogicObj.Obj_Player player = null;

        if (ObjManager.MainPlayer.GUID == packet.PlayerGuid)
        {
            player = ObjManager.MainPlayer;
        }
        else
        {
            player = ObjManager.FindOtherPlayerInScene(packet.PlayerGuid);
        }

        if (player == null)
        {
            return;
        }

        if (player.IsMainPlayer() || PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_GUILDCHECK_STARTTIME) == 0)
        {
            player.CurTitleId = packet.TitleId;
            // A title id of -1 clears the text instead of parsing a name.
            if (packet.TitleId == -1)
            {
                player.CurTitleContent = string.Empty;
            }
            else
            {
                player.CurTitleContent = Games.Title.GameTitle.ParseTitleName(packet.TitleId, packet.TitleUserDef);
            }

            // Both head info objects must exist before the title is shown; the stored id and text
            // are kept even when they don't.
            if (player.HeadInfo != null && player.PlayerHeadInfoLogic != null)
            {
                player.PlayerHeadInfoLogic.ShowCurTitle(player.CurTitleId, player.CurTitleContent);
            }
        }

        if (ObjManager.MainPlayer.GUID == packet.PlayerGuid && TitleWindow.Instance() != null )
        {
            TitleWindow.Instance().UpdateCurTitle();
        }
    }
}
