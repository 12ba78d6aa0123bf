/*
 * Handles a server invitation to a copy scene and sends the player's answer back. ReceivePacket
 * stores the scene ID, grade, inviter and optional tier in static fields, then looks up the scene
 * class row. From that row, the scene ID, the auto-agree settings, whether the player is in the
 * big world and the remaining join, no-gain and master-point counts, it either accepts at once,
 * opens a countdown confirm box or shows only a centre notice. OnAcceptInvite and OnRefueseInvite
 * read the same static fields to build the CG_COPYSCENE_INVITE_RET_PAK reply and then reset them.
 * Only one invite is held at a time, so a second packet that arrives before a box is answered
 * overwrites the values the callbacks will send.
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_COPYSCENE_INVITE_Handler
{
    private  static int m_SceneID;
    private  static int m_Grade;
    private  static string m_Invitor;
    /// <summary>
    /// Written only when the packet carries a Tier; it is sent and reset to 0 only in replies for
    /// scene 184.
    /// </summary>
    private  static int m_Tier;
    public static void ReceivePacket(GC_COPYSCENE_INVITE packet)
    {
        if (packet == null)
            return;
        m_SceneID = packet.SceneID;
        m_Grade = packet.Grade;
        m_Invitor = packet.Invitor;
        // When the optional Tier is absent, the value left from an earlier invite is kept.
        if (packet.has_Tier)
        {
            m_Tier = packet.Tier;
        }
        // If the scene class row is missing, the method returns before any box or reply, so the
        // server gets no answer from this client.
        Tab_SceneClass tabscene = TableManager.GetSceneClassByID(m_SceneID, 0);
        if (tabscene == null)
            return;

        string strSceneName = tabscene.Name;

        // Copy scene class 29 is accepted at once with no prompt, and none of the checks below
        // run.
        if (tabscene.CopySceneID == 29)//幻境  
        {
            OnAcceptInvite();
            return;
        }
        else if (m_SceneID == 184)//悟道
        {
            // Default text with the tier filled in; it is replaced below only when no join count
            // is left.
            string strDes = StrDictionary.GetClientDictionaryString("#{6104}", m_Tier);
            // With zero joins left, the master-point text is used if the config flag is on and at
            // least one point remains; otherwise #{7874} is used.
            if (GameManager.PlayerDataPool.GetCopySceneJoinCount(m_SceneID) == 0)
            {
                if (GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && GameManager.PlayerDataPool.GetCopySceneMasterPointCount(m_SceneID) > 0)
                {
                    strDes = StrDictionary.GetClientDictionaryString("#{7872}", m_Tier);
                }
                else
                {
                    strDes = StrDictionary.GetClientDictionaryString("#{7874}", m_Tier);
                }
            }

            // Outside the big world, Cancel and the last callback both refuse. Inside it, the last
            // callback accepts and the extra arguments 15 and true are passed.
            if (!GameManager.IsInBigWorld)
            {
                MessageBoxController.OpenOKCancelCountDownBox(strDes, string.Empty,
                    OnAcceptInvite, OnRefueseInvite, OnRefueseInvite);
                PlatformHelper.MakeVibrate();
            }
            else
            {
                //玩家没有队伍 加入悟道，直接加入场景 可略 
                MessageBoxController.OpenOKCancelCountDownBox(strDes, string.Empty,
                    OnAcceptInvite, OnRefueseInvite, OnAcceptInvite, 15, true);
                PlatformHelper.MakeVibrate();
            }
            return;
        }// End 悟道
        else if (GlobeVar._GameConfig.m_OpenAutoAgreecp
            && PlayerPreferenceData.IsAutoAgreeCp
            && GameManager.PlayerDataPool.IsHaveFamily()
            && GameManager.PlayerDataPool.IsTeamMemberIsFamilyMember(packet.InvitorGuid))//是否在队伍中(起名)
        {
            // This auto-agree path applies only to copy scene classes 3, 7 and 2. Other classes
            // fall through to the general path below even when every auto-agree condition holds.
            if (tabscene.CopySceneID == 3 ||
                tabscene.CopySceneID == 7 ||
                tabscene.CopySceneID == 2)//家族副本
            {
                int joincount = GameManager.PlayerDataPool.GetCopySceneJoinCount(m_SceneID);

                // A join count of -1 is treated like a positive count, and the same test is used
                // on the general path. For example, joincount -1 accepts at once.
                if (joincount > 0 || joincount == -1 )
                {
                    //直接加入场景
                    OnAcceptInvite();
                }
                else
                {
                    int nocount = GameManager.PlayerDataPool.GetCopySceneNoGainCount(m_SceneID);
                    int resetNum = GameManager.PlayerDataPool.GetCopySceneResetNoGainCount(m_SceneID);
                 
                    // Any non-zero no-gain count, positive or negative, accepts at once.
                    if (nocount > 0 || nocount < 0)
                    {
                        //直接加入场景
                        OnAcceptInvite();
                    }
                    else
                    {
                        // Zero joins and zero no-gain: only a notice with the reset count is
                        // shown, and no reply packet is sent.
                        string strChat = StrDictionary.GetClientDictionaryString("#{7445}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade), resetNum);
                        Utils.CentreNotice(strChat, false);
                    }
                    PlatformHelper.MakeVibrate();
                }
                // Returns on every auto-agree outcome, so the general path below never runs for
                // these classes.
                return;
            }
        }

        // General path. Both branches first check the join count, then fall back to master points
        // and no-gain counts.
        if (!GameManager.IsInBigWorld)//不在大世界
        {
            //副本次数
            int joincount = GameManager.PlayerDataPool.GetCopySceneJoinCount(m_SceneID);
            if (joincount > 0 || joincount == -1)//副本次数
            {
                string str = string.Empty;
                // Scene 218 uses a two-argument text without the grade name.
                if (m_SceneID == 218)                
                {
                    str = StrDictionary.GetClientDictionaryString("#{7938}", m_Invitor, strSceneName);
                }
                else
                {
                    str = StrDictionary.GetClientDictionaryString("#{378}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade));
                }

                MessageBoxController.OpenOKCancelCountDownBox(str, string.Empty,
                        OnAcceptInvite, OnRefueseInvite, OnRefueseInvite);
                PlatformHelper.MakeVibrate();

            }//End 副本次数
            else
            {
                //No收益次数
                int nocount = GameManager.PlayerDataPool.GetCopySceneNoGainCount(m_SceneID);
                int resetNum = GameManager.PlayerDataPool.GetCopySceneResetNoGainCount(m_SceneID);
                // Priority when no joins remain: master points (if the config allows them), then a
                // negative no-gain count, then a positive one, then zero, which gives only a
                // notice. For example, masterPointNum 0 and nocount 3 opens the #{7439} box
                // showing 3.
                int masterPointNum = GameManager.PlayerDataPool.GetCopySceneMasterPointCount(m_SceneID);
                
                //大师点 优先
                if (GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && masterPointNum > 0)
                {
                    string strInfo = StrDictionary.GetClientDictionaryString("#{7680}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade));
                    MessageBoxController.OpenOKCancelCountDownBox(strInfo, string.Empty,
                            OnAcceptInvite, OnRefueseInvite, OnRefueseInvite);
                    PlatformHelper.MakeVibrate();
                }
                else if (nocount < 0)
                {
                    string str = string.Empty;
                    if (m_SceneID == 218)
                    {
                        str = StrDictionary.GetClientDictionaryString("#{7939}", m_Invitor, strSceneName);
                    }
                    else
                    {
                        str = StrDictionary.GetClientDictionaryString("#{1703}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade));
                    }
                    MessageBoxController.OpenOKCancelCountDownBox(str, string.Empty,
                            OnAcceptInvite, OnRefueseInvite, OnRefueseInvite);
                }
                else if (nocount > 0)
                {
                    string strChat = StrDictionary.GetClientDictionaryString("#{7439}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade), nocount);
                    MessageBoxController.OpenOKCancelCountDownBox(strChat, string.Empty,
                            OnAcceptInvite, OnRefueseInvite, OnRefueseInvite);
                }
                else
                {
                    // No dialog is opened and no reply is sent; the player only sees the notice
                    // with the reset count.
                    string strChat = StrDictionary.GetClientDictionaryString("#{7445}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade), resetNum);
                    Utils.CentreNotice(strChat, false);
                }
                // Vibrates for all four outcomes, including the notice-only case.
                PlatformHelper.MakeVibrate();
            }
        }
        else
        {
            // The big-world branch uses the same count checks, but the join-count box and the
            // no-gain boxes pass OnAcceptInvite as the last callback with 15 and true. The
            // master-point box keeps OnRefueseInvite.
            int joincount = GameManager.PlayerDataPool.GetCopySceneJoinCount(m_SceneID);
            if (joincount > 0 || joincount == -1 )//副本次数
            {
                //弹框
                string strInfo = StrDictionary.GetClientDictionaryString("#{378}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade));
                MessageBoxController.OpenOKCancelCountDownBox(strInfo, string.Empty,
                        OnAcceptInvite, OnRefueseInvite, OnAcceptInvite, 15, true);
                PlatformHelper.MakeVibrate();
                
            }//End 副本次数
            else
            {
                //No收益次数
                int nocount = GameManager.PlayerDataPool.GetCopySceneNoGainCount(m_SceneID);
                int resetNum = GameManager.PlayerDataPool.GetCopySceneResetNoGainCount(m_SceneID);
                int masterPointNum = GameManager.PlayerDataPool.GetCopySceneMasterPointCount(m_SceneID);
                
                //大师点 优先
                if (GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && masterPointNum > 0)
                {
                    // In the big world the master-point box uses text #{1703}, not #{7680}.
                    string strInfo = StrDictionary.GetClientDictionaryString("#{1703}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade));
                    MessageBoxController.OpenOKCancelCountDownBox(strInfo, string.Empty,
                            OnAcceptInvite, OnRefueseInvite, OnRefueseInvite);
                    PlatformHelper.MakeVibrate();
                }
                else if (nocount < 0)
                {
                    //弹框
                    string strInfo = StrDictionary.GetClientDictionaryString("#{1703}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade));
                    MessageBoxController.OpenOKCancelCountDownBox(strInfo, string.Empty,
                            OnAcceptInvite, OnRefueseInvite, OnAcceptInvite, 15, true);
                }
                else if (nocount > 0)
                {
                    string strChat = StrDictionary.GetClientDictionaryString("#{7439}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade), nocount);
                    MessageBoxController.OpenOKCancelCountDownBox(strChat, string.Empty,
                            OnAcceptInvite, OnRefueseInvite, OnAcceptInvite, 15, true);
                }
                else
                {
                    // As outside the big world, a zero no-gain count shows only a notice and sends
                    // no reply.
                    string strChat = StrDictionary.GetClientDictionaryString("#{7445}", m_Invitor, strSceneName, Utils.GetCopySceneGradeName(m_Grade), resetNum);
                    Utils.CentreNotice(strChat, false);
                }
                PlatformHelper.MakeVibrate();
            }
        }
    }

    //响应了对方的邀请
    static void OnAcceptInvite()
    {
        // While PK matching is active, accepting is turned into a refusal, so the server still
        // receives a reply for this invite.
        if (PKOnlineController.GetMatching())
        {
            Utils.CentreNotice("#{2591}", false);

            OnRefueseInvite();
        }
        else
        {
            CG_COPYSCENE_INVITE_RET_PAK packet = new CG_COPYSCENE_INVITE_RET_PAK();
            packet.data.SceneID = m_SceneID;
            packet.data.Grade = m_Grade;

            // Only scene 184 carries a tier in the reply; the stored tier is cleared after it is
            // copied.
            if (m_SceneID == 184)
            {
                packet.data.Tier = m_Tier;
                m_Tier = 0;
            }
            //2代表是拒绝 1代表是接受
            packet.data.Ret = 1;
            packet.SendPacket();

            // -1 marks that no invite is pending. The grade is reset too, but the inviter name is
            // not.
            m_SceneID = -1;
            m_Grade = -1;
        }
    }

    //拒绝（或者是超时当做拒绝）了对方的邀请
    static void OnRefueseInvite()
    {
        // Builds the same reply as an acceptance but with Ret 2. OnAcceptInvite also calls this
        // while matching is active.
        CG_COPYSCENE_INVITE_RET_PAK packet = new CG_COPYSCENE_INVITE_RET_PAK();
        packet.data.SceneID = m_SceneID;
        packet.data.Grade = m_Grade;

        if (m_SceneID == 184)
        {
            packet.data.Tier = m_Tier;
            m_Tier = 0;
        }
        //2代表是拒绝 1代表是接受
        packet.data.Ret = 2;
        packet.SendPacket();

        m_SceneID = -1;
        m_Grade = -1;
    }
}
