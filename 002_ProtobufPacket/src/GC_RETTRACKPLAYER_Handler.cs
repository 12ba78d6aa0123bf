/*
 * Shows the result of tracking another player, with text built from the target's name, the scene
 * name and sometimes the line and position. Type 1 gives an OK/Cancel box whose OK sends a
 * track-change request and closes PkSetRoot. Other types show only an OK box. Nothing shows when
 * the scene class is not in the table.
 */
using Games.Table;

/// <summary>
/// GC_RETTRACKPLAYER Handler 的摘要说明 。
/// </summary>
public class GC_RETTRACKPLAYER_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RETTRACKPLAYER packet)
    {
        Tab_SceneClass classInfo = TableManager.GetSceneClassByID(packet.sceneclassid, 0);
        if (null != classInfo)
        {
            if (packet.retType == 1)
            {
                // Coordinates are cast to int, so 12.7 and 40.2 give "12,40". The instance ID is
                // shown plus 1, so instance 0 reads as 1.
                string contextInfo = string.Format("{0},{1}", (int)packet.posx, (int)packet.posz);
                string contextText = StrDictionary.GetClientDictionaryString("#{4626}"
                    , packet.tarname, classInfo.Name, packet.sceneinstid + 1, contextInfo);

                MessageBoxController.OpenOKCancelBox(contextText, string.Empty, AgreeTrackChange);
            }
            else if (packet.retType == 2)
            {
                string contextText = StrDictionary.GetClientDictionaryString("#{4627}"
                    , packet.tarname, classInfo.Name);

                MessageBoxController.OpenOKBox(contextText);
            }
            else
            {
                string contextInfo = string.Format("{0},{1}", (int)packet.posx, (int)packet.posz);
                string contextText = StrDictionary.GetClientDictionaryString("#{4628}"
                    , packet.tarname, classInfo.Name, packet.sceneinstid + 1, contextInfo);

                MessageBoxController.OpenOKBox(contextText);
            }
        }
    }

    public static void AgreeTrackChange()
    {
        //同意换线
        CG_ASKTRACKCHANGE_PAK packet = new CG_ASKTRACKCHANGE_PAK();
        packet.SendPacket();

        UIManager.CloseUI(UIInfo.PkSetRoot);
    }
}
