/// <summary>
/// Plain record for one player listed by the search, with a fixed 30-slot array of label IDs that
/// MasterPlayerLBTagInfo looks up in the label table.
/// </summary>
public class MasterLbItemData
{
    public ulong m_PlayerGuid;
    public string m_PlayerName;
    public string m_PlayerPicUrl;
    public int m_PlayerVipLevel;
    public int m_PlayerLevel;
    public int m_PlayerProfession;
    public int m_PlayerSex;
    public int m_PlayerCombatValue;
    public ulong m_PlayerGuildGuid;
    public string m_PlayerGuildName;
    public int[] m_MasterAndPupilLbs = new int[30];
}
