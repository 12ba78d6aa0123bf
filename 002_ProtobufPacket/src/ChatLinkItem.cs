/*
 * Handles a clickable link inside a chat message. Init stores the link's type, channel and integer
 * payload. InitLinkBtn and InitLinkBtnCut size and show the hit areas, and OnBtnClick dispatches
 * on the type. A click may send a request packet, open a confirmation box whose callback acts on
 * the stored data later, open a UI or start auto-pathing. Several types pack a 64-bit guid into
 * two consecutive ints of the payload, high half first, and treat a guid with all bits set as no
 * guid.
 */
using System.Collections.Generic;
using Games.LogicObj;
using Games;
using Games.Chat;

public class ChatLinkItem : UnityEngine.MonoBehaviour
{
    //link类型
    private int m_LinkType = -1;
    //link channel
    private int m_LinkChannel = -1;
    //link数据
    private List<int> m_LinkData = new List<int>();
    //link按钮
    public UnityEngine.GameObject m_LinkBtn;
    public UISprite m_LinkBtnSprite;
    public UnityEngine.GameObject m_LinkBtnCut;
    public UISprite m_LinkBtnCutSprite;
    //link大小
    private UnityEngine.Vector3 m_LinkSizeFix = new UnityEngine.Vector3(10.0f, 14.0f, 0.0f);
    //进入直播间
    private int m_nEnterLiveShowRoomId = -1;

    /// <summary>
    /// A negative type leaves the previous link untouched, buttons included. Otherwise the payload
    /// is copied, so later changes to the caller's list have no effect here, and both buttons stay
    /// hidden until their sizing call.
    /// </summary>
    public void Init(int type, int channel, List<int> data)
    {
        if (type < 0)
        {
            return;
        } 
        m_LinkType = type;
        m_LinkChannel = channel;
        m_LinkData.Clear();
        for(int i = 0; i < data.Count; ++i)
        {
            m_LinkData.Add(data[i]);
        }
        m_LinkBtn.SetActive(false);
        m_LinkBtnCut.SetActive(false);
    }

    /// <summary>
    /// The collider is padded by m_LinkSizeFix, so a 100 by 20 link is clickable over 110 by 34
    /// while the sprite stays 100 by 20. Nothing happens if the button has no BoxCollider.
    /// </summary>
    public void InitLinkBtn(UnityEngine.Vector3 center, UnityEngine.Vector3 size)
    {
        UnityEngine.BoxCollider boxCollider = m_LinkBtn.GetComponent<UnityEngine.BoxCollider>();
        if (boxCollider != null)
        {
            boxCollider.center = center;
            boxCollider.size = size + m_LinkSizeFix;
            m_LinkBtn.SetActive(true);
            m_LinkBtnSprite.transform.localPosition = center;
            m_LinkBtnSprite.width = (int)size.x;
            m_LinkBtnSprite.height = (int)size.y;
        }
    }

    /// <summary>
    /// Applies the same sizing as InitLinkBtn to the second button and its sprite.
    /// </summary>
    public void InitLinkBtnCut(UnityEngine.Vector3 center, UnityEngine.Vector3 size)
    {
        UnityEngine.BoxCollider boxCollider = m_LinkBtnCut.GetComponent<UnityEngine.BoxCollider>();
        if (boxCollider != null)
        {
            boxCollider.center = center;
            boxCollider.size = size + m_LinkSizeFix;
            m_LinkBtnCut.SetActive(true);
            m_LinkBtnCutSprite.transform.localPosition = center;
            m_LinkBtnCutSprite.width = (int)size.x;
            m_LinkBtnCutSprite.height = (int)size.y;
        }
    }

