using UnityEngine;

/// <summary>
/// One slot of the master and apprentice pages: a real person (the master, an apprentice, or a
/// friend who may become one), or an empty slot that is open or locked for a reason.
/// </summary>
public class MasterInfoItem : MonoBehaviour
{
    public enum Lock_Type
    {
        No_Master,
        No_Master_But_Apprentice,
        No_Apprentice,
        No_Apprentice_But_Master,
        No_Enough_MasterP1,
        No_Enough_MasterP2,
        No_Enough_MasterP3,
    }

    public GameObject m_RealObj;
    public GameObject m_UnLockObj;
    public GameObject m_LockObj;
    public UILabel m_NameLabel;
    public UILabel m_LevelLabel;
    public UILabel m_LockLabel;

    private ulong m_Guid = ulong.MaxValue;
    private string m_From = string.Empty;
    private Lock_Type m_LockType = Lock_Type.No_Master;

    // guid is the person's; from names the page ("official" or "reserve").
    public void InitAsReal(ulong guid, string from)
    {
        m_Guid = guid;
        m_From = from;
        ShowState(true, false, false);
        Relation relation = null;
        RelationList list = GameManager.PlayerDataPool.FriendList;
        if (list != null && list.RelationDataList != null)
        {
            list.RelationDataList.TryGetValue(guid, out relation);
        }
        m_NameLabel.text = relation != null ? relation.Name : string.Empty;
        m_LevelLabel.text = relation != null ? relation.Level.ToString() : string.Empty;
    }

    public void InitAsUnLock(Lock_Type type)
    {
        m_LockType = type;
        m_Guid = ulong.MaxValue;
        ShowState(false, true, false);
    }

    public void InitAsLock(Lock_Type type)
    {
        m_LockType = type;
        m_Guid = ulong.MaxValue;
        ShowState(false, false, true);
        // The master points a slot needs before it opens; the other locks show no number.
        if (type == Lock_Type.No_Enough_MasterP1) m_LockLabel.text = MasterData.Apprentice1MasterPoint.ToString();
        else if (type == Lock_Type.No_Enough_MasterP2) m_LockLabel.text = MasterData.Apprentice2MasterPoint.ToString();
        else if (type == Lock_Type.No_Enough_MasterP3) m_LockLabel.text = MasterData.Apprentice3MasterPoint.ToString();
        else m_LockLabel.text = string.Empty;
    }

    void ShowState(bool bReal, bool bUnLock, bool bLock)
    {
        m_RealObj.SetActive(bReal);
        m_UnLockObj.SetActive(bUnLock);
        m_LockObj.SetActive(bLock);
    }
}
