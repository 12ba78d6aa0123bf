/// <summary>
/// What a dropped item is created from; filled by GC_DROPITEM_INFO_Handler, read by
/// Obj_DropItem.Init. m_nType is a DROP_TYPE value.
/// </summary>
public class Obj_DropItemData
{
    public int m_nObjID = -1;
    public float m_fX = 0.0f;
    public float m_fZ = 0.0f;
    public int m_nType = -1;
    public int m_nItemId = -1;
    public int m_nItemCount = 0;
    public ulong m_OwnerGuid = ulong.MaxValue;
    public float m_NpcPosX = 0.0f;
    public float m_NpcPosZ = 0.0f;
}
