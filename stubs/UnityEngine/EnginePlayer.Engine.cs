// Stand-in for the Unity engine (not the engine): per-frame work of engine components (animation, particles,
// audio, navigation) in the player loop.
using System.Collections.Generic;

namespace UnityEngine
{
    internal interface IEngineTicked
    {
        void Awake();              // first frame the component is active
        void Tick(float deltaTime);
    }

    public static partial class EnginePlayer
    {
        static readonly List<Component> s_Ticked = new List<Component>();
        static readonly HashSet<Component> s_TickedAwake = new HashSet<Component>();

        internal static void ComponentAdded(Component c)
        {
            if (c is IEngineTicked) s_Ticked.Add(c);
        }

        static void RunEngineComponents(float dt)
        {
            s_Ticked.RemoveAll(c => c.m_Destroyed);
            foreach (Component c in s_Ticked.ToArray())
            {
                if (c.m_Destroyed || c.gameObject == null || !c.gameObject.activeInHierarchy) continue;
                IEngineTicked t = (IEngineTicked)c;
                try
                {
                    if (s_TickedAwake.Add(c)) t.Awake();
                    t.Tick(dt);
                }
                catch (System.Exception e) { Debug.LogException(e); }
            }
        }

        static void ClearEngineComponents() { s_Ticked.Clear(); s_TickedAwake.Clear(); }
    }
}
