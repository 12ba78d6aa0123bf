/*
 * Client-side wedding and marriage helpers that keep static state filled from server packets and
 * send request packets back. Server config fills WeddingCostData, and the list packet rebuilds the
 * air and ground wedding slot arrays, then notifies the wedding UI if one exists. Most requests
 * first open an OK/Cancel box; its callback reads a static buffer (CreateWeddingTypeBuffer or
 * m_BoxType) that must be set before the box opens. The buffer is read only when the player
 * confirms, so a second request made before then overwrites the first. Several marriage requests
 * find the partner by scanning a two-member team and then send a CG_MARRIAGE_PROCESS_PAK whose
 * type field tells the actions apart.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;
using Games.Chat;
using Games.Table;


public class WeddingSceneData
{
   
    public const int CommonMissionNeedLevel = 45;
    /// <summary>
    /// Fixed size of both slot arrays and the upper limit on how many weddings of each kind
    /// UpdateDataFromPacket keeps.
    /// </summary>
    public const int Max_WeddingSceneInfo = 10;
    /// <summary>
    /// Scene ids used as wedding type codes, both in create requests and in the type list of
    /// GC_WEDDING_RETINFO.
    /// </summary>
    public const int WeddingSceneID_Air = 56;
    public const int WeddingSceneID_Ground = 57;

    public const int WeddingScene_MountID = 43;
    public const int WeddingScene_SkillExID = 100030;

    /// <summary>
    /// All costs stay zero until UpdateConfigFromPacket runs. Until then the yuanbao checks in
    /// DoAskCreateWeddingPre and DoAskForBonusBoxPre always pass.
    /// </summary>
    public static WeddingCost WeddingCostData = new WeddingCost();
    /// <summary>
    /// Array elements are structs held in place, so calls such as AirWeddingData[i].CleanUp()
    /// change the stored slot. Copying a slot into a local and changing the copy would leave the
    /// array as it was.
    /// </summary>
    public static WeddingSceneInfo[] AirWeddingData = new WeddingSceneInfo[Max_WeddingSceneInfo];
    public static WeddingSceneInfo[] GroundWeddingData = new WeddingSceneInfo[Max_WeddingSceneInfo];
    /// <summary>
    /// Wedding type chosen in AskCreateWedding and read later by DoAskCreateWedding when the player
    /// confirms; -1 until the first request.
    /// </summary>
    public static int CreateWeddingTypeBuffer = -1;
    /// <summary>
    /// Number of filled slots at the front of each array, set by UpdateDataFromPacket; slots past
    /// the count are cleaned.
    /// </summary>
    public static int AirWeddingCount = 0;
    public static int GroundWeddingCount = 0;
    /// <summary>
    /// Box choice (1, 2 or 3) saved by AskForBonusBox and sent by DoAskForBonusBox after
    /// confirmation.
    /// </summary>
    public static int m_BoxType = 0;

    /// <summary>
    /// One wedding entry; m_Number holds the scene index from the server and is zero for an empty
    /// slot.
    /// </summary>
    public struct WeddingSceneInfo
    {
        public int m_Number;
        public string m_BrideName;
        public string m_GroomName;
        public ulong m_GroomGUID;
        public ulong m_BrideGUID;

        public void CleanUp()
        {
            m_Number = 0;
            m_BrideName = string.Empty;
            m_GroomName = string.Empty;
            m_GroomGUID = 0;
            m_BrideGUID = 0;
        }

        public bool IsValid()
        {
            // A slot counts as filled only when the server gave a non-zero scene index, so an
            // entry with names but no sceneindex element is reported as invalid.
            return (m_Number != 0);
        }
    };

    public struct WeddingCost
    {
        public int m_AirCost;
        public int m_GroundCost;
        public int m_Box1Cost;
        public int m_Box2Cost;
        public int m_Box3Cost;

        public int m_MarriageCost;
        public int m_MarriageFriendPointCost;
    }

    // 服务器信息同步
    public static void UpdateConfigFromPacket(ProtobufPacket.GC_WEDDING_SYC_CONFIG pak)
    {
        // Assigning through the static field changes the stored struct directly, so no copy needs
        // writing back.
        WeddingCostData.m_AirCost = pak.aircost;
        WeddingCostData.m_GroundCost = pak.groundcost;
        WeddingCostData.m_Box1Cost = pak.boxcost1;
        WeddingCostData.m_Box2Cost = pak.boxcost2;
        WeddingCostData.m_Box3Cost = pak.boxcost3;

        WeddingCostData.m_MarriageCost = pak.marriagecost;
        WeddingCostData.m_MarriageFriendPointCost = pak.marriagefpcost;
    }

    /// <summary>
    /// Resets all Max_WeddingSceneInfo slots of both arrays and zeroes both counts, so stale
    /// entries from an earlier list cannot survive a shorter one.
    /// </summary>
    public static void CleanUpWeddingData()
    {
        for (int i = 0; i < WeddingSceneData.Max_WeddingSceneInfo; ++i)
        {
            AirWeddingData[i].CleanUp();
            GroundWeddingData[i].CleanUp();
        }
        AirWeddingCount = 0;
        GroundWeddingCount = 0;
    }


    public static void AskForInfo()
    {
        CG_WEDDING_ASKINFO_PAK sendPacket = new CG_WEDDING_ASKINFO_PAK();
        // Sends a fixed id of 1 in the request; the reply is expected to come in through
        // UpdateDataFromPacket.
        sendPacket.data.id = 1;
        sendPacket.SendPacket();
    }

    /// <summary>
    /// nNumber is sent as-is as the scene index; callers would normally pass a slot's m_Number.
    /// </summary>
    public static void AskJoinWedding(int nNumber)
    {
        CG_WEDDING_JOIN_PAK sendPacket = new CG_WEDDING_JOIN_PAK();
        sendPacket.data.sceneindex = nNumber;
        sendPacket.SendPacket();
    }

    /// <summary>
    /// Only the two wedding scene ids open a confirmation box. Air confirms through
    /// DoAskCreateWeddingPre, which first checks yuanbao. Ground confirms straight through
    /// DoAskCreateWedding. Any other value is stored in the buffer but shows nothing and sends
    /// nothing.
    /// </summary>
    public static void AskCreateWedding(int nType)
    {
        CreateWeddingTypeBuffer = nType;
        if (CreateWeddingTypeBuffer == WeddingSceneID_Air)
        {
            int nCost = WeddingCostData.m_AirCost;
            // The cost is passed as the format argument for the dictionary text, so the box shows
            // the current server-set price.
            string strContent = StrDictionary.GetClientDictionaryString("#{2046}", nCost);
            MessageBoxController.OpenOKCancelBox(strContent, string.Empty, DoAskCreateWeddingPre, null);
        }
        else if (CreateWeddingTypeBuffer == WeddingSceneID_Ground)
        {
            int nCost = WeddingCostData.m_GroundCost;
            string strContent = StrDictionary.GetClientDictionaryString("#{2050}", nCost);
            MessageBoxController.OpenOKCancelBox(strContent, string.Empty, DoAskCreateWedding, null);
        }
    }

    /// <summary>
    /// Compares the player's yuanbao with the air cost. If it is short, a recharge prompt replaces
    /// the request, and its OK button opens the shopping mall. For example, with 500 yuanbao and an
    /// air cost of 1000, nothing is sent.
    /// </summary>
    public static void DoAskCreateWeddingPre()
    {
        long MyYuanbao = GameManager.PlayerDataPool.GetMoney_YuanBao();
        int Cost = WeddingCostData.m_AirCost;
        if (MyYuanbao < Cost)
        {
            //元宝不足
            MessageBoxController.OpenOKCancelBox(3683, -1, GoToChargeOK, null);
            return;
        }
        DoAskCreateWedding();
    }

    public static void GoToChargeOK()
    {
        // Opens the shopping mall on tab 2 with no source type; it is used as the OK callback of
        // both insufficient-yuanbao boxes.
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
    }

    /// <summary>
    /// The team must have exactly two members, and the partner is the first of slots 0 to 4 that is
    /// non-null and not the local player. If MainPlayer is null, mateguid stays 0 and the method
    /// sends nothing and shows no notice.
    /// </summary>
    public static void DoAskCreateWedding()
    {
        // Reads the buffered type at confirmation time, so it reflects the latest AskCreateWedding
        // call.
        int nType = CreateWeddingTypeBuffer;
        ulong mateguid = 0;

        if (ObjManager.MainPlayer != null)
        {
            if (GameManager.PlayerDataPool.IsHaveTeam())
            {
                Team Info = GameManager.PlayerDataPool.TeamInfo;
                // Any team size other than two shows notice 2045 and stops before the scan.
                if (Info.GetTeamMemberCount() != 2)
                {
                    Utils.CentreNotice((int)2045, false);
                    return;
                }
                ulong me = ObjManager.MainPlayer.GUID;
                for (int i = 0; i < 5; ++i)
                {
                    if (Info.GetTeamMember(i) != null && me != Info.GetTeamMember(i).Guid)
                    {
                        mateguid = Info.GetTeamMember(i).Guid;
                        break;
                    }
                }
            }
            else
            {
                Utils.CentreNotice(3794, false);   
                return;
            }
        }

        // A zero guid means no partner was found, either because there is no main player or
        // because no slot held another member, so no packet is sent.
        if (mateguid > 0)
        {
            CG_WEDDING_CREATE_PAK sendPacket = new CG_WEDDING_CREATE_PAK();
            sendPacket.data.type = nType;
            sendPacket.data.targetguid = mateguid;
            sendPacket.SendPacket();
        }
    }
    /// <summary>
    /// GC_WEDDING_RETINFO carries parallel lists with one entry per wedding at index i. Entries are
    /// split by type into the air and ground arrays and packed from slot 0 in arrival order. For
    /// example, types [56, 57, 56] fill Air[0] from i=0, Ground[0] from i=1 and Air[1] from i=2,
    /// giving counts of 2 and 1.
    /// </summary>
    public static void UpdateDataFromPacket(ProtobufPacket.GC_WEDDING_RETINFO packet)
    {
        // Clearing first means any field missing from a shorter parallel list keeps its cleaned
        // default rather than an earlier value.
        CleanUpWeddingData();
        int MaxNum = packet.type.Count;
        int mAirIndex = 0;
        int mGroundIndex = 0;
        for (int i = 0; i < MaxNum; ++i)
        {
            if (i >= packet.type.Count)
                continue;

            int WeddingType = packet.type[i];
            // Entries of any other type are skipped. Once an array holds Max_WeddingSceneInfo
            // entries, further weddings of that type are dropped.
            if (WeddingType == WeddingSceneData.WeddingSceneID_Air &&
                mAirIndex < AirWeddingData.Length)
            {
                // Each field is copied only when its list is long enough for index i, so lists of
                // different lengths do not throw.
                if (i < packet.groomname.Count)
                {
                    AirWeddingData[mAirIndex].m_GroomName = packet.groomname[i];
                }
                if (i < packet.groomguid.Count)
                {
                    AirWeddingData[mAirIndex].m_GroomGUID = packet.groomguid[i];
                }
                if (i < packet.brideguid.Count)
                {
                    AirWeddingData[mAirIndex].m_BrideGUID = packet.brideguid[i];
                }
                if (i < packet.bridename.Count)
                {
                    AirWeddingData[mAirIndex].m_BrideName = packet.bridename[i];
                }
                if (i < packet.sceneindex.Count)
                {
                    AirWeddingData[mAirIndex].m_Number = packet.sceneindex[i];
                }
                // The slot index advances even when sceneindex was missing, so such a slot stays
                // in the count but IsValid returns false for it.
                ++mAirIndex;
            }
            else if (WeddingType == WeddingSceneData.WeddingSceneID_Ground &&
                mGroundIndex < GroundWeddingData.Length)
            {
                if (i < packet.groomname.Count)
                {
                    GroundWeddingData[mGroundIndex].m_GroomName = packet.groomname[i];
                }
                if (i < packet.groomguid.Count)
                {
                    GroundWeddingData[mGroundIndex].m_GroomGUID = packet.groomguid[i];
                }
                if (i < packet.brideguid.Count)
                {
                    GroundWeddingData[mGroundIndex].m_BrideGUID = packet.brideguid[i];
                }
                if (i < packet.bridename.Count)
                {
                    GroundWeddingData[mGroundIndex].m_BrideName = packet.bridename[i];
                }
                if (i < packet.sceneindex.Count)
                {
                    GroundWeddingData[mGroundIndex].m_Number = packet.sceneindex[i];
                }
                ++mGroundIndex;
            }
        }
        AirWeddingCount = mAirIndex;
        GroundWeddingCount = mGroundIndex;

        // The UI refresh runs only if the wedding root logic instance exists; the data is stored
        // either way for a later open.
        if (WeddingRootLogic.Instance() != null)
        {
            WeddingRootLogic.Instance().OnUpdateFromPacket();
        }
    }

    /// <summary>
    /// The int choice is sent unchanged as the ceremony option; this method does no check and shows
    /// no box.
    /// </summary>
    public static void AskForCeremony(int bBY)
    {
        CG_WEDDING_REQ_CEREMONY_PAK sendPacket = new CG_WEDDING_REQ_CEREMONY_PAK();
        sendPacket.data.choose = bBY;
        sendPacket.SendPacket();
    }

    /// <summary>
    /// The box type is stored before the box opens because the confirm callbacks take no arguments.
    /// Type 3 confirms through DoAskForBonusBoxPre, which checks yuanbao against the box 3 cost.
    /// Types 1 and 2 confirm straight through DoAskForBonusBox. Any other value leaves the text
    /// empty and still opens the box, which then sends that value.
    /// </summary>
    public static void AskForBonusBox(int nBoxType)
    {
        m_BoxType = nBoxType;
        string strContent = string.Empty;
        if (nBoxType == 1)
        {
            strContent = StrDictionary.GetClientDictionaryString("#{2081}", WeddingCostData.m_Box1Cost);
        }
        else if (nBoxType == 2)
        {
            strContent = StrDictionary.GetClientDictionaryString("#{4293}", WeddingCostData.m_Box2Cost);
        }
        else if (nBoxType == 3)
        {
            strContent = StrDictionary.GetClientDictionaryString("#{4294}", WeddingCostData.m_Box3Cost);
            MessageBoxController.OpenOKCancelBox(strContent, string.Empty, DoAskForBonusBoxPre, null);
            // The early return keeps the shared confirm box at the end of the method from opening
            // a second box for type 3.
            return;
            
        }
        MessageBoxController.OpenOKCancelBox(strContent, string.Empty, DoAskForBonusBox, null);
    }

    public static void DoAskForBonusBoxPre()
    {
        long MyYuanbao = GameManager.PlayerDataPool.GetMoney_YuanBao();
        // Only the box 3 cost is checked here, because only type 3 goes through this method.
        int Cost = WeddingCostData.m_Box3Cost; 
        if (MyYuanbao < Cost)
        {
            //元宝不足
            MessageBoxController.OpenOKCancelBox(3683, -1, GoToChargeOK, null);
            return;
        }
        DoAskForBonusBox();
    }

    public static void DoAskForBonusBox()
    {
        CG_WEDDING_REQ_BONUSBOX_PAK sendPacket = new CG_WEDDING_REQ_BONUSBOX_PAK();
        // Sends whatever m_BoxType holds when the player confirms, which is the value from the
        // latest AskForBonusBox call.
        sendPacket.data.choose = m_BoxType;
        sendPacket.SendPacket();
    }

    /// <summary>
    /// Throwing and catching the flower ball use the same packet; startthrow true means throw, and
    /// AskGetFlowerBall sends false to catch.
    /// </summary>
    public static void AskThrowFlowerBall()
    {
        CG_WEDDING_REQ_FLOWERBALL_PAK sendPacket = new CG_WEDDING_REQ_FLOWERBALL_PAK();
        sendPacket.data.startthrow = true;
        sendPacket.SendPacket();
    }

    public static void AskGetFlowerBall()
    {
        CG_WEDDING_REQ_FLOWERBALL_PAK sendPacket = new CG_WEDDING_REQ_FLOWERBALL_PAK();
        sendPacket.data.startthrow = false;
        sendPacket.SendPacket();
    }

    public static void ApplyMarry()
    {
        // The friend point cost and the marriage cost are passed in that order as the two format
        // arguments of the dictionary text.
        string strContent = StrDictionary.GetClientDictionaryString("#{4231}",WeddingCostData.m_MarriageFriendPointCost, WeddingCostData.m_MarriageCost);
        MessageBoxController.OpenOKCancelBox(strContent, string.Empty, DoApplyMarry, null);
    }

    /// <summary>
    /// Uses the same two-member partner search as DoAskCreateWedding, with notices 2028 for a wrong
    /// team size and 2027 for no team, then sends a process-type marriage request aimed at the
    /// partner.
    /// </summary>
    public static void DoApplyMarry()
    {
        ulong lovercharguid = 0;
        if (ObjManager.MainPlayer != null)
        {
            if (GameManager.PlayerDataPool.IsHaveTeam())
            {
                Team Info = GameManager.PlayerDataPool.TeamInfo;
                if (Info.GetTeamMemberCount() != 2)
                {
                    Utils.CentreNotice((int)2028, false);
                    return;
                }
                ulong me = ObjManager.MainPlayer.GUID;
                for (int i = 0; i < 5; ++i)
                {
                    if (Info.GetTeamMember(i) != null && me != Info.GetTeamMember(i).Guid)
                    {
                        lovercharguid = Info.GetTeamMember(i).Guid;
                        break;
                    }
                }
            }
            else
            {
                Utils.CentreNotice((int)2027, false);
                return;
            }
        }

        if (lovercharguid > 0)
        {
            CG_MARRIAGE_PROCESS_PAK sendPacket = new CG_MARRIAGE_PROCESS_PAK();
            sendPacket.data.targetguid = lovercharguid;
            sendPacket.data.type = (int)Marrage_Mission_Type_t.Marrage_Mission_Type_Process;
            sendPacket.SendPacket();
        }
    }

    /// <summary>
    /// Confirmation text comes from dictionary id 2108; on OK the private DoApplyDivorce runs the
    /// team check.
    /// </summary>
    public static void ApplyDevorce()
    {
        string strContent = StrDictionary.GetDicByID(2108);
        MessageBoxController.OpenOKCancelBox(strContent, string.Empty, DoApplyDivorce, null);
    }
    
    /// <summary>
    /// Works like DoApplyMarry but sends the divorce type. Both the no-team and wrong-size cases
    /// show the same notice 2106.
    /// </summary>
    private static void DoApplyDivorce()
    {
        ulong lovercharguid = 0;
        if (ObjManager.MainPlayer != null)
        {
            if (GameManager.PlayerDataPool.IsHaveTeam())
            {
                Team Info = GameManager.PlayerDataPool.TeamInfo;
                if (Info.GetTeamMemberCount() != 2)
                {
                    Utils.CentreNotice((int)2106, false);
                    return;
                }
                ulong me = ObjManager.MainPlayer.GUID;
                for (int i = 0; i < 5; ++i)
                {
                    if (Info.GetTeamMember(i) != null && me != Info.GetTeamMember(i).Guid)
                    {
                        lovercharguid = Info.GetTeamMember(i).Guid;
                        break;
                    }
                }
            }
            else
            {
                Utils.CentreNotice(2106, false);
                return;
            }
        }

        if (lovercharguid > 0)
        {
            CG_MARRIAGE_PROCESS_PAK sendPacket = new CG_MARRIAGE_PROCESS_PAK();
            sendPacket.data.targetguid = lovercharguid;
            sendPacket.data.type = (int)Marrage_Mission_Type_t.Marrage_Mission_Type_Divorce;
            sendPacket.SendPacket();
        }
    }

    public static void ApplyForceDevorce()
    {
        string strContent = StrDictionary.GetDicByID(2103);
        MessageBoxController.OpenOKCancelBox(strContent, string.Empty, DoApplyForceDevorce, null);
    }

    /// <summary>
    /// Sends the notice type with target guid 0 and needs no team, unlike the team-based divorce
    /// above.
    /// </summary>
    public static void DoApplyForceDevorce()
    {
        CG_MARRIAGE_PROCESS_PAK sendPacket = new CG_MARRIAGE_PROCESS_PAK();
        sendPacket.data.targetguid = 0;
        sendPacket.data.type = (int)Marrage_Mission_Type_t.Marrage_Mission_Notice;
        sendPacket.SendPacket();
    }

    /// <summary>
    /// Sends the repair request to the first other team member whose guid is not ulong.MaxValue,
    /// then returns at once. A member with that guid is skipped and the scan goes on. Nothing is
    /// sent and no notice appears when there is no main player.
    /// </summary>
    public static void AskRepairMarriageAdvanceMissionTitle()
    {
        if (ObjManager.MainPlayer != null)
        {
            if (GameManager.PlayerDataPool.IsHaveTeam())
            {
                Team Info = GameManager.PlayerDataPool.TeamInfo;
                if (Info.GetTeamMemberCount() == 2)
                {
                    ulong me = ObjManager.MainPlayer.GUID;
                    for (int i = 0; i < 5; ++i)
                    {
                        if (Info.GetTeamMember(i) != null && me != Info.GetTeamMember(i).Guid)
                        {
                            ulong tranguid = Info.GetTeamMember(i).Guid;
                            if (tranguid != ulong.MaxValue)
                            {
                                CG_MARRIAGE_PROCESS_PAK sendPacket = new CG_MARRIAGE_PROCESS_PAK();
                                sendPacket.data.targetguid = tranguid;
                                sendPacket.data.type = (int)Marrage_Mission_Type_t.Marrage_Mission_Repair;
                                sendPacket.SendPacket();
                                return;
                            }
                             
                        }
                    }
                }
                else
                {
                    Utils.CentreNotice(6318, false);
                }
            }
            else
            {
                Utils.CentreNotice(6317, false);
            }
        }
    }

    /// <summary>
    /// Accepts or declines the special mission offered by the team partner. bAccept only picks
    /// between the two type codes. The team checks match the other marriage requests, with notices
    /// 2121 and 2120.
    /// </summary>
    public static void AskForMarriageAdvancedMission(bool bAccept)
    {
        ulong senderguid = 0;
        if (ObjManager.MainPlayer != null)
        {
            if (GameManager.PlayerDataPool.IsHaveTeam())
            {
                Team Info = GameManager.PlayerDataPool.TeamInfo;
                if (Info.GetTeamMemberCount() != 2)
                {
                    Utils.CentreNotice((int)2121, false);
                    return;
                }
                ulong me = ObjManager.MainPlayer.GUID;
                for (int i = 0; i < 5; ++i)
                {
                    if (Info.GetTeamMember(i) != null && me != Info.GetTeamMember(i).Guid)
                    {
                        senderguid = Info.GetTeamMember(i).Guid;
                        break;
                    }
                }
            }
            else
            {
                Utils.CentreNotice(2120, false);
                return;
            }
        }

        if (senderguid > 0)
        {
            if (bAccept)
            {
                CG_MARRIAGE_PROCESS_PAK sendPacket = new CG_MARRIAGE_PROCESS_PAK();
                sendPacket.data.targetguid = senderguid;
                sendPacket.data.type = (int)ProtobufPacket.Marrage_Mission_Type_t.Marrage_Mission_Accept_Specical;
                sendPacket.SendPacket();
            }
            else
            {
                CG_MARRIAGE_PROCESS_PAK sendPacket = new CG_MARRIAGE_PROCESS_PAK();
                sendPacket.data.targetguid = senderguid;
                sendPacket.data.type = (int)ProtobufPacket.Marrage_Mission_Type_t.Marrage_Mission_DeclineSpecial;
                sendPacket.SendPacket();
            }
        }
    }

    /// <summary>
    /// Same flow as AskForMarriageAdvancedMission, but it sends the normal accept and decline
    /// codes.
    /// </summary>
    public static void AskForMarriageCommonMission(bool bAccept)
    {
        ulong senderguid = 0;
        if (ObjManager.MainPlayer != null)
        {
            if (GameManager.PlayerDataPool.IsHaveTeam())
            {
                Team Info = GameManager.PlayerDataPool.TeamInfo;
                if (Info.GetTeamMemberCount() != 2)
                {
                    Utils.CentreNotice((int)2121, false);
                    return;
                }
                ulong me = ObjManager.MainPlayer.GUID;
                for (int i = 0; i < 5; ++i)
                {
                    if (Info.GetTeamMember(i) != null && me != Info.GetTeamMember(i).Guid)
                    {
                        senderguid = Info.GetTeamMember(i).Guid;
                        break;
                    }
                }
            }
            else
            {
                Utils.CentreNotice(2120, false);
                return;
            }
        }

        if (senderguid > 0)
        {
            if (bAccept)
            {
                CG_MARRIAGE_PROCESS_PAK sendPacket = new CG_MARRIAGE_PROCESS_PAK();
                sendPacket.data.targetguid = senderguid;
                sendPacket.data.type = (int)ProtobufPacket.Marrage_Mission_Type_t.Marrage_Mission_Accept_Normal;
                sendPacket.SendPacket();
            }
            else
            {
                CG_MARRIAGE_PROCESS_PAK sendPacket = new CG_MARRIAGE_PROCESS_PAK();
                sendPacket.data.targetguid = senderguid;
                sendPacket.data.type = (int)ProtobufPacket.Marrage_Mission_Type_t.Marrage_Mission_DeclineNormal;
                sendPacket.SendPacket();
            }
        }
    }

    /// <summary>
    /// Only the first row of each table list is compared, so a mission id that appears only in
    /// later rows of a list returns false.
    /// </summary>
    public static bool IsMarriageCommonMission(int nMissionID)
    {
        Dictionary<int, List<Tab_MarriageCommonMission>> Data = TableManager.GetMarriageCommonMission();
        foreach (KeyValuePair<int, List<Tab_MarriageCommonMission>> pair in Data)
        {
            if (pair.Value != null)
            {
                if (pair.Value.Count > 0)
                {
                    if (pair.Value[0].MissionID == nMissionID)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Returns bonuses through the ref arguments, which are zeroed first. Every early return
    /// therefore yields all zeros: no main player, no lover guid, no relation entry, an invalid
    /// relation, or a mission id not found.
    /// </summary>
    public static void GetMarriageCommonMissionBonus(int nMissionID,ref int Exp, ref int Silver, ref int ItemID,ref int ItemNum)
    {
        Exp = 0;
        Silver = 0;
        ItemID = 0;
        ItemNum = 0;
        if (ObjManager.MainPlayer != null)
        {
            int nLevel = ObjManager.MainPlayer.Level;
            ulong lovercharguid = GameManager.PlayerDataPool.LoverGuid;
            if(lovercharguid == 0)
            {
                return;
            }
            if(!GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(lovercharguid))
            {
                return;
            }
            Relation r = GameManager.PlayerDataPool.FriendList.RelationDataList[lovercharguid];
            if(!r.IsValid())
            {
                return;
            }
            // The relation point total with the lover decides the friendship multiplier chosen
            // below.
            uint FriendPoint = (uint)r.RelationPoint;
            int IndexID = -1;
            float fFactor = 1.0f;
            Dictionary<int, List<Tab_MarriageCommonMission>> Data = TableManager.GetMarriageCommonMission();
            // If several lists begin with this mission, the last match sets IndexID and may set
            // the factor again.
            foreach (KeyValuePair<int, List<Tab_MarriageCommonMission>> pair in Data)
            {
                if (pair.Value != null)
                {
                    if (pair.Value.Count > 0)
                    {
                        Tab_MarriageCommonMission commonMission = pair.Value[0];
                        if (commonMission.MissionID == nMissionID)
                        {
                            IndexID = commonMission.Id;
                            int FPCount = commonMission.getFPCount();
                            // Thresholds are checked in order, and each positive threshold the
                            // friend points reach overwrites the factor, so the last one reached
                            // wins. With thresholds [100, 300], params [1.2, 1.5] and 350 points,
                            // the factor ends as 1.5. With 50 points it stays at 1.0.
                            for(int i=0;i<FPCount;++i)
                            {
                                int FP = commonMission.GetFPbyIndex(i);
                                float fFactor_temp = commonMission.GetPARAMbyIndex(i);
                                if(FP > 0)
                                {
                                    if((long)FriendPoint >= FP)
                                    {
                                        fFactor = fFactor_temp;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (ObjManager.MainPlayer != null && IndexID >= 0)
            {
                // The bonus row is looked up by player level and 0. The mission's table Id then
                // picks the item column, so IndexID must be a valid column index for that row.
                Tab_MarriageCommonMissionBonus commonMissionBonus = TableManager.GetMarriageCommonMissionBonusByID(nLevel, 0);
                if (commonMissionBonus != null)
                {                    
                    int bonusExp = commonMissionBonus.Exp;
                    int bonusSilver = commonMissionBonus.Silver;
                    int bonusItemID = commonMissionBonus.GetItemIDbyIndex(IndexID);
                    int bonusItemNum = commonMissionBonus.GetItemNumbyIndex(IndexID);
                    // The item reward is reported only when both id and count are positive;
                    // otherwise ItemID and ItemNum stay 0.
                    if(bonusItemID > 0 && bonusItemNum > 0)
                    {
                        ItemID = bonusItemID;
                        ItemNum = bonusItemNum;
                    }

                    // The extra amount is base times (factor - 1), truncated to int. For base exp
                    // 1000 and factor 1.5 this is 500, so Exp becomes 1500.
                    int bonusExp_pct = (int)(bonusExp * (fFactor - 1.0f));
                    int bonusSilver_pct = (int)(bonusSilver * (fFactor - 1.0f));
                    // A factor at or below 1.0 gives a non-positive extra, so the base amount is
                    // used and the bonus never drops below the table value.
                    if (bonusExp_pct > 0)
                    {
                        Exp = bonusExp + bonusExp_pct;
                    }
                    else
                    {
                        Exp = bonusExp;
                    }

                    // Silver follows the same rule as exp; with base 300 and factor 1.5, Silver
                    // becomes 450.
                    if (bonusSilver_pct > 0)
                    {
                        Silver = bonusSilver + bonusSilver_pct;
                    }
                    else
                    {
                        Silver = bonusSilver;
                    }
                }
            }

        }
    }

    /// <summary>
    /// Accepts or declines the partner's pre-marriage process request with the same team checks and
    /// notices as the mission replies above.
    /// </summary>
    public static void AskForPreMarriageMission(bool bAccept)
    {
        ulong senderguid = 0;
        if (ObjManager.MainPlayer != null)
        {
            if (GameManager.PlayerDataPool.IsHaveTeam())
            {
                Team Info = GameManager.PlayerDataPool.TeamInfo;
                if (Info.GetTeamMemberCount() != 2)
                {
                    Utils.CentreNotice((int)2121, false);
                    return;
                }
                ulong me = ObjManager.MainPlayer.GUID;
                for (int i = 0; i < 5; ++i)
                {
                    if (Info.GetTeamMember(i) != null && me != Info.GetTeamMember(i).Guid)
                    {
                        senderguid = Info.GetTeamMember(i).Guid;
                        break;
                    }
                }
            }
            else
            {
                Utils.CentreNotice(2120, false);
                return;
            }
        }

        if (senderguid > 0)
        {
            if (bAccept)
            {
                CG_MARRIAGE_PROCESS_PAK sendPacket = new CG_MARRIAGE_PROCESS_PAK();
                sendPacket.data.targetguid = senderguid;
                sendPacket.data.type = (int)Marrage_Mission_Type_t.Marrage_Mission_Accept_Process;
                sendPacket.SendPacket();
            }
            else
            {
                CG_MARRIAGE_PROCESS_PAK sendPacket = new CG_MARRIAGE_PROCESS_PAK();
                sendPacket.data.targetguid = senderguid;
                sendPacket.data.type = (int)Marrage_Mission_Type_t.Marrage_Mission_DeclineProcess;
                sendPacket.SendPacket();
            }
        }
    }

    /// <summary>
    /// Starts or ends the marriage camera on the current scene; it does nothing when no scene is
    /// active.
    /// </summary>
    public static void ToggleWeddingCamera(bool bOpen)
    {
        if (GameManager.CurActiveScene != null)
        {
            if (bOpen)
            {
                GameManager.CurActiveScene.OnMarryCameraBegin();
            }
            else
            {
                GameManager.CurActiveScene.OnMarryCameraEnd();
            }
        }
    }
}
