using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The skills run's drags (stubs/GameServer/skills.txt): a listed skill other than the first,
    /// dragged from its place in the list to a slot, goes into that slot of the set and of the bar.
    /// </summary>
    public class SkillDropRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void TheSecondListedSkillDraggedToASlotGoesIntoThatSlot()
        {
            m_Run.StartServer("skills.script");
            m_Run.Start("skills.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;
            Assert.Matches(@"CG_ASK_CHANGEAUTOSKILL \{ChangeIndex=0 .* skillId=\[1001,20002\]\}", server);
            Assert.Contains("CG_ASK_CHANGESKILLBAR {barIndex=4 barInfo=20002}", server);
            // The third bar slot's tip, then the saved set's (its skills, each with its level).
            Assert.Contains("m_Label_Name: \"Cleave Line(", client);
            Assert.Matches(@"m_Label_Desc: ""\[391007FF\]Slash\([^)]*\)\\nCleave Line\(", client);
        }
    }
}
