/// <summary>
/// What a collectable object is created from; filled by GC_COLLECT_INFO_Handler, read by
/// Obj_Collect.Init.
/// </summary>
public class Obj_CollectData
{
    public int m_nObjId = -1;
    public ulong m_uOwnerGuid = ulong.MaxValue;
    public int m_nCollectId = -1;
    public float m_fX = 0.0f;
    public float m_fZ = 0.0f;
    public int m_Type = -1;
}
