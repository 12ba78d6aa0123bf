/*
 * Drives the popup shown for a fight invitation. Show closes any open fight, duel or duel-ask
 * popup and builds a PvPFightPlayerInfo with the inviter's profession, name, level, combat value
 * and Guid. It opens the window with OnShow, which hands that info to InitInfo. InitInfo stores
 * the inviter's Guid, and both buttons send it back in a CG_ANSWER_PVP_PAK with the fight type
 * before closing the popup.
 */
using UnityEngine;
using ProtobufPacket;

public class InviteFightLogic : UIControllerBase<InviteFightLogic>
{
    public UISprite m_ProfessionIcon;
    public UILabel m_NameLable;
    public UILabel m_LevLable;
    public UILabel m_CombatValueLable;

    private ulong m_AskGuid;

    void Awake()
    {
        SetInstance(this);
    }

    // 显示弹出对话框
    public static void Show(GC_RET_INVITE_PVP retPak)
    {
        // Closing these three first leaves none of them open beside the new invitation.
        if (InviteFightLogic.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.InviteFightMessage);
        }
        if (InviteDuelLogic.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.InviteDuelMessage);
        }
        if (DuelAskLogic.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.AskDuelRoot);
        }

        PvPFightPlayerInfo info = new PvPFightPlayerInfo(retPak.inviterProId, retPak.inviterName, retPak.inviterLev, retPak.inviterCombat, retPak.inviterGuid);
        UIManager.ShowUI(UIInfo.InviteFightMessage, OnShow, info);
    }

    /// <summary>
    /// Returns early if the window failed to open, has no instance or got a null parameter. A param
    /// of another type skips InitInfo but still reaches the guide call.
    /// </summary>
    public static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess) //判断ui是否打开成功
        {
            return;
        }

        if (InviteFightLogic.Instance() == null)
        {
            return;
        }

        if (param == null)
        {
            return;
        }

        InviteFightLogic.PvPFightPlayerInfo data = param as InviteFightLogic.PvPFightPlayerInfo;
        if (data != null)
        {
            InviteFightLogic.Instance().InitInfo(data);
        }

        NewGuide.NewGuide_OtherMessageBox();
    }

    public void InitInfo(PvPFightPlayerInfo _playerInfo)
    {
        if (_playerInfo == null)
            return;

        m_ProfessionIcon.spriteName = Utils.GetProfessionIconName(_playerInfo.Profession);
        m_NameLable.text = _playerInfo.Name;
        int nSamsaraNum = 0;
        int nSamsaraLev = 0;
        // A positive samsara count from CalcSamsara shows nSamsaraLev with key #{400}; otherwise
        // the raw level is shown with #{161}.
        Utils.CalcSamsara(_playerInfo.Lev, ref nSamsaraNum, ref nSamsaraLev);
        if (nSamsaraNum > 0)
        {
            m_LevLable.text = StrDictionary.GetClientDictionaryString("#{400}", nSamsaraLev);
        }
        else
        {
            m_LevLable.text = StrDictionary.GetClientDictionaryString("#{161}", _playerInfo.Lev);
        }
        m_CombatValueLable.text = _playerInfo.CombatValue.ToString();
        // Both answer packets read this stored Guid rather than a value in the player data pool.
        // InitInfo must therefore run before a button is clicked; until then the field holds 0.
        m_AskGuid = _playerInfo.AskGuid;
    }

    // 点击邀请战斗
    public void OnClickOk()
    {
        CG_ANSWER_PVP_PAK respak = new CG_ANSWER_PVP_PAK();
        respak.data.askGuid = m_AskGuid;
        respak.data.pvpType = (byte)PVP_TYPE.PVPTYPE_FIGHT;
        // Sends the literal 0 as the answer type, while the refusal sends ANSWER_CANCEL.
        respak.data.answerType = 0;
        respak.SendPacket();

        UIManager.CloseUI(UIInfo.InviteFightMessage);
    }
    // 点击拒绝战斗
    public void OnClickCancel()
    {
        CG_ANSWER_PVP_PAK respak = new CG_ANSWER_PVP_PAK();
        respak.data.askGuid = m_AskGuid;
        respak.data.pvpType = (byte)PVP_TYPE.PVPTYPE_FIGHT;
        respak.data.answerType = (byte)PVP_ANSWER.ANSWER_CANCEL;
        respak.SendPacket();

        UIManager.CloseUI(UIInfo.InviteFightMessage);
    }

    // PVP玩家信息
    public class PvPFightPlayerInfo
    {
        /// <summary>
        /// Carries the inviter's data, including the Guid used in the answers, from Show to OnShow.
        /// </summary>
        public PvPFightPlayerInfo(int _ProId, string _name, int _nLev, int _nComabtValue, ulong _guid)
        {
            m_nProfession = _ProId;
            m_Name = _name;
            m_nLev = _nLev;
            m_nCombatValue = _nComabtValue;
            m_AskGuid = _guid;
        }

        int m_nProfession;
        public int Profession
        {
            get { return m_nProfession; }
            set { m_nProfession = value; }
        }

        string m_Name;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        int m_nLev;
        public int Lev
        {
            get { return m_nLev; }
            set { m_nLev = value; }
        }

        int m_nCombatValue;
        public int CombatValue
        {
            get { return m_nCombatValue; }
            set { m_nCombatValue = value; }
        }

        ulong m_AskGuid;
        public ulong AskGuid
        {
            get { return m_AskGuid; }
            set { m_AskGuid = value; }
        }
    }

}
