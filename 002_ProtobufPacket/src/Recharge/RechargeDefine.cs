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
            APPSTORE_PAY = 0,
            PAYACT = 3,
            APPSTORE_PAY_ANYNUM = 5,
        }
    }
}