    /// <summary>
    /// Each type checks the payload length before indexing into it; types 0, 5 and 6 send the same
    /// download packet and differ only in LinkType.
    /// </summary>
    public void OnBtnClick()
    {
        //超链接分发
        if (m_LinkType == 0)
        {
            //文本超链接通讯
            if (m_LinkData.Count != 1)
            {
                return;
            }
            CG_CHATLINK_DOWNLOAD_PAK Packet = new CG_CHATLINK_DOWNLOAD_PAK();
            Packet.data.LinkType = 0;
            Packet.data.DownloadIndex = m_LinkData[0];
            Packet.data.Channel = m_LinkChannel;
            Packet.SendPacket();
        }
        else if (m_LinkType == 1)
        {
            //组队超链接
            if (GameManager.PlayerDataPool.IsHaveTeam())
            {
                // Already in a team: shows a notice and sends no join request.
                Utils.CentreNotice(39);
                return;
            }
            ulong guid = ulong.MaxValue;
            // Joins two ints into one guid; the uint cast stops the low half from sign-extending,
            // so payload 1 and -1 gives 0x1FFFFFFFF. If the payload is too short, guid stays at
            // MaxValue and the click is dropped.
            if (m_LinkData.Count >= ChatTool.GetLinkDataCount(ProtobufPacket.GC_CHAT.LINKTYPE.LINK_TEAM))
            {
                //合并ulong
                guid = (((ulong)((ulong)m_LinkData[0] << 32)) + ((ulong)(uint)m_LinkData[1]));
            }
            if (guid == ulong.MaxValue)
            {
                return;
            }
            CG_REQ_TEAM_JOIN_PAK Packet = new CG_REQ_TEAM_JOIN_PAK();
            Packet.data.teamMemberGuid = guid;
            Packet.SendPacket();
        }
        else if (m_LinkType == 2)
        {
            //LiveShow
            if (m_LinkData.Count >= ChatTool.GetLinkDataCount(ProtobufPacket.GC_CHAT.LINKTYPE.LINK_LIVESHOW))
            {
                int nRoomId = m_LinkData[0];
                if (nRoomId <= -1)  //房间ID
                {
                    return;
                }

                if (null != ObjManager.MainPlayer)
                {
                    // The room id is kept in a field because the confirmation callback takes no
                    // arguments; LiveShowOk reads it and then resets it to -1.
                    m_nEnterLiveShowRoomId = nRoomId;
                    MessageBoxController.OpenOKCancelBox(4711, -1, LiveShowOk);
                }
            }
        }
        else if (m_LinkType == 3)
        {
            //精炼超链接
            if (m_LinkData.Count >= ChatTool.GetLinkDataCount(ProtobufPacket.GC_CHAT.LINKTYPE.LINK_REFINEITEM))
            {
                //合并ulong
                ulong guid = (((ulong)((ulong)m_LinkData[0] << 32)) + ((ulong)(uint)m_LinkData[1]));
                // Shows the tips only while the refine controller exists; otherwise the click does
                // nothing.
                if (ForRefineController.Instance() != null)
                {
                    ForRefineController.Instance().ShowTipsByLink(guid);
                }
            }
        }
        else if (m_LinkType == 4)
        {
            //寻求援助
            if (ObjManager.MainPlayer == null)
            {
                return;
            }
            if (m_LinkData.Count >= ChatTool.GetLinkDataCount(ProtobufPacket.GC_CHAT.LINKTYPE.LINK_AID))
            {
                //合并ulong
                ulong guid = (((ulong)((ulong)m_LinkData[0] << 32)) + ((ulong)(uint)m_LinkData[1]));
                int misid = m_LinkData[2];
                if (guid == ulong.MaxValue || misid < 0)
                {
                    return;
                }
                // A link that points at the local player is ignored.
                if (guid == ObjManager.MainPlayer.GUID)
                {
                    return;
                }
                int dialogueId = 5057;
                // Picks a different confirmation text once the aid counter in common data reaches
                // 10; AidOk sends the request only if the player confirms.
                if (PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_AID_COUNT) >= 10)
                {
                    dialogueId = 5316;
                }
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(dialogueId), string.Empty, AidOk);
            }
        }
        else if (m_LinkType == 5)
        {
            //录像
            if (m_LinkData.Count != 1)
            {
                return;
            }
            CG_CHATLINK_DOWNLOAD_PAK Packet = new CG_CHATLINK_DOWNLOAD_PAK();
            Packet.data.LinkType = 5;
            Packet.data.DownloadIndex = m_LinkData[0];
            Packet.data.Channel = m_LinkChannel;
            Packet.SendPacket();
        }
        else if (m_LinkType == 6)
        {
            //答题
            if (m_LinkData.Count != 1)
            {
                return;
            }
            CG_CHATLINK_DOWNLOAD_PAK Packet = new CG_CHATLINK_DOWNLOAD_PAK();
            Packet.data.LinkType = 6;
            Packet.data.DownloadIndex = m_LinkData[0];
            Packet.data.Channel = m_LinkChannel;
            Packet.SendPacket();
        }
        else if(m_LinkType == 7)
        {
            //寻路
            if (m_LinkData.Count != 1)
            {
                return;
            }
            // The single payload value is passed to Utils.AutoGoTo as a map id.
            int nMapId = m_LinkData[0];
            Utils.AutoGoTo(nMapId);
        }
        else if (m_LinkType == 8)
        {
            //红包
            if (m_LinkData.Count != ChatTool.GetLinkDataCount(ProtobufPacket.GC_CHAT.LINKTYPE.LINK_HONGBAO))
            {
                return;
            }

            // Red packet links need exactly the expected payload length; the guid is followed by
            // the channel and the money type, narrowed to short and byte.
            ulong _guid = (((ulong)((ulong)m_LinkData[0] << 32)) + ((ulong)(uint)m_LinkData[1]));
            if (_guid == ulong.MaxValue)
            {
                return;
            }

            HongBao _hongBao = new HongBao();
            _hongBao.Guid = _guid;
            _hongBao.Channel = (short)m_LinkData[2];
            _hongBao.MoneyType = (byte)m_LinkData[3];
            HongBaoData.AskRobHongBao(_hongBao);
        }
        else if (m_LinkType == 9)
        {
            if (ObjManager.MainPlayer == null)
            {
                return;
            }

            // Only profession 1 may answer this help request; other players get a notice.
            if (ObjManager.MainPlayer.Profession != 1)
            {
                Utils.CentreNotice("#{5839}");
                return;
            }

            if (m_LinkData.Count >= ChatTool.GetLinkDataCount(ProtobufPacket.GC_CHAT.LINKTYPE.LINK_HELPTIANYIN))
            {
                // The first four ints are the scene class, the scene instance and the x and z
                // position; the next two form the dead player's guid.
                CG_HELP_TIANYIN_PAK req = new CG_HELP_TIANYIN_PAK();
                req.data.sceneclassid = m_LinkData[0];
                req.data.sceneinstid = m_LinkData[1];
                req.data.posX = m_LinkData[2];
                req.data.posZ = m_LinkData[3];

                ulong diePlayerGuid = (((ulong)((ulong)m_LinkData[4] << 32)) + ((ulong)(uint)m_LinkData[5]));
                if (diePlayerGuid == ulong.MaxValue)
                {
                    return;
                }
                req.data.diePlayerGuid = diePlayerGuid;
                req.SendPacket();
            }
        }
        else if (m_LinkType == 10)
        {
            // Preselects the guild box activity, then opens the guild UI with the tab name so that
            // OnGuildInfoOpen can switch to it.
            GuildActivityLogic.DefaultGuildActivity = GuildActivityLogic.GuildActivity.GuildBox;
            UIManager.ShowUI(UIInfo.GuildRoot, OnGuildInfoOpen, "tabGuildActivity");
        }
        else if (m_LinkType == 11)
        {
            // Needs exactly the two ints of one guid.
            if (m_LinkData.Count != 2)
            {
                return;
            }

            ulong helpGuid = (((ulong)((ulong)m_LinkData[0] << 32)) + ((ulong)(uint)m_LinkData[1]));
            if (helpGuid == ulong.MaxValue)
            {
                return;
            }
            Obj_MainPlayer.ReqBigWorldPvPHelp_LeiGu(helpGuid, string.Empty);
        }
    }

    /// <summary>
    /// Changes the guild tab only when the UI opened, the parameter is a string and the guild
    /// controller exists.
    /// </summary>
    public static void OnGuildInfoOpen(bool bSuccess, object param)
    {
        if (false == bSuccess)
            return;

        if (typeof(string) != param.GetType())
            return;

        if (GuildController.Instance() == null)
            return;

        GuildController.Instance().m_TabGuildController.ChangeTab(param as string);
    }


    /// <summary>
    /// Runs after the aid confirmation and reads the payload again rather than values captured at
    /// click time, so an Init between the click and the confirmation changes what is sent.
    /// </summary>
    private void AidOk()
    {
        if (m_LinkData.Count >= ChatTool.GetLinkDataCount(ProtobufPacket.GC_CHAT.LINKTYPE.LINK_AID))
        {
            ulong guid = (((ulong)((ulong)m_LinkData[0] << 32)) + ((ulong)(uint)m_LinkData[1]));
            int misid = m_LinkData[2];
            if (guid == ulong.MaxValue || misid < 0)
            {
                return;
            }
            CG_AID_RESPONSE_PAK Packet = new CG_AID_RESPONSE_PAK();
            Packet.data.misID = misid;
            Packet.data.aidGuid = guid;
            Packet.SendPacket();
        }
    }

    private void LiveShowOk()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqEnterLiveShowRoom(m_nEnterLiveShowRoomId);
        }
        // Clears the stored room id whether or not the request was sent.
        m_nEnterLiveShowRoomId = -1;
    }
}
