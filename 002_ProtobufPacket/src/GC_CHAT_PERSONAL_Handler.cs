/*
 * Processes a private chat message. Unless the content matches one dictionary string plus "&bs1",
 * it raises the new-chat flag and tip and records the other party as a recent contact. Contacts
 * are added through the main player, or by a direct request packet when there is none. Any
 * non-empty message then goes to PersonalChatData, and it is saved at once while the relation
 * window is closed.
 */
using UnityEngine;

public class GC_CHAT_PERSONAL_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHAT_PERSONAL packet)
    {
        // A message equal to dictionary entry 1956 followed by "&bs1" skips the tip and contact
        // steps, but it still reaches the history below when non-empty.
        if(packet.Content != StrDictionary.GetClientDictionaryString("#{1956}") + "&bs1")
        {
            // A sender other than LastRoleGUID is added as the contact; otherwise the receiver is.
            if(PlayerPreferenceData.LastRoleGUID != packet.SenderGuid)
            {
                // Empty content raises no flag or tip, though the sender is still added as a
                // contact.
                if(packet.Content.Length > 0)
                {
                    AutoPlayerData.isThereNewChatMsg = true;
                    
                    if(null != FunctionButtonController.Instance())
                    {
                        if(null != RelationController.Instance())
                        {
                            // The tip plays only while GetChatWindowStatus returns false. When no
                            // relation window exists, it always plays.
                            if(!RelationController.Instance().GetChatWindowStatus())
                            {
                                FunctionButtonController.Instance().TryPlayNewChatTipsSound();
                                FunctionButtonController.Instance().SetNewChatTipsStatus(true);
                            }
                        }
                        else
                        {
                            FunctionButtonController.Instance().TryPlayNewChatTipsSound();
                            FunctionButtonController.Instance().SetNewChatTipsStatus(true);
                        }
                    }
                }
    			
                Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
                if (null != mainPlayer)
                {
                    mainPlayer.ReqAddRecentContact(packet.SenderGuid);
                }
                else
                {
    			    CG_ADDRECENTCONTACTLIST_PAK package = new CG_ADDRECENTCONTACTLIST_PAK();
    			    package.data.guid = packet.SenderGuid;
    				package.SendPacket();
                }
			}
			else
    		{
    		    // On this path an empty message adds no contact at all, unlike the sender path.
    		    if(packet.Content.Length > 0)
    		    {
                    Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
                    if (null != mainPlayer)
                    {
                        mainPlayer.ReqAddRecentContact(packet.ReciverGuid);
                    }
                    else
                    {
                        CG_ADDRECENTCONTACTLIST_PAK package = new CG_ADDRECENTCONTACTLIST_PAK();
                        package.data.guid = packet.ReciverGuid;
                        package.SendPacket();
                    }
    		    }    		
    		}
		}

		if(packet.Content.Length > 0)
		{
			PersonalChatData.PlayerChatData.HandleChat(packet, PlayerPreferenceData.LastRoleGUID, packet.ReciverGuid);
			// Chat data is saved immediately only when the relation window is not open.
			if(null == RelationController.Instance())
			{
				PersonalChatData.SaveClientChatData();
			}
		}
	}
}
