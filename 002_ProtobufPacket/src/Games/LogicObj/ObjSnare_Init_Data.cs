/// <summary>
/// What a snare (trap) object is created from; filled by GC_CREATE_SNARE_Handler, read by
/// Obj_Snare.Init.
/// </summary>
public class ObjSnare_Init_Data
{
    public int m_ServerID = -1;
    public ulong m_OwerGuid = ulong.MaxValue;
    public int m_OwnerObjId = -1;
    public float m_fX = 0.0f;
    public float m_fZ = 0.0f;
    public int m_SnareID = -1;
    public int m_nState = 0;
}
