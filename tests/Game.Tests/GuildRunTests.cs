using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The guild management run (stubs/GameServer/guild.txt with guild.script) from the start: the
    /// war's lines, a job renamed (an empty name refused), the guild levelled up, a member kicked (no
    /// reason refused), a box sent and one opened, the dragon's board.
    /// </summary>
    public class GuildRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        static string Look(string client, string window, bool last = false)
        {
            int at = last ? client.LastIndexOf("[look] " + window) : client.IndexOf("[look] " + window);
            Assert.True(at >= 0, "no look at " + window);
            int next = client.IndexOf("[look] ", at + 1);
            return next < 0 ? client.Substring(at) : client.Substring(at, next - at);
        }

        [Fact]
        public void TheGuildWindowRenamesAJobLevelsUpKicksAMemberAndSendsAndOpensBoxes()
        {
            m_Run.StartServer("guild.script");
            m_Run.Start("guild.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;

            Assert.Contains("Lines/1/m_MyGuildInfo: \"4/10\"", Look(client, "WarPage"));
            Assert.Contains("CG_GUILDWAR_REQ_ENTER {sceneClassID=5 sceneInstID=2}", server);
            Assert.Contains("\"Enter a job name first.\"", client);
            Assert.Equal(1, HostRun.Count(server, "CG_GUILD_REQ_CHANGE_JOBNAME {"));
            Assert.Contains("CG_GUILD_REQ_CHANGE_JOBNAME {jobID=1 jobName=\"Warden\"}", server);
            Assert.Contains("MembersAfter: \"60\"", Look(client, "LevelUpWnd"));
            string manage = Look(client, "ManagePage", true);
            Assert.Contains("Level: \"5\"", manage);
            Assert.Contains("JobTabs/ViceChief/Label: \"Warden\"", manage);
            Assert.Contains("\"Choose a reason first.\"", client);
            Assert.Equal(1, HostRun.Count(server, "CG_GUILD_KICK {"));
            Assert.Contains("CG_GUILD_KICK {kicked=50201 kickreason=1}", server);
            Assert.DoesNotContain("\"Bob\"", Look(client, "MemberPage", true));
            // The keyboard's max is the VIP row's daily limit (GuildBoxDayMax) less what was sent today;
            // the amount sent is the one typed after it.
            Assert.Contains("Result: \"500\"", Look(client, "NumericKeyboard"));
            Assert.Contains("\"That is above the maximum.\"", client);
            Assert.Contains("CG_GUILDBOX_SEND {BoxMoney=250}", server);
            Assert.DoesNotContain("SendWnd/Money", Look(client, "LingBaoXiang", true));
            Assert.Contains("CG_GUILDBOX_OPENCHECK {BoxGuid=50612}", server);
            Assert.Contains("Success: \"Box opened.\"", Look(client, "LingBaoXiang", true));
            Assert.Contains("Others/2/m_GuildName: \"Willow\"", Look(client, "GuildZhuLong"));
        }
    }
}
