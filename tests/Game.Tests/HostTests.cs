using System;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The start's joins: a level that the game loads reaches the host, which builds that scene.
    public class HostTests : IDisposable
    {
        public HostTests()
        {
            EnginePlayer.Reset();
            EnginePlayer.SceneLoader = Host.Scenes.Build;
        }

        public void Dispose()
        {
            EnginePlayer.Reset();
            EnginePlayer.SceneLoader = null;
        }

        [Fact]
        public void GameSceneFromLoadLevelDrivesTheVegetationWind()
        {
            Application.LoadLevel(6);
            for (int i = 0; i < 5; i++)
                EnginePlayer.Frame(0.1f);

            Assert.Equal(6, Application.loadedLevel);
            setupAtsMobileVegetationShaders wind = (setupAtsMobileVegetationShaders)UnityEngine.Object.FindObjectOfType(typeof(setupAtsMobileVegetationShaders));
            float s = Mathf.Sin(Time.realtimeSinceStartup * wind.WindFrequency);
            Color expected = new Color(0.85f * s, 0.075f * s, 0.4f * s, 0.5f);
            Color got = Shader.GetGlobalColor("_Wind");
            Assert.Equal(expected.r, got.r, 4);
            Assert.Equal(expected.b, got.b, 4);
            Assert.Equal(0.5f, got.a, 4);
            float g = Mathf.Sin(Time.realtimeSinceStartup * wind.GrassWindFrequency);
            Assert.Equal(0.85f * g, Shader.GetGlobalColor("_GrassWind").r, 4);
        }
    }
}
