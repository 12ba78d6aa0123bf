using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The welfare run (stubs/GameServer/welfare.txt with welfare.script): the welfare window from the
    /// function bar, its pages' claims and draws going out with the values chosen, and the server's
    /// answers in the next look.
    /// </summary>
    public class WelfareRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        static string Look(string[] looks, string start, int nth)
        {
            return Array.FindAll(looks, l => l.StartsWith(start))[nth];
        }

        [Fact]
        public void WelfarePagesSendTheirClaimsAndShowTheAnswers()
        {
            m_Run.StartServer("welfare.script");
            m_Run.Start("welfare.txt");
            // A long run: its stages each get the time a stage may take.
            m_Run.Until(() => m_Run.Client.Contains("[look] QianDao"), "the run did not reach the daily sign-in");
            m_Run.ToEnd();
            // The stand-in prints what it got a little later than the client sends it.
            m_Run.Until(() => m_Run.Server.Contains("CG_REQ_CLICK_JUSTICEOREVIL"), "the server did not print the run's last request");
            string server = m_Run.Server;
            string[] looks = m_Run.Client.Split("[look] ");

            // The daily draw: the free draw goes out, the wheel stops on the server's prize (slot 3)
            // and takes it; one free draw is left.
            Assert.Contains("CG_DRAW_DAILYDRAWBONUS {bfree=true}", server);
            Assert.Contains("CG_GET_DAILYDRAWBONUS {bfree=true}", server);
            string draw = Look(looks, "ChouJiang", 1);
            Assert.Contains("Pool/2/Won: \"Won\"", draw);
            // The wheel steps every 0.1 s, a turn and three slow steps: the three seconds Mira waits
            // after her tap see the prize won and taken before she goes on to the CD key.
            Assert.InRange(server.IndexOf("CG_GET_DAILYDRAWBONUS"), 0, server.IndexOf("CG_CDKEY_APPLY"));
            Assert.Contains("DrawFree/Label: \"Free draw (1/2)\"", draw);

            // The CD key: the empty key only shows the code's notice; the typed one goes out once.
            Assert.Contains("Notice1/Label: \"Enter a CD key first.\"", Look(looks, "CentreNoticeRoot", 0));
            Assert.Equal(1, HostRun.Count(server, "CG_CDKEY_APPLY"));
            Assert.Contains("CG_CDKEY_APPLY {cdkstr=\"WELCOME2024\"}", server);

            // Claims with the rows chosen, and their answers.
            Assert.Contains("CG_ASK_TGCFAWARD {AwardID=1}", server);
            Assert.Contains("CG_ASK_LEVELREWARD {rewardId=1}", server);
            Assert.Contains("Grid/0/Got: \"Claimed\"", Look(looks, "ShengJi", 1));
            Assert.Contains("CG_ASK_KXJFAWARD {AwardID=0}", server);
            Assert.Contains("Grid/0/Got: \"Claimed\"", Look(looks, "ZaiXian", 1));
            Assert.Contains("CG_ASK_GETREWARDFORSIGNIN_DAILY {signInIndex=3}", server);
            Assert.Contains("Signed: \"Signed this month: 3\"", Look(looks, "QianDao", 1));
            Assert.Contains("Award/GetAward/Label: \"Claimed\"", Look(looks, "HuiGui", 1));
            Assert.Contains("CG_BUY_TREASURE {treasureGuid=70101 count=2 turn=3}", server);
            Assert.Contains("Mine/0/MyTimes: \"Mine: 2\"", Look(looks, "DuoBao", 1));
            Assert.Contains("CG_ASK_BONUS_OLDACCOUNTPACKET {nAwardId=0}", server);
            Assert.Contains("Rows/0/Gained: \"Claimed\"", Look(looks, "LaoZhangHao", 1));
            // Its experience bonus, 0 hours left, shows as ended.
            Assert.Contains("Rows/0/Info: \"Experience bonus ended\"", Look(looks, "LaoZhangHao", 1));
            // The cash back needs more recharge: a notice, no request.
            Assert.DoesNotContain("CG_ASK_CASHBACK_OLDACCOUNTPACKET", server);
            Assert.Contains("Recharge 180 more to get the cash back.", Look(looks, "CentreNoticeRoot", 2));
        }

        [Fact]
        public void RefusedSignInClaimsLeaveTheDayToSign()
        {
            m_Run.StartServer("welfare-refuse.script");
            m_Run.Start("welfare-refuse.txt");
            m_Run.ToEnd();
            m_Run.Until(() => m_Run.Server.Contains("GC_RET_GETREWARDFORSIGNIN_DAILY {ret=1}"), "the server did not refuse the daily claim");
            string[] looks = m_Run.Client.Split("[look] ");

            // The month card and the daily sign-in cycle: the refused day 3 stays to sign, and its
            // button asks again.
            Assert.Contains("[button] GetAward", Look(looks, "YueKa", 1));
            Assert.Contains("Signed: \"Signed this month: 2\"", Look(looks, "QianDao", 1));
            Assert.Contains("[button] GetAward", Look(looks, "QianDao", 1));
        }
    }
}
