using System;
using System.Reflection;
using Games.LogicObj;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The second game scene run as a person makes it (scene2.script, scene2.txt): the tracker's tap
    /// walks to the elder and the arrival event opens his dialog; the pinch zooms the camera.
    /// </summary>
    public class SceneRun2Tests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        static float CameraScale()
        {
            CameraController camera = ObjManager.MainPlayer.CameraController;
            return (float)typeof(CameraController).GetField("m_CameraScale", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(camera);
        }

        [Fact]
        public void TrackerTapWalksToTheElderWhoseDialogCommitsAndThePinchZooms()
        {
            m_Run.StartServer("scene2.script");
            m_Run.Start("scene2.txt");
            m_Run.Until(() => m_Run.Client.Contains("[look] DialogUI"), "the tracker's path did not open the elder's dialog");
            Assert.Contains("Text: \"Well done. The fields are quiet again.\"", m_Run.Client);
            m_Run.Until(() => m_Run.Server.Contains("GC_MISSION_COMMIT_RET"), "the dialog did not commit");
            Assert.Contains("CG_MISSION_COMMIT {nMisID=101}", m_Run.Server);

            float before = CameraScale();
            m_Run.ToEnd();
            Assert.True(CameraScale() < before, "the pinch did not zoom in: " + before + " -> " + CameraScale());
        }
    }
}
