// Stand-in for the Unity engine (not the engine): Application (paths set by the host, platform, level
// loading handed to the player loop, quit, log callback).
using System;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }

    public static class Application
    {
        internal static string s_DataPath = "";
        internal static string s_StreamingAssetsPath = "";
        internal static string s_PersistentDataPath = "";
        internal static int s_LoadedLevel;
        internal static string s_LoadedLevelName = "";

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        [Obsolete] public static void RegisterLogCallback(LogCallback handler) { logMessageReceived += handler; }
        [ThreadStatic] static bool s_InLogCallback;
        // A handler that logs again is not called back for its own messages.
        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            LogCallback h = logMessageReceived;
            if (h == null || s_InLogCallback) return;
            s_InLogCallback = true;
            try { h(condition, stackTrace, type); }
            catch (Exception e) { Console.WriteLine("[Exception in log callback] " + e.Message); }
            finally { s_InLogCallback = false; }
        }

        public static string dataPath { get { return s_DataPath; } }
        public static string streamingAssetsPath { get { return s_StreamingAssetsPath; } }
        public static string persistentDataPath { get { return s_PersistentDataPath; } }
        public static string temporaryCachePath { get { return s_PersistentDataPath; } }

        // The stand-in runs as the desktop player of the machine it runs on.
        public static RuntimePlatform platform
        {
            get
            {
                if (OperatingSystem.IsWindows()) return RuntimePlatform.WindowsPlayer;
                if (OperatingSystem.IsMacOS()) return RuntimePlatform.OSXPlayer;
                return RuntimePlatform.LinuxPlayer;
            }
        }
        public static bool isEditor { get { return false; } }
        public static bool isMobilePlatform { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static bool isLoadingLevel { get { return EnginePlayer.LevelPending; } }
        public static string version { get { return "1.0"; } }
        public static string unityVersion { get { return "5.0.0"; } }
        public static string productName { get { return "Game"; } }
        public static string companyName { get { return ""; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }

        public static int loadedLevel { get { return s_LoadedLevel; } }
        public static string loadedLevelName { get { return s_LoadedLevelName; } }
        public static int levelCount { get { return int.MaxValue; } }

        // Loading a level: the host builds it at the end of the frame, after the old scene goes.
        public static void LoadLevel(int index) { EnginePlayer.QueueLevel(index, null); }
        public static void LoadLevel(string name) { EnginePlayer.QueueLevel(LevelIndex(name), name); }
        public static AsyncOperation LoadLevelAsync(int index) { return EnginePlayer.QueueLevel(index, null); }
        public static AsyncOperation LoadLevelAsync(string levelName) { return EnginePlayer.QueueLevel(LevelIndex(levelName), levelName); }

        // A level named by number ("3") or ending in its number ("Level3"); other names are level 0.
        static int LevelIndex(string name)
        {
            if (string.IsNullOrEmpty(name)) return 0;
            int end = name.Length;
            int start = end;
            while (start > 0 && char.IsDigit(name[start - 1])) start--;
            int n;
            return start < end && int.TryParse(name.Substring(start), out n) ? n : 0;
        }

        public static void Quit() { EnginePlayer.Quit(); }
        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
        public static void CaptureScreenshot(string filename) { }
    }
}
