/*
 * Drives the popup shown when another player sends a duel invitation. Show closes any open duel,
 * fight or duel-ask popup and packs the inviter's profession, name, level and combat value into a
 * PvPDuelPlayerInfo. It then asks UIManager to open the window with OnShow as the callback, and
 * OnShow fills the labels through InitInfo. Each button sends a CG_ANSWER_PVP_PAK keyed by
 * GameManager.PlayerDataPool.AskGuidForDuel with the duel type and an answer, then closes the
 * popup; accepting may first start a walk toward a set point.
 */
using UnityEngine;
using Games.LogicObj;
using ProtobufPacket;

public class InviteDuelLogic : UIControllerBase<InviteDuelLogic>
{
    public UISprite m_ProfessionIcon;
    public UILabel m_NameLable;
    public UILabel m_LevLable;
    public UILabel m_CombatValueLable;

    private string m_AskName;

    void Awake()
    {
        SetInstance(this);
    }

    // 显示弹出对话框
    public static void Show(GC_RET_INVITE_PVP retPak)
    {
        // Closing these three popups first lets the new invitation replace any of them that is
        // still open.
        if( InviteDuelLogic.Instance() != null )
        {
            UIManager.CloseUI(UIInfo.InviteDuelMessage);
        }
        if( InviteFightLogic.Instance() != null )
        {
            UIManager.CloseUI(UIInfo.InviteFightMessage);
        }
        if (DuelAskLogic.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.AskDuelRoot);
        }
        
        PvPDuelPlayerInfo info = new PvPDuelPlayerInfo(retPak.inviterProId, retPak.inviterName, retPak.inviterLev, retPak.inviterCombat);
        UIManager.ShowUI(UIInfo.InviteDuelMessage, OnShow, info);
    }

    /// <summary>
    /// Runs after UIManager tries to open the window. It quits when opening failed, when no
    /// instance exists or when param is null, and it fills the labels only when param is a
    /// PvPDuelPlayerInfo.
    /// </summary>
    public static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess) //判断ui是否打开成功
        {
            return;
        }

        if (InviteDuelLogic.Instance() == null)
        {
            return;
        }

        if (param == null)
        {
            return;
        }

        InviteDuelLogic.PvPDuelPlayerInfo data = param as InviteDuelLogic.PvPDuelPlayerInfo;
        if(data != null)
        {
            InviteDuelLogic.Instance().InitInfo(data);
        }

        // Still called when the window opened but param was some other type.
        NewGuide.NewGuide_OtherMessageBox();
    }

    public void InitInfo(PvPDuelPlayerInfo _playerInfo)
    {
        if (_playerInfo == null)
            return;

        m_ProfessionIcon.spriteName = Utils.GetProfessionIconName(_playerInfo.Profession);
        m_NameLable.text = _playerInfo.Name;

        int nSamsaraNum = 0;
        int nSamsaraLev = 0;
        // CalcSamsara splits the raw level. A positive count shows nSamsaraLev with key #{400};
        // otherwise the raw level is shown with #{161}.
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
        // Kept so that OnClickCancel can send the inviter's name with the refusal.
        m_AskName = _playerInfo.Name;
    }

    // 点击接受决斗
    public void OnClickOk()
    {
        if (ObjManager.MainPlayer == null)
            return;

        // 判断当前场景是否有决斗台
        bool bSceneHasPVPObj = false;
        // Looks for a living NPC whose RoleBaseID is 470. The loop stops at the first such NPC,
        // and the NPC counts as found only when the player is within 2 units of it, in which case
        // its dialog opens.
        foreach (Obj _oNpcObj in ObjManager.ObjPools.Values)
        {
            if (_oNpcObj != null)
            {
                Obj_Char _curObjChar = _oNpcObj as Obj_Char;
                if (_curObjChar == null)
                    continue;
                if (_curObjChar.IsDie())
                    continue;

                // 如果是NPC
                if (_curObjChar.IsNpc())
                {
                    Obj_NPC npc = _oNpcObj as Obj_NPC;
                    if (npc != null && npc.RoleBaseID == 470)
                    {
                        // 玩家距离NPC Obj_NPC 2米范围内,自动和NPC进行对话
                        float dis = Vector3.Distance(ObjManager.MainPlayer.Position, npc.Position);
                        if (dis <= 2f)
                        {
                            npc.ShowDialog();
                            Utils.CentreNotice("#{1746}");

                            bSceneHasPVPObj = true;
                        }
                        break;
                    }
                }
            }
        }

        // 不存在
        if (!bSceneHasPVPObj)
        {
            // 如果不在决斗场景内,则自动寻路跳向决斗传送点传
            AutoSearchPoint point = new AutoSearchPoint(5, 19.15f, 33.64f);
            // With no NPC near, the player is sent along a path to a fixed point. If a path is
            // built but searching does not start, a notice is shown and the method returns without
            // sending the accept. If AutoSearch is null, the notice below is shown and the accept
            // is still sent.
            if (GameManager.AutoSearch != null)
            {
                GameManager.AutoSearch.BuildPath(point);
                // 如果不能自动寻路
                if (!GameManager.AutoSearch.IsAutoSearching)
                {
                    Utils.CentreNotice("#{424}");
                    return;
                }
            }

            Utils.CentreNotice("#{1629}");
        }

        CG_ANSWER_PVP_PAK respak = new CG_ANSWER_PVP_PAK();
        respak.data.askGuid = GameManager.PlayerDataPool.AskGuidForDuel;
        respak.data.pvpType = (byte)PVP_TYPE.PVPTYPE_DUEL;
        respak.data.answerType = (byte)PVP_ANSWER.ANSWER_OK;
        respak.SendPacket();

        UIManager.CloseUI(UIInfo.InviteDuelMessage);
    }
    // 点击拒绝决斗
    public void OnClickCancel()
    {
        // Unlike the accept and wait answers, the refusal also carries the inviter name stored by
        // InitInfo.
        CG_ANSWER_PVP_PAK respak = new CG_ANSWER_PVP_PAK();
        respak.data.askGuid = GameManager.PlayerDataPool.AskGuidForDuel;
        respak.data.pvpType = (byte)PVP_TYPE.PVPTYPE_DUEL;
        respak.data.answerType = (byte)PVP_ANSWER.ANSWER_CANCEL;
        respak.data.askName = m_AskName;
        respak.SendPacket();

        UIManager.CloseUI(UIInfo.InviteDuelMessage);
    }
    public void OnClickWait()
    {
        // Shows a notice, answers with ANSWER_WAIT, then closes the popup as the other buttons do.
        Utils.CentreNotice("#{1630}");

        CG_ANSWER_PVP_PAK respak = new CG_ANSWER_PVP_PAK();
        respak.data.askGuid = GameManager.PlayerDataPool.AskGuidForDuel;
        respak.data.pvpType = (byte)PVP_TYPE.PVPTYPE_DUEL;
        respak.data.answerType = (byte)PVP_ANSWER.ANSWER_WAIT;
        respak.SendPacket();

        UIManager.CloseUI(UIInfo.InviteDuelMessage);
    }

    // PVP玩家信息
    public class PvPDuelPlayerInfo
    {
        /// <summary>
        /// Carries the inviter's data from Show to OnShow through the ShowUI parameter.
        /// </summary>
        public PvPDuelPlayerInfo(int _ProId, string _name, int _nLev, int _nComabtValue)
        {
            m_nProfession = _ProId;
            m_Name = _name;
            m_nLev = _nLev;
            m_nCombatValue = _nComabtValue;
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
    }

}
