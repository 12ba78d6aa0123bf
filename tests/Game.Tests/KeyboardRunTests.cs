using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The number keyboard in the market run (stubs/GameServer/stall.txt with stall.script): the buy
    /// panel's count opens it, its keys are buttons, 3, 5, undo and 0 type 30, and the submitted count
    /// is the one the buy request carries.
    /// </summary>
    public class KeyboardRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void ACountTypedOnTheKeyboardReachesTheBuyRequest()
        {
            m_Run.StartServer("stall.script");
            m_Run.Start("stall.txt");
            m_Run.ToEnd();
            string[] looks = m_Run.Client.Split("[look] ");

            string[] keyboard = Array.FindAll(looks, l => l.StartsWith("NumericKeyboard\n"));
            Assert.Equal(2, keyboard.Length);
            Assert.Contains("[button] Number3", keyboard[0]);
            Assert.Contains("[button] Number0", keyboard[0]);
            Assert.Contains("Result: \"35\"", keyboard[0]);
            Assert.Contains("Result: \"30\"", keyboard[1]);
            string panel = Array.FindLast(looks, l => l.StartsWith("BuyPanel\n"));
            Assert.Contains("Number: \"30\"", panel);
            Assert.Contains("TotalPrice: \"3000\"", panel);
            Assert.Contains("CG_STALL_BUY {stallguid=30503 count=30}", m_Run.Server);
        }
    }
}
