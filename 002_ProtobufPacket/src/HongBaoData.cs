/*
 * Models red envelopes on the client and the packet traffic around them. HongBao holds one
 * envelope with fixed-size robber arrays of HongBaoVal.MAX_NUM_ROBBER slots, where a guid of
 * ulong.MaxValue marks an unused slot. HongBaoData keeps a static map of envelopes keyed by guid
 * and sends send, rob and list-update requests. It handles server replies by rebuilding the map,
 * or by building a one-off HongBao and passing it to whichever envelope views are open. The robber
 * helpers scan the arrays linearly and rely on empty slots keeping their constructor defaults.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;


public class HongBao
{
    private ulong m_Guid = ulong.MaxValue;   //红包GUID,由服务器生成,唯一码
    public ulong Guid { get { return m_Guid; } set { m_Guid = value; } }
    private ulong m_SenderGuid = ulong.MaxValue;	//红包发放者的身份GUID
    public ulong SenderGuid { get { return m_SenderGuid; } set { m_SenderGuid = value; } }
    private string m_strSenderName = string.Empty;    //红包发放者名字
    public string SenderName { get { return m_strSenderName; } set { m_strSenderName = value; } }
    private string m_strDesc = string.Empty;           //留言，最短1字，最长20字
    public string Desc { get { return m_strDesc; } set { m_strDesc = value; } }
    private short m_nType = 0;                     //红包类型，1组队，2世界，3帮派
    public short Type { get { return m_nType; } set { m_nType = value; } }

    private short m_nChannel = 0;                   //红包放抢夺方式：0好友，1群组，2组队...
    public short Channel { get { return m_nChannel; } set { m_nChannel = value; } }

    private int m_nMaxCount = 0;                       //普通红包里为可抢总数，幸运红包里为中奖数
    public int MaxCount { get { return m_nMaxCount; } set { m_nMaxCount = value; } }

    private byte m_nMoneyType = 0;                         //金钱类型
    public byte MoneyType { get { return m_nMoneyType; } set { m_nMoneyType = value; } }
    private int m_nMoney = 0;                        //红包金额
    public int Money { get { return m_nMoney; } set { m_nMoney = value; } }

    /*抢到红包的玩家信息*/
    ulong[] m_RobbersGuild = new ulong[HongBaoVal.MAX_NUM_ROBBER];	//抢到红包的玩家GUID
    /*抢到红包的玩家名字*/
    string[] m_RobbersName = new string[HongBaoVal.MAX_NUM_ROBBER];
    /*抢到红包的金额*/
    int[] m_RobbersMoney = new int[HongBaoVal.MAX_NUM_ROBBER];

    /// <summary>
    /// 构造函数
    /// </summary>
    public HongBao()
    {  
        Guid = ulong.MaxValue;
        SenderGuid = ulong.MaxValue;
        SenderName = string.Empty;
        Desc = string.Empty;
        Type = 0;
        Channel = 0;
        MaxCount = 0;
        MoneyType = 0;
        Money = 0;

        // Marks every robber slot empty. The loop runs to the shortest of the three arrays, which
        // matters once a setter has replaced one of them.
        for (int i = 0; i < this.m_RobbersGuild.Length && i < this.m_RobbersName.Length && i < this.m_RobbersMoney.Length; i++ )
        {
            m_RobbersGuild[i] = ulong.MaxValue;
            m_RobbersName[i] = string.Empty;
            m_RobbersMoney[i] = 0;
        }
    }

    public ulong[] RobbersGuild
    {
        get { return m_RobbersGuild; }
        set { m_RobbersGuild = value; }
    }

    public string[] RobbersName
    {
        get { return m_RobbersName; }
        set { m_RobbersName = value; }
    }

    public int[] RobbersMoney
    {
        get { return m_RobbersMoney; }
        set { m_RobbersMoney = value; }
    }

    /// <summary>
    /// 玩家是否已抢过红包
    /// </summary>
    /// <param name="RobberGuid"></param>
    /// <returns></returns>
    public bool IsRobbedByPlayer(ulong RobberGuid)
    {
        // Scans every slot, not just the filled ones, so a matching slot anywhere in the array
        // counts.
        for (int i = 0; i < this.m_RobbersGuild.Length; i++)
        {
             if (RobberGuid == m_RobbersGuild[i])
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 获取玩家抢到的红包金额
    /// </summary>
    public int GetRobberMoney(ulong RobberGuid)
    {
        // Returns 0 both when the guid is not found and when the matching slot holds 0.
        for (int i = 0; i < this.m_RobbersGuild.Length && i < this.m_RobbersMoney.Length; i++)
        {
            if (RobberGuid == m_RobbersGuild[i])
            {
                return m_RobbersMoney[i];
            }
        }

        return 0;
    }

    /// <summary>
    /// 获取抢到红包的人数
    /// </summary>
    /// <returns></returns>
    public int GetRobberCount()
    {
        int nCount = 0;
        for (int i = 0; i < this.m_RobbersGuild.Length; i++ )
        {
            // Counts filled slots anywhere in the array, so gaps between entries do not shorten
            // the count.
            if (m_RobbersGuild[i] != ulong.MaxValue)
            {
                nCount += 1;
            }
        }

        return nCount;
    }

    /// <summary>
    /// 获取已抢得金额
    /// </summary>
    /// <returns></returns>
    public int GetAllRobberMoney()
    {
        int nCount = 0;
        foreach (int nMoney in this.m_RobbersMoney)
        {
            // Only positive amounts are summed; for example, slots of 300, 0 and 500 give 800.
            if(0 < nMoney)
            {
                nCount += nMoney;
            }
        }
        return nCount;
    }
    
    /// <summary>
    /// 获取货币类型名－－如元宝，G币
    /// </summary>
    /// <returns></returns>
    public string GetMoneyTypeName()
    {
        // Only the two envelope money types have a display name, each looked up from
        // StrDictionary. Any other value gives an empty string.
        switch ((MONEYTYPE)MoneyType)
        {
            case MONEYTYPE.HONGBAO_MONEYTYPE_GCOIN:
                return StrDictionary.GetDicByID(5448);
            case MONEYTYPE.HONGBAO_MONEYTYPE_BINDYUANBAO:
                return StrDictionary.GetDicByID(5540);
        }

        return string.Empty;
    }
}


/// <summary>
/// 红包信息
/// </summary>
public class HongBaoData
{
    /// <summary>
    /// 可领取的红包信息
    /// </summary>
    private static Dictionary<ulong, HongBao> m_HongBaoMap = new Dictionary<ulong, HongBao>();
    public static Dictionary<ulong, HongBao> HongBaoMap
    {
        get { return HongBaoData.m_HongBaoMap; }
        set { HongBaoData.m_HongBaoMap = value; }
    }


    /// <summary>
    /// 获取当前各个货币类型，还可以抢的红包数量
    /// </summary>
    /// <param name="moneyType"></param>
    /// <returns></returns>
    public static int GetCanRobMoney(MONEYTYPE moneyType)
    {
        // The remaining allowance is the daily cap from GlobeVar._GameConfig minus the amount
        // PlayerCommonData records as already robbed in that currency; for example, a cap of 1000
        // with 300 taken leaves 700. The result is not clamped at zero, and other money types give
        // 0.
        switch (moneyType)
        {
            case MONEYTYPE.HONGBAO_MONEYTYPE_GCOIN:
                return GlobeVar._GameConfig.m_nHongBaoMaxRobGcoinDaily - PlayerCommonData.GetCommonData(COMMONDATA.CD_HONGBAO_GCOIN_ROB);
            case MONEYTYPE.HONGBAO_MONEYTYPE_BINDYUANBAO:
                return GlobeVar._GameConfig.m_nHongBaoMaxRobBindYuanBaoDaily - PlayerCommonData.GetCommonData(COMMONDATA.CD_HONGBAO_BINDYUANBAO_ROB);
        }

        return 0;
    }

    /// <summary>
    /// 发送红包
    /// </summary>
    /// <param name="rHongBao"></param>
    public static void AskSendHongBao(HongBao rHongBao)
    {
        // Only the fields the sender chooses are sent; the guid, sender and robber fields of
        // rHongBao are not.
        CG_HONGBAO_SEND_PAK pak = new CG_HONGBAO_SEND_PAK();
        pak.data.strDesc = rHongBao.Desc;
        pak.data.nType = rHongBao.Type;
        pak.data.nChannel = rHongBao.Channel;
        pak.data.nMaxCount = rHongBao.MaxCount;
        pak.data.nMoneyType = rHongBao.MoneyType;
        pak.data.nMoney = rHongBao.Money;
        pak.SendPacket();
    }

    /// <summary>
    /// 抢红包
    /// </summary>
    /// <param name="rHongBao"></param>
    public static void AskRobHongBao(HongBao rHongBao)
    {
        // Identifies the envelope by guid and passes its channel and money type along with it.
        CG_HONGBAO_ROB_PAK pak = new CG_HONGBAO_ROB_PAK();
        pak.data.Guid = rHongBao.Guid;
        pak.data.nChannel = rHongBao.Channel;
        pak.data.nMoneyType = rHongBao.MoneyType;
        pak.SendPacket();
    }

    /// <summary>
    /// 请求更新红包列表
    /// </summary>
    /// <param name="nChannel"></param>
    public static void AskUpdateHongBaoList(CHANNEL nChannel)
    {
        CG_HONGBAO_ASK_UPDATE_PAK pak = new CG_HONGBAO_ASK_UPDATE_PAK();
        pak.data.nChannel = (int)nChannel;
        pak.SendPacket();
    }

    /// <summary>
    /// 返回封包发送红包后的结果
    /// </summary>
    /// <param name="pak"></param>
    public static void OnGCHongBaoSend(ProtobufPacket.GC_HONGBAO_SEND pak)
    {
        #region new
        // The packet contents are not read. The reply closes the send window and notifies the
        // festival send view, each only if it is open.
        if (HongBaoSendRoot.Instance())
        {
            HongBaoSendRoot.Instance().OnCloseUI();
        }

        if (UIControllerBase<HongBaoFestivalSendLogic>.Instance())
        {
            UIControllerBase<HongBaoFestivalSendLogic>.Instance().OnSendHongBaoOK();
        }

        #endregion
    }

    /// <summary>
    /// 返回封包别的玩家抢到红包时的返回
    /// </summary>
    /// <param name="pak"></param>
    public static void OnGCHongBaoRob(ProtobufPacket.GC_HONGBAO_ROB pak)
    {
        // A fresh HongBao is built from the packet instead of updating the entry in HongBaoMap, so
        // the map keeps its older robber data until the next list update.
        HongBao robberdHongBao = new HongBao();
        robberdHongBao.Guid = pak.Guid;
        robberdHongBao.SenderGuid = pak.SenderGuid;
        robberdHongBao.SenderName = pak.strSenderName;
        robberdHongBao.Desc = pak.strDesc;
        robberdHongBao.Type = (short)pak.nType;
        robberdHongBao.Channel = (short)pak.nChannel;
        robberdHongBao.MaxCount = pak.nMaxCount;
        robberdHongBao.MoneyType = (byte)pak.nMoneyType;
        robberdHongBao.Money = pak.nMoney;
        // Robber entries are copied up to the shortest of the three packet lists and
        // MAX_NUM_ROBBER; slots beyond that stay empty.
        for (int i = 0; i < pak.RobberData.RobberGuid.Count && i < pak.RobberData.strRobberName.Count && i < pak.RobberData.RobberMoney.Count && i < HongBaoVal.MAX_NUM_ROBBER; i++ )
        {
            robberdHongBao.RobbersGuild[i] = pak.RobberData.RobberGuid[i];
            robberdHongBao.RobbersName[i] = pak.RobberData.strRobberName[i];
            robberdHongBao.RobbersMoney[i] = pak.RobberData.RobberMoney[i];
        }
        
        // Open envelope views are refreshed only for envelopes already in the map, while the tip
        // below is shown for every rob reply.
        if (HongBaoData.HongBaoMap.ContainsKey(pak.Guid))
        {
            #region new
            if (HongBaoRobRoot.Instance())
            {
                HongBaoRobRoot.Instance().UpdateHongBaoItem(robberdHongBao);
            }

            if (UIControllerBase<HongBaoFestivalLogic>.Instance())
            {
                UIControllerBase<HongBaoFestivalLogic>.Instance().UpdateHongBaoItem(robberdHongBao);
            }
#endregion
        }
        HongBaoTips.ShowTips(robberdHongBao);
    }

    /// <summary>
    /// 返回更新红包列表
    /// </summary>
    /// <param name="pak"></param>
    public static void OnUpdateHongBaoList(ProtobufPacket.GC_HONGBAO_RET_UPDATE pak)
    {
        // The map is replaced wholesale: it is cleared, then refilled in packet order with at most
        // MAX_NUM_HONGBAOMAP envelopes, so any beyond that cap are dropped.
        HongBaoMap.Clear();
        for (int i = 0; i < pak.Guid.Count && i < HongBaoVal.MAX_NUM_HONGBAOMAP; i++)
        {
            HongBao hongBao = new HongBao();
            hongBao.Guid = pak.Guid[i];
            hongBao.SenderGuid = pak.SenderGuid[i];
            hongBao.SenderName = pak.strSenderName[i];
            hongBao.Desc = pak.strDesc[i];
            hongBao.Type = (short)pak.nType[i];
            hongBao.Channel = (short)pak.nChannel[i];                   
            hongBao.MaxCount = (int)pak.nMaxCount[i];                  
            hongBao.MoneyType = (byte)pak.nMoneyType[i];
            hongBao.Money = (int)pak.nMoney[i];                           
            // Robbers per envelope are capped at MAX_NUM_ROBBER. Each robber's guid, name and
            // money come from the same position in the packet's three lists.
            for (int j = 0; j < pak.RobberData[i].RobberGuid.Count && j < HongBaoVal.MAX_NUM_ROBBER; j++)
            {
                hongBao.RobbersGuild[j] = pak.RobberData[i].RobberGuid[j];
                hongBao.RobbersName[j] = pak.RobberData[i].strRobberName[j];
                hongBao.RobbersMoney[j] = pak.RobberData[i].RobberMoney[j];       
            }
            HongBaoMap.Add(hongBao.Guid, hongBao);
        }

        #region new
        // Open views refresh only after the whole map is rebuilt, so they read the new entries.
        if (HongBaoRobRoot.Instance())
        {
            HongBaoRobRoot.Instance().UpdateHongBaoRobList();
        }

        if (UIControllerBase<HongBaoFestivalLogic>.Instance())
        {
            UIControllerBase<HongBaoFestivalLogic>.Instance().UpdateHongBaoRobList();
        }
#endregion

    }
}
