// Stand-in for the Unity engine (not the engine): Time, advanced by EnginePlayer.Frame.
using System;

namespace UnityEngine
{
    public static class Time
    {
        static float s_Time, s_Delta, s_Unscaled, s_UnscaledDelta, s_Realtime, s_LevelLoadTime;
        static float s_TimeScale = 1f;
        static float s_FixedTime;
        static bool s_InFixedStep;

        // Inside FixedUpdate the clock reads the fixed step's, as the engine does.
        public static float time { get { return s_InFixedStep ? s_FixedTime : s_Time; } }
        public static float deltaTime { get { return s_InFixedStep ? fixedDeltaTime : s_Delta; } }
        public static float smoothDeltaTime { get { return s_Delta; } }
        public static float unscaledTime { get { return s_Unscaled; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDelta; } }
        public static float realtimeSinceStartup { get { return s_Realtime; } }
        public static float timeSinceLevelLoad { get { return s_Time - s_LevelLoadTime; } }
        public static float fixedTime { get { return s_FixedTime; } }
        public static int frameCount { get { return EnginePlayer.FrameCount; } }
        public static int renderedFrameCount { get { return EnginePlayer.FrameCount; } }
        public static float timeScale { get { return s_TimeScale; } set { s_TimeScale = value < 0f ? 0f : value; } }
        // The project's fixed timestep: its FixedUpdate code counts 0.1 per step, ten steps a second
        // (FishProgress, EquipPerfusion, ForRefineController).
        public static float fixedDeltaTime { get; set; } = 0.1f;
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
        // Fixed steps due by the frame's time, at most maximumDeltaTime's worth.
        internal static int FixedStepsDue()
        {
            if (fixedDeltaTime <= 0f) return 0;
            int n = (int)Math.Floor((s_Time - s_FixedTime) / fixedDeltaTime + 1E-4);
            int max = Math.Max(1, (int)(maximumDeltaTime / fixedDeltaTime));
            if (n > max) { s_FixedTime = s_Time - max * fixedDeltaTime; n = max; }   // steps beyond the cap are dropped
            return Math.Max(0, n);
        }
        internal static void BeginFixedStep() { s_FixedTime += fixedDeltaTime; s_InFixedStep = true; }
        internal static void EndFixedStep() { s_InFixedStep = false; }
        internal static void LevelLoaded() { s_LevelLoadTime = s_Time; }
        internal static void ResetClock()
        {
            s_Time = s_Delta = s_Unscaled = s_UnscaledDelta = s_Realtime = s_LevelLoadTime = s_FixedTime = 0f;
            s_InFixedStep = false;
            s_TimeScale = 1f;
        }
    }
}
