using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The team run (stubs/GameServer/team.txt with team.script) from the start: auto match without
    /// a target refused, a target chosen (the level wheels turn to its range, drags on them pick the
    /// levels sent), an applicant
    /// accepted, a near player invited, a platform team asked to join; and the enemy team run
    /// (enemy.txt with enemy.script) in the PvP arena.
    /// </summary>
    public class TeamRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void TheTeamWindowChoosesATargetAcceptsAnApplicantAndThePlatformAsksToJoin()
        {
            m_Run.StartServer("team.script");
            m_Run.Start("team.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;

            Assert.Contains("\"Choose a team target first.\"", client);
            Assert.Equal(2, HostRun.Count(server, "CG_ASK_AUTOTEAM {"));
            // Dungeons opened: Nian's Den (scene 218) is left out while the spring festival is closed.
            string dungeons = client.Split("[look] TargetAdjust")[2];
            Assert.Contains("Children/1/Name: \"Old Tomb\"", dungeons);
            Assert.DoesNotContain("Nian's Den", dungeons);
            Assert.Contains("Targets/Table/1/SubName: \"Old Tomb\"", client);
            string wheels = client.Substring(client.IndexOf("SubName: \"Old Tomb\""));
            Assert.Contains("MinLv/Wheel/0: \"35\"", wheels);
            Assert.Contains("MaxLv/Wheel/0: \"50\"", wheels);
            // The drags on the wheels: three rows up on the minimum, two on the maximum, then, in
            // the window again, the minimum above the maximum, sent in order.
            Assert.Contains("CG_TEAM_TARGET {targetID=50802 minLevel=38 maxLevel=52}", server);
            Assert.Contains("CG_ASK_AUTOTEAM {targetID=50802 sceneClassID=50812 difficulty=0 minLevel=38 maxLevel=52", server);
            Assert.Contains("Target/Levels: \"Level Lv.38 - Lv.52\"", client);
            Assert.Contains("CG_TEAM_TARGET {targetID=50802 minLevel=44 maxLevel=46}", server);
            Assert.DoesNotContain("minLevel=35 maxLevel=50", server);
            Assert.Contains("Target/Name: \"Target: Old Tomb\"", client);
            Assert.Contains("Applicants/0/LabelName: \"Cara\"", client);
            Assert.Contains("CG_JOIN_TEAM_REQUEST_RESULT {requesterGuid=50202 result=1}", server);
            Assert.Contains("Members/1/LabelName: \"Cara\"", client);
            Assert.Contains("NearList/Grid/PlayerListItem(Clone)/Name: \"Tarn\"", client);
            Assert.Contains("CG_REQ_TEAM_INVITE {guid=50901", server);
            Assert.Contains("CG_ASK_TEAMPLATFORMINFO {targetID=50801}", server);
            Assert.Contains("Teams/Grid/TeamPlatformItem(Clone)/Leader: \"Bob\"", client.Substring(client.LastIndexOf("[look] FastJoinTeam")));
            Assert.Contains("CG_REQ_TEAM_JOIN {teamMemberGuid=50201}", server);
            // The Old Tomb's enter button, no entries and no master points left: the box of the
            // entries without rewards, and OK asks to open the dungeon.
            Assert.Contains("Box/Text: \"No rewarded entries are left today; 2 entries without rewards remain. Enter anyway?\"", client);
            Assert.Contains("CG_OPEN_COPYSCENE {SceneID=50812 Mode=1 Grade=0}", server);
        }

        [Fact]
        public void TheArenasTeamTabShowsTheEnemyTeamFromTheServerAndSelectsAnEnemy()
        {
            m_Run.StartServer("enemy.script");
            m_Run.Start("enemy.txt");
            m_Run.ToEnd();
            string client = m_Run.Client;

            string enemies = client.Substring(client.IndexOf("[look] EnemyList"));
            Assert.Contains("Member1/m_MemberName: \"Sela\"", enemies);
            Assert.Contains("Member1/m_VipLevelLabel: \"VIP2\"", enemies);
            Assert.Contains("CG_ASK_SELOBJ_INFO {seleobjId=32}", m_Run.Server);
        }
    }
}
