/*
 * Shows a 20-second accept/decline box for a multi-PvP invite that involves this player's team,
 * and replies with CG_MULPVP_ANSWER_MEM_PAK. isAskMem chooses whose name and team flag supply the
 * text: false uses the inviter fields, true the answerer fields, and each branch needs both of its
 * optional fields present.
 */
using UnityEngine;

public class GC_MULPVP_INVITE_MEM_Handler
{
    /// <summary>
    /// Latest guid only, read by both callbacks when a button fires.
    /// </summary>
    private static ulong m_InviteGuid;

    public static void ReceivePacket(ProtobufPacket.GC_MULPVP_INVITE_MEM packet)
    {
        string strShow = string.Empty;

        if (ObjManager.MainPlayer != null)
        {
            // If neither branch has all its fields present, strShow stays empty and the box still
            // opens with no text.
            if (packet.isAskMem == false && packet.has_inviterName && packet.has_inviterIsTeam)
            {
                if (packet.inviterIsTeam)
                {
                    // #{4776}=${name}向您和您的队伍发起了5V5的PK，是否接受邀请?
                    strShow = StrDictionary.GetClientDictionaryString("#{4776}", packet.inviterName);
                }
                else
                {
                    // #{4773}=${name}想和您以及您的队伍成员1V1对战，是否接受邀请？
                    strShow = StrDictionary.GetClientDictionaryString("#{4773}", packet.inviterName);
                }
            }
            else if (packet.isAskMem && packet.has_answerName && packet.has_answerIsTeam)
            {
                if (packet.answerIsTeam)
                {
                    // #{4846}=${name}向您和您的队伍发起了5V5的加人请求，是否接受邀请?
                    strShow = StrDictionary.GetClientDictionaryString("#{4846}", packet.answerName);
                }
                else
                {
                    // #{4845}=${name}想和您以及您的队伍联合别人5V5，是否接受邀请？
                    strShow = StrDictionary.GetClientDictionaryString("#{4845}", packet.answerName);
                }
            }
            

            // The reply always carries inviterPlayerGuid, even in the isAskMem branch whose text
            // names the answerer.
            m_InviteGuid = packet.inviterPlayerGuid;

            MessageBoxController.OpenOKCancelCountDownBox(strShow, string.Empty, OnAgree, OnDisAgree, OnDisAgree, 20, false);
        }
    }

    private static void OnAgree()
    {
        new CG_MULPVP_ANSWER_MEM_PAK()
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
        new CG_MULPVP_ANSWER_MEM_PAK()
        {
            data =
            {
                inviterPlayerGuid = m_InviteGuid,
                isAgree = false
            }
        }.SendPacket();
    }
}
