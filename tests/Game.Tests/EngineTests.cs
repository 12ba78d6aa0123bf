using System;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // First-commit scripts run through the engine stand-in's player loop.
    public class EngineTests : IDisposable
    {
        public EngineTests() { EnginePlayer.Reset(); }
        public void Dispose() { EnginePlayer.Reset(); }

        [Fact]
        public void VegetationWindSetsShaderGlobalsFromUpdate()
        {
            GameObject go = new GameObject("Wind");
            setupAtsMobileVegetationShaders wind = go.AddComponent<setupAtsMobileVegetationShaders>();

            EnginePlayer.Frame(0.5f);
            EnginePlayer.Frame(0.5f);

            // Update ran last, at realtimeSinceStartup = 1: xyz swing with sin(t * frequency), alpha stays Wind.w.
            Vector4 w = wind.Wind;
            // The expected values are computed from the component's own Wind and frequency fields,
            // so changing their defaults does not break the test.
            Vector4 expectWind = w * Mathf.Sin(1f * wind.WindFrequency);
            Vector4 expectGrass = w * Mathf.Sin(1f * wind.GrassWindFrequency);
            Color gotWind = Shader.GetGlobalColor("_Wind");
            Color gotGrass = Shader.GetGlobalColor("_GrassWind");
            Assert.Equal(expectWind.x, gotWind.r, 5);
            Assert.Equal(expectWind.z, gotWind.b, 5);
            Assert.Equal(w.w, gotWind.a, 5);
            Assert.Equal(expectGrass.y, gotGrass.g, 5);
            Assert.Equal(w.w, gotGrass.a, 5);
            // This holds only while the wind and grass frequencies give different sines at t = 1.
            Assert.NotEqual(gotWind.r, gotGrass.r);
        }

        [Fact]
        public void LoadingScreenShowsItsCameraAfterTheCoroutineWait()
        {
            GameObject go = new GameObject("SceneLoading");
            go.SetActive(false);
            SceneLoadingLogic logic = go.AddComponent<SceneLoadingLogic>();
            GameObject bottom = new GameObject("Bottom");
            bottom.SetActive(false);
            bottom.transform.parent = go.transform;
            logic.m_Bottom = bottom.AddComponent<Camera>();

            go.SetActive(true);   // Awake sizes the camera for the screen's logical width
            // For example, a logical width of 1140 gives 2.06 - 1 = 1.06.
            Assert.Equal(2.06f - UIRootAdapter.GetLogicWidth() / 1140f, logic.m_Bottom.orthographicSize, 5);

            EnginePlayer.Frame(0.1f);   // Start begins the coroutine waiting 0.3 s
            EnginePlayer.Frame(0.1f);
            // Only 0.2 s has passed, short of the 0.3 s wait, so Bottom stays hidden.
            Assert.False(bottom.activeSelf);
            EnginePlayer.Frame(0.1f);
            EnginePlayer.Frame(0.1f);
            // By now 0.4 s has passed, so the coroutine has shown Bottom.
            Assert.True(bottom.activeSelf);
        }
    }
}
