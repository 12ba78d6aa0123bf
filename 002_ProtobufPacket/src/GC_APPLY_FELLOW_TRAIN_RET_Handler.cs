/*
 * On a training reply, hides the training data in the pet training window if that window exists;
 * the packet's fields are not read.
 */
using ProtobufPacket;

public class GC_APPLY_FELLOW_TRAIN_RET_Handler
{
    public static void ReceivePacket(GC_APPLY_FELLOW_TRAIN_RET packet)
    {
        if (packet == null)
        {
            return;
        }

        if (PetWindow_Train.Instance() != null)
        {
            PetWindow_Train.Instance().HideTrainData();
        }
    }
}
