using System;
using System.Collections.Generic;
using ProtobufPacket;

/// <summary>
/// The "become stronger" guide: the server's list of ways to raise the combat value
/// (GC_POWERUP_LIST, one row per way with its title, text and up to two buttons, each naming a
/// BePowerWayDefine action) and the player's combat value per part (GC_RES_POWERUP: type, value,
/// level). The check-power window reads both.
/// </summary>
public class BePowerData
{
    // Parts of the combat value (GC_RES_POWERUP.type, 1..7).
    public enum BePowerType
    {
        BPTDEFINE_INVALID = 0,
        BPTDEFINE_PLAYERBASE = 1,
        BPTDEFINE_EQUIP,
        BPTDEFINE_SKILL,
        BPTDEFINE_FELLOW,
        BPTDEFINE_TALISMAN,
        BPTDEFINE_SPIRITS,
        BPTDEFINE_TALENT,
        BPTDEFINE_MAX,
    }

    // Actions of a guide button (function id of the row, BePowerListItem.OnFunctionButtonClick).
    public enum BePowerWayDefine
    {
        EBPWD_INVALID = 0,
        EBPWD_COPYSCENE = 1,
        EBPWD_EQUIP_UPGRADE,
        EBPWD_COPYSCENE_HUANYUEMIJING,
        EBPWD_COPYSCENE_CAOMIAOYIYUN,
        EBPWD_COPYSCENE_SILINGZHIYUAN,
        EBPWD_COPYSCENE_ZHENMOGUDONG,
        EBPWD_OPENUI_LIANQI,
        EBPWD_OPENUI_BAOSHI,
        EBPWD_OPENUI_GUANZHU,
        EBPWD_OPENUI_CHUANCHENG,
        EBPWD_OPENUI_SHENGJI,
        EBPWD_OPENUI_JINENG,
        EBPWD_OPENUI_JINENGLAN,
        EBPWD_OPENUI_JINENG_TIANSHU,
        EBPWD_OPENUI_LIANXUJI,
        EBPWD_OPENUI_CHONGWU_JIADIAN,
        EBPWD_OPENUI_CHONGWU_JINENG,
        EBPWD_OPENUI_CHONGWU_QINMI,
        EBPWD_OPENUI_CHONGWU_XINGDENG,
        EBPWD_OPENUI_CHONGWU_XUNYANG,
        EBPWD_OPENUI_FABAO_CHUANCHENG,
        EBPWD_OPENUI_FABAO_GUANMO,
        EBPWD_OPENUI_FABAO_JINENG,
        EBPWD_OPENUI_FABAO_JUQI,
        EBPWD_OPENUI_FABAO_TUJIAN,
        EBPWD_OPENUI_FABAO_XUELIAN,
        EBPWD_OPENUI_GUILD_ATTR,
        EBPWD_OPENUI_LIVESKILL_MAKE,
        EBPWD_OPENUI_RENWU_XIUZHEN,
        EBPWD_OPENUI_SHANGCHENG_BAOSHI,
        EBPWD_OPENUI_TUJIAN,
        EBPWD_OPENUI_ZHENLING_LIANLING,
        EBPWD_OPENUI_ZHENLING_SHENJIE,
        EBPWD_OPENUI_ZHENLING_TUJIAN,
        EBPWD_OPENUI_ZHENLING_ZHENFA,
        EBPWD_SHANGCHENG_SOUSUO_JIUZHUANHUANHUNDAN,
        EBPWD_SHANGCHENG_SOUSUO_XIANDOU,
    }

    public class BePowerListItemData
    {
        public int type = 0;
        public int titleDict = -1;
        public int descDict = -1;
        public int btnDict = -1;
        public int function = 0;
        public int btnDict2 = -1;
        public int function2 = 0;
    }

    public class BePowerPartData
    {
        public int type = 0;
        public int value = 0;
        public int level = 0;
    }

    private static List<BePowerListItemData> m_ListItems = new List<BePowerListItemData>();
    private static int m_ListType = 0;
    private static List<BePowerPartData> m_PartData = new List<BePowerPartData>();

    public static List<BePowerListItemData> ListItems
    {
        get { return m_ListItems; }
    }

    public static int ListType
    {
        get { return m_ListType; }
    }

    public static List<BePowerPartData> PartData
    {
        get { return m_PartData; }
    }

    private static int At(List<int> list, int i, int defaultValue)
    {
        return (list != null && i < list.Count) ? list[i] : defaultValue;
    }

    /// <summary>
    /// Keeps the guide rows of the message and opens the check-power window that lists them.
    /// </summary>
    public static void ShowBePowerWithData(GC_POWERUP_LIST packet)
    {
        if (packet == null)
        {
            return;
        }
        m_ListType = packet.type;
        m_ListItems.Clear();
        for (int i = 0; i < packet.titleDict.Count; i++)
        {
            BePowerListItemData data = new BePowerListItemData();
            data.type = packet.type;
            data.titleDict = packet.titleDict[i];
            data.descDict = At(packet.descDict, i, -1);
            data.btnDict = At(packet.btnDict1, i, -1);
            data.function = At(packet.funcType1, i, 0);
            data.btnDict2 = At(packet.btnDict2, i, -1);
            data.function2 = At(packet.funcType2, i, 0);
            m_ListItems.Add(data);
        }
        UIManager.ShowUI(UIInfo.CheckPowerRoot);
    }

    /// <summary>
    /// Keeps the combat value of every part the message lists.
    /// </summary>
    public static void ReciveResPowerData(GC_RES_POWERUP packet)
    {
        if (packet == null)
        {
            return;
        }
        m_PartData.Clear();
        for (int i = 0; i < packet.type.Count; i++)
        {
            BePowerPartData part = new BePowerPartData();
            part.type = packet.type[i];
            part.value = At(packet.value, i, 0);
            part.level = At(packet.level, i, 0);
            m_PartData.Add(part);
        }
    }
}
