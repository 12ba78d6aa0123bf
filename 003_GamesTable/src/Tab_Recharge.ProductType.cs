namespace Games.Table
{
    public partial class Tab_Recharge
    {
        /// <summary>
        /// Values of the ProductType column (RechargeWindow.cs). The numbers are shared with
        /// Recharge.RechargeDefine.RechargeType, which names the same column's values.
        /// </summary>
        public enum eProductType
        {
            Normal = 0,
            MonthAccrual = 1,
            ForeverAccrual = 2,
            GrowUp = 3,
            SamsaraGrowUp = 4,
            AnyAmount = 5,
        }
    }
}
