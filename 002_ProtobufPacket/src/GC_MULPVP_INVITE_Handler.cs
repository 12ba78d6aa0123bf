/*
 * Shows a 20-second accept/decline box when another player or team invites this player to a
 * multi-PvP match, and sends the answer back. ReceivePacket picks the text by whether the inviter
 * is a team and whether this player has a team, stores the inviter guid, then opens the box. Both
 * callbacks send CG_MULPVP_ANSWER_PAK carrying that stored guid.
 */
using UnityEngine;

public class GC_MULPVP_INVITE_Handler
{
    /// <summary>
    /// Holds only the latest inviter, and is read by whichever callback fires.
    /// </summary>
    private static ulong   m_InviteGuid;

    public static void ReceivePacket(ProtobufPacket.GC_MULPVP_INVITE packet)
    {
        string strShow=string.Empty;
		        
		// Without a main player no box opens and nothing is sent.
		if (ObjManager.MainPlayer != null)
	    {	
	        if (packet.inviterIsTeam)
	        {
	            // #{4775}=${name}的队伍向您发出了5V5请求，是否接受邀请？
    	        // #{4776}=${name}向您和您的队伍发起了5V5的PK，是否接受邀请?
	            if (!GameManager.PlayerDataPool.IsHaveTeam())
	            {
	                strShow = StrDictionary.GetClientDictionaryString("#{4775}", packet.inviterName);
	            }
	            else
	            {
	                strShow = StrDictionary.GetClientDictionaryString("#{4776}", packet.inviterName);
	            }
	        }
	        else
	        {
	            // #{4770}=${name}向您发出了1V1请求，是否接受邀请？
	            // #{4773}=${name}想和您以及您的队伍成员1V1对战，是否接受邀请？
	            if (!GameManager.PlayerDataPool.IsHaveTeam())
	            {
	                strShow = StrDictionary.GetClientDictionaryString("#{4770}", packet.inviterName);
	            }
	            else
	            {
	                strShow = StrDictionary.GetClientDictionaryString("#{4773}", packet.inviterName);
	            }
	        }

	        m_InviteGuid = packet.inviterPlayerGuid;

            // OnDisAgree fills both the cancel slot and the third callback slot, so either path
            // sends a refusal.
            MessageBoxController.OpenOKCancelCountDownBox(strShow, string.Empty, OnAgree, OnDisAgree, OnDisAgree, 20, false);
	    }
    }

    private static void OnAgree()
    {
        new CG_MULPVP_ANSWER_PAK()
        {
            data =
            {
                inviterPlayerGuid = m_InviteGuid,
                isAgree = true
            }
        }.SendPacket();
    }

    private static void OnDisAgree()
    {
        new CG_MULPVP_ANSWER_PAK()
        {
            data =
            {
                inviterPlayerGuid = m_InviteGuid,
                isAgree = false
            }
        }.SendPacket();
    }
}
