/*
 * Shows one elite NPC slot in one of four states. A filled slot displays the name, position and a
 * live respawn countdown, and lets the player select it or travel to the NPC. InitInfo binds an
 * EliteNpcInfo from the panel's list together with its table row and switches to FILL.
 * SetItemState redraws the labels for each new state, FixedUpdate keeps the countdown current
 * while filled, and clicks either forward the selection to the panel instance or send a travel
 * request.
 */
using System;
using Games.Table;
using UnityEngine;

public class PoXiongZouNpcItemLogic : MonoBehaviour
{
    public enum ITEMTYPE
    {
        EMPTY = 0,
        FIND = 1,
        FILL = 2,
        FAILD = 3,
    }

    public UILabel m_NameLabel = null;
    public UILabel m_PosLabel = null;
    public UILabel m_CDTimeLabel = null;
    public GameObject m_GoToGameObject = null;
    public GameObject m_HoveGameObject = null;
    /// <summary>
    /// This object is shared with the panel's list, so CD times merged there show up here without
    /// rebinding.
    /// </summary>
    private PoXiongZouLogic.EliteNpcInfo m_EliteInfo = null;
    private Tab_EliteNpcInfo m_tabEliteInfo = null;
	private ITEMTYPE m_CurState;
    private float m_fStateChangeTime;

    public Tab_EliteNpcInfo TabEliteInfo
    {
        get { return m_tabEliteInfo; }
    }
    public ITEMTYPE CurState
    { 
        get { return m_CurState;}
    }

