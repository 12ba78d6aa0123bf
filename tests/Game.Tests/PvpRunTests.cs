using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The pvp run (stubs/GameServer/pvp.txt with pvp.script): the big world PvP's sign-up (and the
    /// second sign-up that only shows the code's notice), its three reward views, the PK settings'
    /// kills and duels, the dragons' guilds, the scene bosses and the hepta duel's rewards and places.
    /// </summary>
    public class PvpRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void SignUpOnceAndShowThePvPViews()
        {
            m_Run.StartServer("pvp.script");
            m_Run.Start("pvp.txt");
            m_Run.ToEnd();
            // The stand-in prints what it got a little later than the client sends it.
            m_Run.Until(() => m_Run.Server.Contains("CG_HEPTADUEL_REQ_LIST {type=1}"), "the server did not print the run's last request");
            string server = m_Run.Server;
            string client = m_Run.Client;

            Assert.Equal(1, HostRun.Count(server, "CG_BIGWORLDPVP_PRE_SIGNUP"));
            // Signed up: the tier and score of the answer (group 1, 1000 points); the state is the
            // event's (2510), not Valentine's.
            string signedUp = Array.FindAll(client.Split("[look] "), l => l.StartsWith("TeamPK\n"))[1];
            Assert.Contains("Group: \"Tier: Platinum\"", signedUp);
            Assert.Contains("Score: \"Score: 1000\"", signedUp);
            Assert.Contains("State: \"The event is not open.\"", signedUp);
            Assert.Contains("\"Your sword team is already signed up.\"", client);
            Assert.Contains("BWPFAwardGrid(Clone)/1/Items/1/Count: \"50000\"", client);
            Assert.Contains("BWPPAwardGrid(Clone)/2/Items/0/Count: \"12000\"", client);
            Assert.Contains("BWPHAwardGrid(Clone)/2/Items/2/Count: \"5\"", client);
            // The places past the third: the finals' fourth and 5th to 8th (group 5), the rounds'
            // 4th and 10th, the third helper.
            Assert.Contains("BWPFAwardGrid(Clone)/4/Items/2/Count: \"15\"", client);
            Assert.Contains("BWPFAwardGrid(Clone)/5/Items/2/Count: \"8\"", client);
            Assert.Contains("BWPPAwardGrid(Clone)/4/Items/2/Count: \"2\"", client);
            Assert.Contains("BWPPAwardGrid(Clone)/10/Items/0/Count: \"3000\"", client);
            Assert.Contains("BWPHAwardGrid(Clone)/3/Items/1/Count: \"3000\"", client);
            Assert.Contains("CG_ASK_WILDSCENEDUELINFO", server);
            Assert.Contains("Duels/List/1/Name: \"Dax\"", client);
            Assert.Contains("CG_BIGWORLD_ASK_DRAGON_LIST {nType=0}", server);
            Assert.Contains("Others/1/Name: \"Dusk\"", client);
            Assert.Contains("CG_ASK_BIGWORLDSCENEBOSSINFO {askBossId=70801}", server);
            Assert.Contains("Bosses/0/Active: \"Up now\"", client);
            Assert.Contains("PKOnlineReward(Clone)/3/Items/1/Count: \"30\"", client);
            // Group 2's first place (the grid's row 4).
            Assert.Contains("PKOnlineReward(Clone)/4/Items/0/Count: \"24000\"", client);
            // Its places: server-wide (type 0) Mira is 2nd by place; in her group's list (type 1)
            // she is 1st and Bob 2nd by placeForGroup.
            string[] places = Array.FindAll(client.Split("[look] "), l => l.StartsWith("PKOnline\n") && l.Contains("Ranks/1/Rank"));
            Assert.Contains("Ranks/1/PlayerName: \"Mira\"\n  Finish/Ranks/1/Score: \"Score 1800\"\n  Finish/Ranks/1/Rank: \"2\"", places[1]);
            Assert.Contains("Ranks/0/PlayerName: \"Mira\"\n  Finish/Ranks/0/Score: \"Score 1800\"\n  Finish/Ranks/0/Rank: \"1\"", places[2]);
            Assert.Contains("Ranks/1/Rank: \"2\"\n  [button] ChangeList\n  Finish/ChangeList/Group", places[2]);
            // Mira (profession 1) preloads her own effects.
            Assert.Contains("Bundle/Effect/tianyin_jn_sanduanji_01", client);
            Assert.DoesNotContain("hehuan_jn_", client);
        }
    }
}
