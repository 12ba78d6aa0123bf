/// <summary>
/// Invalid guid (ulong.MaxValue, as the guid checks of the objects use).
/// </summary>
public static class Defines
{
    public const ulong InvalidGuid = ulong.MaxValue;
}

/// <summary>
/// Device classes as DEVICE_CLASSIFY values: a poor phone is LOW.
/// </summary>
public static class DeviceClassify
{
    public const Games.GlobeDefine.DEVICE_CLASSIFY PoorPhone = Games.GlobeDefine.DEVICE_CLASSIFY.LOW;
}

/// <summary>
/// Bind kinds of Tab_CommonItem.BindType (Item.GetBindType): 0 none, 1 bound on pick-up,
/// 2 bound when equipped.
/// </summary>
public static class EItemBindType
{
    public const int ITEM_BIND_EQUIP = 2;
}

/// <summary>
/// UI layers by number: layer 16 is the fake object layer.
/// </summary>
public static class EUILAYER
{
    public const int LAYERNAME_16 = 16;
}

/// <summary>
/// Item defines: pack types (ItemPack.Type numbers), the operation (mission) item class and its call
/// (directly usable) subclass.
/// </summary>
public static class ItemDefine
{
    public enum PACKTYPE
    {
        SPACEPACK = (int)Games.Item.ItemPack.Type.TYPE_BACKPACK,
        EQUIPPACK = (int)Games.Item.ItemPack.Type.TYPE_EQUIPPACK,
    }

    public enum CommonItemClass
    {
        COMMONITEM_CLASS_OPERATION = (int)Games.GlobeDefine.ItemClass.MISSION,
    }

    public enum OperationSubClass
    {
        OPERATIONSUBCLASS_CALL = (int)Games.GlobeDefine.ItemSubClass_Mission.DIRECTUSEABLE,
    }
}

/// <summary>
/// SNS system data: award kinds of an SNS award.
/// </summary>
public static class SNSSystemData
{
    public enum eSNSAWARD_TYPE
    {
        ITEM = 0,
        BOX,
    }
}

/// <summary>
/// Auto skill kinds of the main player: INVALID (AUTOSKILLDEFINE.MAXSKILLIDNUM) bounds the auto
/// skill indexes.
/// </summary>
public static class MainPlayerAutoSkill
{
    public enum AutoSkillType
    {
        INVALID = (int)Games.GlobeDefine.AUTOSKILLDEFINE.MAXSKILLIDNUM,
    }
}
