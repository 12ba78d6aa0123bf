// Stand-in for the Unity engine (not the engine): Screen, Handheld, QualitySettings, Caching, SystemInfo, RenderSettings and other device settings that are kept, not acted on.
using System;

namespace UnityEngine
{
    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }
    public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }
    public enum DeviceType { Unknown = 0, Handheld = 1, Console = 2, Desktop = 3 }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
    }

    public static class Screen
    {
        /// <summary>
        /// Width and height start at 1280×720 and change only through SetResolution, unlike Unity,
        /// which reports the actual window or display size.
        /// </summary>
        static int s_Width = 1280, s_Height = 720;

        public static int width { get { return s_Width; } }
        public static int height { get { return s_Height; } }
        public static float dpi { get; set; } = 160f;
        public static bool fullScreen { get; set; }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        /// <summary>
        /// The refresh rate is fixed at 60, and SetResolution ignores preferredRefreshRate.
        /// </summary>
        public static Resolution currentResolution { get { return new Resolution { width = s_Width, height = s_Height, refreshRate = 60 }; } }
        public static void SetResolution(int width, int height, bool fullscreen) { s_Width = width; s_Height = height; fullScreen = fullscreen; }
        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate) { SetResolution(width, height, fullscreen); }
    }

    public static class Handheld
    {
        public static bool PlayFullScreenMovie(string path) { return PlayFullScreenMovie(path, Color.black, FullScreenMovieControlMode.Full); }
        public static bool PlayFullScreenMovie(string path, Color bgColor) { return PlayFullScreenMovie(path, bgColor, FullScreenMovieControlMode.Full); }
        /// <summary>
        /// No movie plays: the path is only logged and true is returned, while Unity shows the
        /// movie full screen on handheld devices.
        /// </summary>
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Debug.Log("Handheld.PlayFullScreenMovie: " + path);
            return true;
        }
        public static void Vibrate() { }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
        public static int antiAliasing { get; set; }
        public static int pixelLightCount { get; set; } = 4;
        public static int masterTextureLimit { get; set; }
        public static float shadowDistance { get; set; } = 40f;
        public static int GetQualityLevel() { return s_Level; }
        public static void SetQualityLevel(int index) { s_Level = index; }
        /// <summary>
        /// Setting the quality level only stores the index and ignores applyExpensiveChanges;
        /// unlike Unity, it changes none of the other quality settings.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = index; }
        static int s_Level;
    }

    public static class Caching
    {
        /// <summary>
        /// CleanCache deletes nothing, and spaceOccupied is always 0.
        /// </summary>
        public static bool CleanCache() { return true; }
        public static bool enabled { get; set; } = true;
        public static long maximumAvailableDiskSpace { get; set; } = long.MaxValue;
        public static long spaceOccupied { get { return 0; } }
    }

    public static class SystemInfo
    {
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int processorFrequency { get { return 0; } }
        public static string operatingSystem { get { return System.Runtime.InteropServices.RuntimeInformation.OSDescription; } }
        /// <summary>
        /// This returns the machine name, unlike Unity, which gives an identifier unique to the
        /// device.
        /// </summary>
        public static string deviceUniqueIdentifier { get { return Environment.MachineName; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string deviceModel { get { return "PC"; } }
        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
        public static bool supportsImageEffects { get { return true; } }
        public static bool supportsGyroscope { get { return false; } }
        public static NPOTSupport npotSupport { get { return NPOTSupport.Full; } }
        public static int maxTextureSize { get { return 4096; } }
        public static int graphicsShaderLevel { get { return 30; } }
        public static bool graphicsMultiThreaded { get { return false; } }
        public static int graphicsMemorySize { get { return 0; } }
        public static string graphicsDeviceVersion { get { return "none (engine stand-in)"; } }
        public static int graphicsDeviceVendorID { get { return 0; } }
        public static string graphicsDeviceVendor { get { return "none"; } }
        public static GraphicsDeviceType graphicsDeviceType { get { return GraphicsDeviceType.Null; } }
        public static string graphicsDeviceName { get { return "none"; } }
        public static int graphicsDeviceID { get { return 0; } }
    }

    public enum NPOTSupport { None = 0, Restricted = 1, Full = 2 }
    public enum GraphicsDeviceType { OpenGL2 = 0, Direct3D9 = 1, Direct3D11 = 2, Null = 4, OpenGLES2 = 8, OpenGLES3 = 11, Metal = 16, OpenGLCore = 17, Vulkan = 21 }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Color ambientLight { get; set; } = Color.gray;
        public static float ambientIntensity { get; set; } = 1f;
        public static Material skybox { get; set; }
    }

    public static class StaticBatchingUtility
    {
        public static void Combine(GameObject staticBatchRoot) { }
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot) { }
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
    }
}
