/*
 * Shared enum constants for revival choices, stall favourites, convoy vehicles, a message cap and
 * compensation states; a member without a value takes the previous member's value plus one.
 */
using Games.GlobeDefine;

namespace Games.GlobeDefine
{
    public enum RELIVE_TYPE//复活状态
    {
        /// <summary>
        /// Numbering starts at 1, so RELIVE_ORIGINAL_YUANBAO is 4 and the default value 0 has no
        /// name.
        /// </summary>
        RELIVE_ORIGINAL = 1,//原地复活（绑定元宝）
        RELIVE_ENTRY,//副本入口复活（元宝）
        RELIVE_CITY,//回城复活
        RELIVE_ORIGINAL_YUANBAO,//（元宝）原地复活
    }

    public enum STALL_ASKINFO
    {
        E_STALL_ASKINFO_ADDFAVOR = 0,//增加收藏
        E_STALL_ASKINFO_DELFAVOR,//删除收藏
        E_STALL_ASKINFO_LOOKFAVOR,//查看收藏
    }

    public enum CONVOY_VEHICLE_TYPE
    {
        CONVOY_CABIN  = 0, //轿车
        CONVOY_CARGO,
        CONVOY_CAR //货车
    }
    
    public enum BUSS_MSG_NUM
    {
        MSG_NUM_MAX= 3,
    }
    
    public enum COMPENSATIONTYPE //财神赔偿类型
    {
        COMPENSATION_TYPE_Auctioning,    //拍卖中
        COMPENSATION_TYPE_ToBePickedUp,  //待领取
        COMPENSATION_TYPE_END,                     //已结束
    }
}
