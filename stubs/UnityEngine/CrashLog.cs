// Stand-in for the Unity engine (not the engine): UnityEngine.CrashLog. Crash reports are only noted, nothing is sent.
namespace UnityEngine.CrashLog
{
    public static class CrashReporting
    {
        public static bool isInitialized { get; private set; }
        public static void Init(string projectId) { Init(projectId, string.Empty, string.Empty); }
        public static void Init(string projectId, string version, string customId)
        {
            isInitialized = true;
            Debug.Log("CrashReporting.Init (not sent anywhere): " + projectId);
        }
    }
}
