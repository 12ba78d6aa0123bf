/*
 * Passes the product data ID from a make result to the QianKunDai controller. The result is
 * dropped when no controller instance exists.
 */
#region Using Namespaces


#endregion

/// <summary>
/// GC_QIANKUNDAI_MAKE_Handler 的摘要说明 。
/// </summary>
public class GC_QIANKUNDAI_MAKE_Handler
{
    #region Public Methods

    /// <summary>
    /// static method.
    /// </summary>
    public static void ReceivePacket(ProtobufPacket.GC_QIANKUNDAI_MAKE packet)
    {
        if (QianKunDaiController.Instance() != null)
        {
            QianKunDaiController.Instance().HandleQianKunDaiProduct(packet.ProductDataID);
        }
    }

    #endregion
}
