/*
 * Copies the server's second-password state into the player data: whether today's red point was
 * read, the forced lock release time, and whether a password is set. It then asks an open
 * SecPasswordLogic to refresh. Nothing changes when the data object is null.
 */
using UnityEngine;
using ProtoBuf;

public class GC_SECPASSWORD_CLIENTINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SECPASSWORD_CLIENTINFO packet)
    {
        if (GameManager.PlayerDataPool.PlayerSecPassWordData != null)
        {
            GameManager.PlayerDataPool.PlayerSecPassWordData.IsTodayRedPointReaded = packet.redpoint;
            GameManager.PlayerDataPool.PlayerSecPassWordData.ForceLockReleaseDurTime = packet.canclepasswordtime;
            GameManager.PlayerDataPool.PlayerSecPassWordData.IsSecPasswordSetted = packet.issetsecpassword;
            // The refresh runs after all three fields are stored, so the window reads the new
            // values.
            if (SecPasswordLogic.Instance() != null)
            {
                SecPasswordLogic.Instance().UpdateCancleSecPassword();
            }
        }       
    }
}
