/*
 * Handles the reply to calling out a pet. On success, the fellow with the packet's guid is marked
 * as called, the fellow-click callback runs, the fellow's sound plays and the pet list refreshes.
 * The power-up tips then update, even when the fellow pack or the fellow was not found. A failed
 * reply changes nothing.
 */
using ProtobufPacket;

public class GC_CALL_FELLOW_RET_Handler
{
    public static void ReceivePacket(GC_CALL_FELLOW_RET packet)
    {
        if (packet == null)
        {
            return;
        }

        bool success = packet.success;
        ulong fellowGuid = packet.guid;

        if (success == true)
        {
            FellowPack fellowPack = GameManager.PlayerDataPool.FellowPack;
            if ( fellowPack != null )
            {
                Fellow fellow = fellowPack.GetFellowByGuid(fellowGuid);
                if (fellow != null)
                {
                    fellow.Called = true;

                    // delFellowClick is a static delegate that can be unset, so it is checked for
                    // null before it is invoked.
                    if (PetController.delFellowClick != null) 
                    {
                        PetController.delFellowClick();
                    }

                    // The sound id comes from the fellow itself and is played at 1.0.
                    int SoundId = fellow.GetSoundId();
                    GameManager.SoundManager.PlaySoundEffect(SoundId, 1.0f, null);

                    if (PetController.Instance() != null)
                    {
                        PetController.Instance().UpdateFellowList();
                    }
                }
            }

            if (PowerUpTips_PetLogic.Instance() != null)
            {
                PowerUpTips_PetLogic.Instance().UpdatePlayerFellowInfo();
            }
        }
    }
}
