// Stand-in for the Unity engine (not the engine): AssetBundle. Bundles are the engine's own packed format,
// which the stand-in does not read: loading one fails (null) as for a file that is not a bundle.
using System;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        AssetBundle() { }

        public static AssetBundle LoadFromFile(string path)
        {
            Debug.LogWarning("AssetBundle.LoadFromFile: engine bundles are not read by the stand-in (" + path + ")");
            return null;
        }
        public static AssetBundle LoadFromMemory(byte[] binary) { return LoadFromFile("<memory>"); }

        public Object mainAsset { get { return null; } }
        public bool Contains(string name) { return false; }
        public Object LoadAsset(string name) { return null; }
        public Object LoadAsset(string name, Type type) { return null; }
        public T LoadAsset<T>(string name) where T : Object { return null; }
        public Object[] LoadAllAssets() { return new Object[0]; }
        public string[] GetAllAssetNames() { return new string[0]; }
        public void Unload(bool unloadAllLoadedObjects) { }
    }
}
