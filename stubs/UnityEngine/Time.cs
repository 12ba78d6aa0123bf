// Stand-in for the Unity engine (not the engine): Time, advanced by EnginePlayer.Frame.
namespace UnityEngine
{
    public static class Time
    {
        static float s_Time, s_Delta, s_Unscaled, s_UnscaledDelta, s_Realtime, s_LevelLoadTime;
        static float s_TimeScale = 1f;

        public static float time { get { return s_Time; } }
        public static float deltaTime { get { return s_Delta; } }
        public static float smoothDeltaTime { get { return s_Delta; } }
        public static float unscaledTime { get { return s_Unscaled; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDelta; } }
        public static float realtimeSinceStartup { get { return s_Realtime; } }
        public static float timeSinceLevelLoad { get { return s_Time - s_LevelLoadTime; } }
        public static float fixedTime { get { return s_Time; } }
        public static int frameCount { get { return EnginePlayer.FrameCount; } }
        public static int renderedFrameCount { get { return EnginePlayer.FrameCount; } }
        public static float timeScale { get { return s_TimeScale; } set { s_TimeScale = value < 0f ? 0f : value; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.333333343f;
        public static int captureFramerate { get; set; }

        internal static void Advance(float dt)
        {
            if (dt < 0f) dt = 0f;
            s_UnscaledDelta = dt;
            s_Unscaled += dt;
            s_Realtime += dt;
            s_Delta = dt * s_TimeScale;
            s_Time += s_Delta;
        }
        internal static void LevelLoaded() { s_LevelLoadTime = s_Time; }
        internal static void ResetClock()
        {
            s_Time = s_Delta = s_Unscaled = s_UnscaledDelta = s_Realtime = s_LevelLoadTime = 0f;
            s_TimeScale = 1f;
        }
    }
}
