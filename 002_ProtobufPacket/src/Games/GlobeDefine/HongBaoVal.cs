/*
 * Holds fixed limits for red envelopes. MAX_NUM_ROBBER sizes the per-envelope robber arrays, and
 * MAX_NUM_HONGBAOMAP caps how many envelopes the client map keeps.
 */
namespace Games.GlobeDefine
{
    //红包
    internal class HongBaoVal
    {
        public const int MAX_NUM_ROBBER = 20;						//红包最大抢夺人数
        public const int MAX_NUM_HONGBAOMAP = 15;						//保存的红包信息最大数量
        public const int MIN_NUM_MONEY = 2000;                       //最少红包金额
        public const int MAX_NUM_MONEY = 100000;                       //最大红包金额
        public const int MIX_NUM_HONGBAOCOUNT = 10;                       //玩家拥有最大红包数欸

        public const int HONGBAO_SPRINGFESTIVAL_DATAID = 25032;      //春节红包id
    }
}
