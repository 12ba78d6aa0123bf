/// <summary>
/// One other player in ObjManager's show/hide lists: its server id (the pool key), the
/// visibility flags it had when listed, and what it was created from.
/// </summary>
public class Obj_HidePlayerData
{
    public string m_serverID;
    public int m_VisibleValue;
    public string ResPath;
    public Obj_Init_Data InitData;

    public Obj_HidePlayerData(string serverID, int visibleValue)
    {
        m_serverID = serverID;
        m_VisibleValue = visibleValue;
        ResPath = string.Empty;
        InitData = null;
    }
}
