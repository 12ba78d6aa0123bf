using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The exams run (stubs/GameServer/exams.txt with exams.script): the exam's enter page from the
    /// activity window, the examiner's option that starts round one, two answers and the next questions,
    /// and the lantern riddle with its empty-answer notice.
    /// </summary>
    public class ExamsRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void ExamQuestionIsAnsweredAndRiddleSolved()
        {
            m_Run.StartServer("exams.script");
            m_Run.Start("exams.txt");
            m_Run.ToEnd();
            // The stand-in prints what it got a little later than the client sends it.
            m_Run.Until(() => m_Run.Server.Contains("CG_ANSWER_LANTERN_EXAM"), "the server did not print the run's last request");
            string server = m_Run.Server;
            string[] looks = m_Run.Client.Split("[look] ");

            Assert.Contains("enterWindow/Title: \"The county exam\"", Array.Find(looks, l => l.StartsWith("WenQuRoot")));
            Assert.Contains("CG_EXAM_SELECTCATEGORY {categoryType=-1}", server);
            Assert.Contains("CG_EXAM_ANSWERQUESTION {answer=[2] questionIndex=0}", server);
            string[] questions = Array.FindAll(looks, l => l.StartsWith("questionWindow"));
            Assert.Contains("History: \"Question 1\\nRight\\nExperience +500\\nSilver +100\"", questions[1]);
            Assert.Contains("Zone/Question: \"How many strings has the classical zither?\"", questions[1]);
            // A 2-answer question, then a 4-answer one shows all four again.
            Assert.DoesNotContain("Zone/Answers/2/", questions[1]);
            Assert.Contains("CG_EXAM_ANSWERQUESTION {answer=[0] questionIndex=1}", server);
            Assert.Contains("Zone/Answers/3/Text: \"Riding\"", questions[2]);

            // The empty riddle answer: only the notice; the typed one goes out once.
            Assert.Contains("\"Type your answer first.\"", Array.Find(looks, l => l.StartsWith("CentreNoticeRoot")));
            Assert.Equal(1, HostRun.Count(server, "CG_ANSWER_LANTERN_EXAM"));
            Assert.Contains("CG_ANSWER_LANTERN_EXAM {answer=\"a clock\" examorder=0}", server);
            Assert.Contains("Answer/Riddle: \"Right! The lantern's prize is yours.\"", Array.FindLast(looks, l => l.StartsWith("Lantern")));
        }
    }
}
