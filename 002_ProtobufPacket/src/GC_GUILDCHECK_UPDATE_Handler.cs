using ProtobufPacket;

public class GC_GUILDCHECK_UPDATE_Handler
{
    /// <summary>
    /// During a guild check (CD_GUILDCHECK_STARTTIME set) other players' titles come from this
    /// message instead of the title broadcast: per object in the scene, its title and its
    /// custom text. They are shown as GC_BROADCAST_CURTITLE shows a title.
    /// </summary>
    public static void ReceivePacket(GC_GUILDCHECK_UPDATE packet)
    {
        for (int i = 0; i < packet.ObjId.Count && i < packet.TitleId.Count; i++)
        {
            Games.LogicObj.Obj_Player player = ObjManager.FindObjCharInScene(packet.ObjId[i]) as Games.LogicObj.Obj_Player;
            if (player == null)
            {
                continue;
            }
            int titleId = packet.TitleId[i];
            string userDef = i < packet.UserDef.Count ? packet.UserDef[i] : string.Empty;
            player.CurTitleId = titleId;
            player.CurTitleContent = titleId == -1 ? string.Empty : Games.Title.GameTitle.ParseTitleName(titleId, userDef);
            if (player.HeadInfo != null && player.PlayerHeadInfoLogic != null)
            {
                player.PlayerHeadInfoLogic.ShowCurTitle(player.CurTitleId, player.CurTitleContent);
            }
        }
    }
}
