namespace ProtobufCSharp
{
    /// <summary>
    /// Command kinds the client puts in CG_COMMONCOMMAND.type (ProtobufPacket.CG_COMMONCOMMAND, the
    /// message itself), as MisQALogic names them: the answers of the QA missions.
    /// </summary>
    public static class CG_COMMONCOMMAND
    {
        public enum COMMONCOMMAND_TYPE
        {
            EM_COMMONCOMMAND_QA_FOG_SUCCEED = 0,
            EM_COMMONCOMMAND_QA_FOG_FAILED,
            EM_COMMONCOMMAND_SHENNON_SHIDU_SUCCEED,
        }
    }
}
