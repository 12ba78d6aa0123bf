// Stand-in for the Unity engine (not the engine): UnityEngine.UI, named by a using directive only (no member is called).
namespace UnityEngine.UI
{
}
