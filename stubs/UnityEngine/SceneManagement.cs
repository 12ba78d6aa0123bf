// Stand-in for the Unity engine (not the engine): UnityEngine.SceneManagement. Scenes by number go to the
// host like Application.LoadLevel; additive scene blocks are not shipped, so they load as empty.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) { Application.LoadLevel(sceneBuildIndex); }
        public static void LoadScene(string sceneName) { Application.LoadLevel(sceneName); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { if (mode == LoadSceneMode.Single) Application.LoadLevel(sceneName); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return Application.LoadLevelAsync(sceneBuildIndex); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return Application.LoadLevelAsync(sceneName); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single) return Application.LoadLevelAsync(sceneName);
            Debug.Log("LoadSceneAsync (additive, not shipped): " + sceneName);
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }
        public static bool UnloadScene(string sceneName) { return false; }
        public static bool UnloadScene(int sceneBuildIndex) { return false; }
    }
}
