using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The red packets run (stubs/GameServer/people-hongbao.txt with people.script) to its end: the
    /// festival's wealth board rewards on their guild tab, each cell its place's reward.
    /// </summary>
    public class FestivalRewardsRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void TheGuildTabShowsEachPlacesRewardsAndHidesTheCellsPastThem()
        {
            m_Run.StartServer("people.script");
            m_Run.Start("people-hongbao.txt");
            m_Run.ToEnd();
            string client = m_Run.Client;
            Assert.Contains("GuildRichAward/1/Items/0/Count: \"300\"", client);
            Assert.Contains("GuildRichAward/1/Items/2/Count: \"10\"", client);
            Assert.Contains("GuildRichAward/2/Items/0/Count: \"10000\"", client);
            Assert.DoesNotContain("GuildRichAward/2/Items/1/", client);
        }
    }
}
