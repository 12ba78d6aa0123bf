namespace Recharge
{
    public class RechargeDefine
    {
        /// <summary>
        /// Product types of the recharge table (its ProductType column) as the recharge items test
        /// them: a store product, an any-amount product and a growth-fund (pay activity) product.
        /// The numbers are those of Tab_Recharge.eProductType.
        /// </summary>
        public enum RechargeType
        {
            APPSTORE_PAY = (int)Games.Table.Tab_Recharge.eProductType.Normal,
            PAYACT = (int)Games.Table.Tab_Recharge.eProductType.GrowUp,
            APPSTORE_PAY_ANYNUM = (int)Games.Table.Tab_Recharge.eProductType.AnyAmount,
        }
    }
}