    /// <summary>
    /// The table lookup may fail; the state still becomes FILL, and the FILL branch then leaves the
    /// labels unchanged.
    /// </summary>
    public void InitInfo(PoXiongZouLogic.EliteNpcInfo _eliteNpcInfo)
    {
        this.m_EliteInfo = _eliteNpcInfo;
        this.m_tabEliteInfo = TableManager.GetEliteNpcInfoByID(_eliteNpcInfo.NpcDataId, 0);
        SetItemState(ITEMTYPE.FILL);
    }
    public void SetItemState(ITEMTYPE nType)
    {
        // Every state change clears the hover highlight, so the panel highlights again after
        // redrawing.
        m_CurState = nType;
        m_fStateChangeTime = Time.realtimeSinceStartup;
        this.SetHoveFlag(false);
        switch (m_CurState)
        {
            case ITEMTYPE.EMPTY:
                {
                    this.m_NameLabel.text = string.Empty;
                    this.m_PosLabel.text = string.Empty;
                    this.m_CDTimeLabel.text = string.Empty;
                    this.m_GoToGameObject.SetActive(false);
                    // Non-filled states drop both references, which makes TabEliteInfo null so the
                    // panel loads no tips for them.
                    this.m_EliteInfo = null;
                    this.m_tabEliteInfo = null;
                }
                break;
            case ITEMTYPE.FIND:
                {
                    this.m_NameLabel.text = StrDictionary.GetClientDictionaryString("#{5675}");
                    this.m_PosLabel.text = string.Empty;
                    this.m_CDTimeLabel.text = string.Empty;
                    this.m_GoToGameObject.SetActive(false);
                    this.m_EliteInfo = null;
                    this.m_tabEliteInfo = null;
                }
                break;
            case ITEMTYPE.FAILD:
                {
                    this.m_NameLabel.text = StrDictionary.GetClientDictionaryString("#{5676}");
                    this.m_PosLabel.text = string.Empty;
                    this.m_CDTimeLabel.text = string.Empty;
                    this.m_GoToGameObject.SetActive(false);
                    this.m_EliteInfo = null;
                    this.m_tabEliteInfo = null;
                }
                break;
            case ITEMTYPE.FILL:
                {
                    if (m_tabEliteInfo == null || m_EliteInfo == null)
                    {
                        break;
                    }
                    // The NPC name is looked up in the attribute table by the elite row's Id.
                    Tab_NpcAttr npcattr = TableManager.GetNpcAttrByID(m_tabEliteInfo.Id, 0);
                    if (npcattr != null)
                    {
                        this.m_NameLabel.text = npcattr.Name;
                    }
                    // Coordinates are truncated to int, so 12.7 and -3.2 give "(12,-3)"; the scene
                    // instance is shown 1-based.
                    string strPos = string.Format("({0},{1})", (int) m_tabEliteInfo.PosX, (int) m_tabEliteInfo.PosZ);
                    this.m_PosLabel.text = StrDictionary.GetClientDictionaryString("#{5677}",
                                                                                   m_EliteInfo.NpcSceneInsId + 1, strPos);

                    UpdateCDTime();
                    this.m_GoToGameObject.SetActive(true);
                }
                break;
        }
    }
    /// <summary>
    /// Runs on Unity's fixed step and refreshes the countdown only for filled slots.
    /// </summary>
    private void FixedUpdate()
    {
        if (m_CurState != ITEMTYPE.FILL)
        {
            return;
        }
        UpdateCDTime();
    }
    /// <summary>
    /// Remaining seconds are the received CD minus the real time since receipt. Example: a CD of
    /// 3800 received 75 s ago gives 3725, which splits into 1 h, 2 min and 5 s and shows as
    /// "01:02:05". A CD of -1 shows entry 5675, and zero or less shows entry 5678.
    /// </summary>
    private void UpdateCDTime()
    {
        if (m_EliteInfo != null)
        {
            if (m_EliteInfo.NpcCDTime == -1)
            {
                this.m_CDTimeLabel.text = StrDictionary.GetClientDictionaryString("#{5675}");
                return;
            }
            float fPassTime = (Time.realtimeSinceStartup - m_EliteInfo.UpdateTime);
            int nTime = (int)(m_EliteInfo.NpcCDTime - fPassTime);
            if (nTime <= 0)
            {
                this.m_CDTimeLabel.text = StrDictionary.GetClientDictionaryString("#{5678}");
                return;
            }
            int nHour = ((int)(nTime / 3600));
            int nMinute = ((int)((nTime - nHour * 3600) / 60));
            int nSecond = ((int)(nTime - nHour * 3600 - nMinute * 60));
            string sTime = String.Format("{0:D2}:{1:D2}:{2:D2}", nHour, nMinute, nSecond);
            this.m_CDTimeLabel.text = StrDictionary.GetClientDictionaryString("#{5679}", sTime);
        }
    }
    /// <summary>
    /// Asks the server to move the player to this NPC's scene instance and closes the panel; only a
    /// filled slot with bound info reacts.
    /// </summary>
    public void ClickGoToNpcPos()
    {
        if (m_CurState != ITEMTYPE.FILL)
        {
            return;
        }
        //前往npc 位置
        if (m_EliteInfo != null)
        {
            CG_ASKCHANGETOELITENPC_PAK pak = new CG_ASKCHANGETOELITENPC_PAK();
            ProtobufPacket.CG_ASKCHANGETOELITENPC askInfo = pak.data;
            askInfo.askSceneInstId = m_EliteInfo.NpcSceneInsId;
            askInfo.askNpcDataId = m_EliteInfo.NpcDataId;
            pak.SendPacket();
			UIManager.CloseUI(UIInfo.PoXiongZhou);
        }
    }
    /// <summary>
    /// Selecting through the panel's property also triggers its tip and drop refresh.
    /// </summary>
    public void ClickItem()
    {
        if (m_CurState != ITEMTYPE.FILL)
        {
            return;
        }
        if (UIControllerBase<PoXiongZouLogic>.Instance() != null)
        {
            UIControllerBase<PoXiongZouLogic>.Instance().CurSeleNpcInfo = this;
        }
    }
    public void SetHoveFlag(bool bSele)
    {
        this.m_HoveGameObject.SetActive(bSele);
    }
}
