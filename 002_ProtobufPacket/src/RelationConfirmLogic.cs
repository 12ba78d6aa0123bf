/*
 * Shows a relation confirmation popup for another player and holds accept and cancel callbacks
 * along with a caller-supplied parameter. A button press invokes the matching callback, then
 * closes the SocialMessageBox UI. The live instance is published through GetRelationConfirmIns
 * between Awake and OnDestroy. InitConfirmInfo must be called to fill the popup before its buttons
 * do anything.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using System;
using UnityEngine;


public class RelationConfirmLogic : MonoBehaviour
{

    public delegate void ConfirmSureDelegate(object param_);

    public delegate void ConfirmCancleDelegate(object param_);

    private class RelationConfirmData
    {
        public object m_param = null;
        public ConfirmSureDelegate m_delConfirmSure;
        public ConfirmCancleDelegate m_delConfirmCancle;
        /// <summary>
        /// Drops both callbacks; m_param is kept, but InitConfirmInfo overwrites it right after
        /// calling this.
        /// </summary>
        public void Clean()
        {
            m_delConfirmSure = null;
            m_delConfirmCancle = null;
        }
    }

    public ConfirmPlayerInfo m_PlayerInfo;

    public UILabel m_TopLable;

    public UILabel m_AddFrdMsg;

    public enum POPCONFIRMTYPE : int
    {
        INVALID = 0,
        ADD_FRIEND = 1,
        INVITE_PK = 2,
    }

    private static RelationConfirmLogic m_confirmIns = null;

    private RelationConfirmData m_RelationConfirmData = new RelationConfirmData();

    void Awake()
    {
        m_confirmIns = this;
    }

    void OnDestroy()
    {
        m_confirmIns = null;

    }
    /// <summary>
    /// Every activation reveals the panel and its outer collider.
    /// </summary>
    void OnEnable()
    {
        NewGuide.NewGuide_OtherMessageBox();
        ShowConfirmRoot(true);
    }

    public static RelationConfirmLogic GetRelationConfirmIns()
    {
        return m_confirmIns;
    }

    public void InitConfirmInfo(Relation data, ConfirmSureDelegate surDel, ConfirmCancleDelegate cancleDel, object param_)
    {
        m_RelationConfirmData.Clean();
        m_RelationConfirmData.m_delConfirmSure = surDel;
        m_RelationConfirmData.m_delConfirmCancle = cancleDel;
        m_RelationConfirmData.m_param = param_;

        m_PlayerInfo.Init_Info(data);

        m_TopLable.text = data.Name + StrDictionary.GetClientDictionaryString("#{1128}");
        m_AddFrdMsg.text = "";
        // When the parameter is an ApplyAddFriendInfo, its attached message is shown through the
        // #{4791} template; any other parameter leaves the label empty.
        if (null != m_AddFrdMsg && null != param_)
        {
            ApplyAddFriendMsgManager.ApplyAddFriendInfo info = param_ as ApplyAddFriendMsgManager.ApplyAddFriendInfo;
            if (null != info)
                m_AddFrdMsg.text = StrDictionary.GetClientDictionaryString("#{4791}", info.AddFrdMsg);
        }
    }

    /// <summary>
    /// The callback receives the parameter stored by InitConfirmInfo; the popup closes even if no
    /// callback was set.
    /// </summary>
    public void OnClickSureBtn()
    {
        if (null != m_RelationConfirmData.m_delConfirmSure)
        {
            m_RelationConfirmData.m_delConfirmSure(m_RelationConfirmData.m_param);
        }

        UIManager.CloseUI(UIInfo.SocialMessageBox);
    }

    public void OnClickCancleBtn()
    {
        if (null != m_RelationConfirmData.m_delConfirmCancle)
        {
            m_RelationConfirmData.m_delConfirmCancle(m_RelationConfirmData.m_param);
        }

        UIManager.CloseUI(UIInfo.SocialMessageBox);
    }

    /// <summary>
    /// Acts only when the stored parameter is an ApplyAddFriendInfo with relation data, and then
    /// requests that player's view info.
    /// </summary>
    public void OnClickShowPlayerDetailInfo()
    {
        if (null == m_RelationConfirmData)
            return;

        ApplyAddFriendMsgManager.ApplyAddFriendInfo info = m_RelationConfirmData.m_param as ApplyAddFriendMsgManager.ApplyAddFriendInfo;
        if (null != info && null != info.relationInfo)
        {
            CG_ASKOTHEROLE_VIEWINFO_PAK packet = new CG_ASKOTHEROLE_VIEWINFO_PAK();
            packet.data.roleguid = info.relationInfo.Guid;
            packet.SendPacket();
        }
    }

    #region surface
    public GameObject m_PanelRoot;
    public BoxCollider m_OutBoxCol;
    #endregion

    /// <summary>
    /// Panel and outer collider are switched on and off together.
    /// </summary>
    public void ShowConfirmRoot(bool isShow)
    {
        m_PanelRoot.gameObject.SetActive(isShow);
        m_OutBoxCol.enabled = isShow;
    }

}
