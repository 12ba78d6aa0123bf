using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The rebates run (stubs/GameServer/rebates.txt with rebates.script): the charge window's offers,
    /// the personal rebate and the VIP window from the function bar; claims go out with the row
    /// chosen, purchases go to the billing stand-in and stay unpaid.
    /// </summary>
    public class RebatesRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void OffersClaimAndPurchasesStayUnpaid()
        {
            m_Run.StartServer("rebates.script");
            m_Run.Start("rebates.txt");
            m_Run.ToEnd();
            // The stand-in prints what it got a little later than the client sends it.
            m_Run.Until(() => m_Run.Server.Contains("CG_ASK_PAYACT {prizeType=0"), "the server did not print the run's last request");
            string server = m_Run.Server, client = m_Run.Client;
            string[] looks = client.Split("[look] ");

            // Two purchases (the first charge's product, the forever accrual) reach the billing
            // stand-in, which answers unpaid.
            Assert.Contains("sdk:pay fail 1|yb60|", client);
            Assert.Contains("sdk:pay fail 3|foreveraccrual|", client);
            Assert.DoesNotContain("sdk:pay success", client);

            // The growth fund's level 50 and the month accrual's day are claimed with their values.
            Assert.Contains("CG_ASK_PAYACT {prizeType=3 prizeParam1=50 prizeParam2=0}", server);
            Assert.Contains("Grid/50/Got: \"Claimed\"", Array.FindAll(looks, l => l.StartsWith("ChengZhang\n"))[1]);
            Assert.Contains("CG_ASK_PAYACT {prizeType=0 prizeParam1=0 prizeParam2=0}", server);
            Assert.Contains("MonthBuy/YuanBao: \"330/900 yuanbao\"", Array.FindAll(looks, l => l.StartsWith("ZhaoCai"))[1]);

            // The rebate ranking, the personal rebate opened, the VIP comparison and gift box.
            Assert.Contains("Rank/Grid/1/Name: \"Cara\"", Array.Find(looks, l => l.StartsWith("FanLi")));
            Assert.Contains("Result/Condition: \"3 more purchases for the rebate\"", Array.FindLast(looks, l => l.StartsWith("JingXiShiKe")));
            Assert.Contains("High/Grid/2003/Content: \"[2AFF00]The warehouse from anywhere\"", Array.Find(looks, l => l.StartsWith("Compare")));
            Assert.Contains("Confirm/Message: \"Give VIP 2 for 7 days to Bob for 300 yuanbao?\"", Array.FindLast(looks, l => l.StartsWith("Give")));
        }
    }
}
