/*
 * Drives the team window's four tabs: the player's own team, applicants to that team, nearby
 * players and nearby teams. A tab change reaches OnTabChanged, which reads the name of the
 * highlighted tab page. The first two tabs refresh their sub-windows; the nearby tabs relabel the
 * shared list headers, clear the shared grid and send a request to the server. Replies come back
 * through UpdateNearByTeam and UpdateNearByPlayer, which fill the grid only if the matching tab is
 * still highlighted. A static default tab lets other code open the window on a chosen tab.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Chat;

public class TeamController : MonoBehaviour
{
    public enum TeamTab
    {
        TeamTab_TeamInfo,
        TeamTab_ApplicantInfo,
        TeamTab_NearPlayer,
        TeamTab_NearTeam,
    }

    public  TabController       m_TabController;
    public  MyTeamController    myTeamWin;
    public  JoinTeamController  joinTeamWin;
    public GameObject           m_PlayerList;

    public GameObject           m_PlayerListItem;
    public GameObject           playerListGrid;

    public UILabel m_NameTitle;
    public UILabel m_ProTitle;

    public UISprite m_nApplicantNum;

    /// <summary>
    /// Tab to open at the next OnEnable; static so ShowDefaultTab can set it before the window is
    /// shown, and reset to the team tab on disable.
    /// </summary>
    static TeamTab m_DefaultTab = TeamTab.TeamTab_TeamInfo;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null while no window object
    /// exists.
    /// </summary>
    static TeamController m_Instance = null;

    public static TeamController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        // Routes tab changes to OnTabChanged; m_TabController must be assigned in the scene or
        // this line throws.
        m_TabController.delTabChanged = OnTabChanged;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        UpdateApplicantNum();
        // The shared player list starts hidden; OnTabChanged shows it again only for the two
        // nearby tabs.
        if(null != m_PlayerList)
        {
            m_PlayerList.SetActive(false);
        }
        if(null != playerListGrid && null != playerListGrid.GetComponent<UIGrid>())
        {
            playerListGrid.GetComponent<UIGrid>().Reposition();
        }
        ChangeTeamTab(m_DefaultTab);
    }

    void OnDisable()
    {
        m_DefaultTab = TeamTab.TeamTab_TeamInfo;
    }

    /// <summary>
    /// These strings must match the tab page names that OnTabChanged compares against, or the
    /// switch selects a tab that nothing reacts to.
    /// </summary>
    public void ChangeTeamTab(TeamTab Tab) {
        if (null == m_TabController) {
            return;
        }
        switch (Tab) {
            case TeamTab.TeamTab_TeamInfo: {
                m_TabController.ChangeTab("MyTeam");
            }break;
            case TeamTab.TeamTab_ApplicantInfo: {
                m_TabController.ChangeTab("JoinMyTeam");
            }break;
            case TeamTab.TeamTab_NearPlayer: {
                m_TabController.ChangeTab("NearPlayer");
            }break;
            case TeamTab.TeamTab_NearTeam: {
                m_TabController.ChangeTab("NearTeam");
            }break;
            default:break;
        }
    }
    /// <summary>
    /// Decides by the highlighted tab's name rather than by curButton, and does nothing before the
    /// main player exists.
    /// </summary>
    void OnTabChanged(TabButton curButton)
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        if(null == m_TabController.GetHighlightTab())
        {
            return;
        }
        GameObject tabPage = m_TabController.GetHighlightTab().gameObject;
        if (null == tabPage)
        {
            return;
        }
        if (tabPage.name == "MyTeam")
        {
            m_PlayerList.SetActive(false);
            if(myTeamWin)
                myTeamWin.UpdateTeamMember();
        }
        else if (tabPage.name == "JoinMyTeam")
        {
            m_PlayerList.SetActive(false);
            if(joinTeamWin)
                joinTeamWin.UpdateTeamApplicant();
        }
        else if (tabPage.name == "NearPlayer")
        {
            // Both nearby tabs share one grid and header pair, so the titles are reset and old
            // rows cleared before the request goes out; the rows arrive later through the Update
            // methods.
            UpdateProfTitle(StrDictionary.GetDicByID(342));
            UpdateNameTitle(StrDictionary.GetDicByID(154));
            m_PlayerList.SetActive(true);
            Utils.CleanGrid(playerListGrid);
            ReqNearByPlayer();
        }
        else if (tabPage.name == "NearTeam")
        {
            UpdateProfTitle(StrDictionary.GetDicByID(5317));
            UpdateNameTitle(StrDictionary.GetDicByID(153));
            m_PlayerList.SetActive(true);
            Utils.CleanGrid(playerListGrid);
            ReqNearByTeam();
        }

    }

    void UpdateNameTitle(string name)
    {
        if(m_NameTitle)
        {
            m_NameTitle.text = name;
        }

    }

    void UpdateProfTitle(string name)
    {
        if(m_ProTitle)
        {
            m_ProTitle.text = name;
        }
    }

    /// <summary>
    /// The applicant marker is visible only while the team has at least one applicant.
    /// </summary>
    public void UpdateApplicantNum()
    {
        if(null != m_nApplicantNum)
        {
            m_nApplicantNum.gameObject.SetActive(GameManager.PlayerDataPool.TeamInfo.GetTeamApplicantCount() > 0);
        }
    }

    public void OnClose() {
        UIManager.CloseUI(UIInfo.Team);
    }

    public void UpdateNearByTeam(ProtobufPacket.GC_NEAR_TEAMLIST packet){
        if(null == packet){
            return;
        }
        OnLoadNearByTeamItem(packet);
    }

    private void OnLoadNearByTeamItem(ProtobufPacket.GC_NEAR_TEAMLIST packet) {
        if (null == m_TabController.GetHighlightTab())
        {
            return;
        }
        GameObject tabPage = m_TabController.GetHighlightTab().gameObject;
        // A reply that arrives after the user switched to another tab is dropped.
        if (null == tabPage || tabPage.name != "NearTeam" || null == m_PlayerListItem)
        {
            return;
        }
        
        Utils.CleanGrid(playerListGrid);
        // The packet holds parallel lists read at the same index, and the guid list sets the row
        // count; a shorter list leaves that field unset. Example: three guids but two names give a
        // third row with no name.
        int count = packet.Guid.Count;

        for(int i = 0; i < count; i++){
            NearByTeam info = new NearByTeam();
            info.Guid = packet.Guid[i];
            if(i < packet.Name.Count){
                info.Name = packet.Name[i];
            }
            if(i < packet.Level.Count){
                info.Level = packet.Level[i];
            }
            if(i < packet.Prof.Count){
                info.Profession = packet.Prof[i];
            }
            if(i < packet.Com.Count){
                info.Com = packet.Com[i];
            }
            if(i < packet.TeamID.Count){
                info.TeamID = packet.TeamID[i];
            }
            if(i < packet.TeamNum.Count){
                info.TeamCount = packet.TeamNum[i];
            }
            // A row whose item cannot be created is skipped and the loop goes on.
            PlayerListItemLogic logic = PlayerListItemLogic.CreateItem(playerListGrid, m_PlayerListItem);
            if (null == logic){
                continue;
            }
            logic.InitPlayerListItemInfo(info);            
        }
        // The grid is repositioned once, after all rows are added.
        if(null != playerListGrid && null != playerListGrid.GetComponent<UIGrid>())
        {
            playerListGrid.GetComponent<UIGrid>().Reposition();
        }
    }

    public void UpdateNearByPlayer(ProtobufPacket.GC_NEAR_PLAYERLIST packet){
        if(null == packet){
            return;
        }
        OnLoadNearByPlayerItem(packet);
    }

    private void OnLoadNearByPlayerItem(ProtobufPacket.GC_NEAR_PLAYERLIST packet) {
        if (null == m_TabController.GetHighlightTab())
        {
            return;
        }
        GameObject tabPage = m_TabController.GetHighlightTab().gameObject;
        if (null == tabPage || tabPage.name != "NearPlayer" || null == m_PlayerListItem)
        {
            return;
        }
        
        // Same parallel-list rule as the team list, without the team id and member count fields.
        Utils.CleanGrid(playerListGrid);
        int count = packet.Guid.Count;
        for(int i = 0; i < count; i++){
            NearByPlayer info = new NearByPlayer();
            info.Guid = packet.Guid[i];
            if(i < packet.Name.Count){
                info.Name = packet.Name[i];
            }
            if(i < packet.Level.Count){
                info.Level = packet.Level[i];
            }
            if(i < packet.Prof.Count){
                info.Profession = packet.Prof[i];
            }
            if(i < packet.Com.Count){
                info.Com = packet.Com[i];
            }
            PlayerListItemLogic logic = PlayerListItemLogic.CreateItem(playerListGrid, m_PlayerListItem);
            if (null == logic){
                continue;
            }
            logic.InitPlayerListItemInfo(info);            
        }
        if(null != playerListGrid && null != playerListGrid.GetComponent<UIGrid>())
        {
            playerListGrid.GetComponent<UIGrid>().Reposition();
        }
    }

    private void ReqNearByPlayer(){
        CG_REQ_NEAR_LIST_PAK req = new CG_REQ_NEAR_LIST_PAK();
        // 1 asks for nearby players; ReqNearByTeam sends the same packet with 0 to get nearby
        // teams.
        req.data.isNearPlayerList = 1;
        req.SendPacket();
    }
    private void ReqNearByTeam(){
        CG_REQ_NEAR_LIST_PAK req = new CG_REQ_NEAR_LIST_PAK();
        req.data.isNearPlayerList = 0;
        req.SendPacket();
    }
    /// <summary>
    /// Stores the tab first, then shows the window, so the OnEnable that follows opens on that tab.
    /// </summary>
    public static void ShowDefaultTab(TeamTab tab)
    {
        m_DefaultTab = tab;
        UIManager.ShowUI(UIInfo.Team, null, null);
    }
}
