// Stand-in for the Unity engine (not the engine): the player loop the host drives (objects, lifecycle,
// Start/Update/LateUpdate, Invoke, coroutines, end-of-frame destroys, scene loading).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class EnginePlayer
    {
        static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static int s_NextOrder;
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static int s_PendingLevel = -1;
        static string s_PendingLevelName;
        static readonly List<AsyncOperation> s_PendingLoads = new List<AsyncOperation>();
        static int s_FrameCount;
        static bool s_Quit;

        // ---- host API ----
        public static Action<int> SceneLoader;

        public static void SetPaths(string dataPath, string streamingAssetsPath, string persistentDataPath, string resourcesRoot)
        {
            Application.s_DataPath = dataPath;
            Application.s_StreamingAssetsPath = streamingAssetsPath;
            Application.s_PersistentDataPath = persistentDataPath;
            Resources.s_Root = resourcesRoot;
            PlayerPrefs.Unload();
        }

        public static int FrameCount { get { return s_FrameCount; } }
        public static bool QuitRequested { get { return s_Quit; } }
        internal static void RequestQuit() { s_Quit = true; }

        // One frame: Start for new behaviours, FixedUpdate steps due (each with its trigger contacts), Update, Invoke, coroutines, LateUpdate, end-of-frame
        // coroutines, destroys that fell due, then a pending LoadLevel.
        public static void Frame(float deltaTime)
        {
            s_FrameCount++;
            Time.Advance(deltaTime);
            Input.BeginFrame();

            RunStarts();
            for (int step = Time.FixedStepsDue(); step > 0; step--)
            {
                Time.BeginFixedStep();
                foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                    if (mb.m_Started && mb.m_ActiveEnabled && !mb.m_Destroyed) Call(mb, "FixedUpdate");
                // WaitForFixedUpdate coroutines resume here, before the step's trigger contacts;
                // in Unity's execution order they resume after the physics step and its trigger
                // messages.
                RunCoroutines(CoroutinePhase.FixedUpdate);
                Physics.StepTriggers();
                Time.EndFixedStep();
            }
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (mb.m_Started && mb.m_ActiveEnabled && !mb.m_Destroyed) Call(mb, "Update");
            RunInvokes();
            RunCoroutines(CoroutinePhase.Update);
            RunEngineComponents(Time.deltaTime);
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (mb.m_Started && mb.m_ActiveEnabled && !mb.m_Destroyed) Call(mb, "LateUpdate");
            // No rendering happens, so end-of-frame coroutines resume straight after LateUpdate;
            // Unity resumes them after the frame has been rendered.
            RunCoroutines(CoroutinePhase.EndOfFrame);
            RunDestroys();
            RunSceneLoad();
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
        }

        // Tests: destroy all objects, clear time/frame/pending scene/shader globals.
        public static void Reset()
        {
            foreach (GameObject go in s_Objects.ToArray())
                if (!go.m_Destroyed && go.transform.m_Parent == null) DestroyTree(go);
            s_Objects.Clear();
            s_Behaviours.Clear();
            s_Destroys.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            ClearEngineComponents();
            Physics.ResetContacts();
            s_PendingLevel = -1;
            s_PendingLevelName = null;
            s_PendingLoads.Clear();
            s_FrameCount = 0;
            s_Quit = false;
            Application.s_LoadedLevel = 0;
            Application.s_LoadedLevelName = "";
            Time.ResetClock();
            Shader.ClearGlobals();
            Input.ResetAll();
            PlayerPrefs.Unload();
        }

        // ---- objects ----
        internal static void RegisterObject(GameObject go) { s_Objects.Add(go); }
        internal static List<GameObject> SceneObjects()
        {
            s_Objects.RemoveAll(g => g.m_Destroyed);
            return new List<GameObject>(s_Objects);
        }
        internal static int RootIndex(Transform t)
        {
            int i = 0;
            foreach (GameObject go in s_Objects)
            {
                if (go.transform == t) return i;
                if (go.transform.m_Parent == null && !go.m_Destroyed) i++;
            }
            return -1;
        }
        internal static void RegisterBehaviour(MonoBehaviour mb)
        {
            mb.m_Order = s_NextOrder++;
            s_Behaviours.Add(mb);
        }

        // ---- lifecycle ----
        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> s_Methods = new Dictionary<Type, Dictionary<string, MethodInfo>>();

        // The parameterless method of that name the script declares (private too), the most derived one.
        internal static MethodInfo FindLifecycle(Type type, string name)
        {
            Dictionary<string, MethodInfo> byName;
            if (!s_Methods.TryGetValue(type, out byName)) { byName = new Dictionary<string, MethodInfo>(); s_Methods[type] = byName; }
            MethodInfo found;
            if (byName.TryGetValue(name, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
            {
                found = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (found != null) break;
            }
            byName[name] = found;
            return found;
        }

        // A message method taking no argument or one argument that fits the value.
        internal static MethodInfo FindMessageMethod(Type type, string name, object value)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0) return m;
                    if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType || Nullable.GetUnderlyingType(ps[0].ParameterType) != null : ps[0].ParameterType.IsInstanceOfType(value)))
                        return m;
                }
            }
            return null;
        }

        internal static object InvokeSafe(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }

        static object Call(MonoBehaviour mb, string name)
        {
            MethodInfo m = FindLifecycle(mb.GetType(), name);
            return m == null ? null : InvokeSafe(mb, m, null);
        }

        internal static void AwakeAndEnable(MonoBehaviour mb)
        {
            if (mb.m_Destroyed || mb.m_GameObject == null || !mb.m_GameObject.activeInHierarchy) return;
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Call(mb, "Awake");
            }
            if (mb.enabled && !mb.m_ActiveEnabled && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy) CallEnable(mb);
        }
        internal static void CallEnable(MonoBehaviour mb)
        {
            mb.m_ActiveEnabled = true;
            Call(mb, "OnEnable");
        }
        internal static void CallDisable(MonoBehaviour mb)
        {
            mb.m_ActiveEnabled = false;
            Call(mb, "OnDisable");
        }

        static void CollectTree(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform c in go.transform.m_Children) CollectTree(c.gameObject, into);
        }

        // The object became active in the hierarchy: Awake (once) and OnEnable, parent first.
        internal static void ActivateTree(GameObject root)
        {
            List<GameObject> tree = new List<GameObject>();
            CollectTree(root, tree);
            foreach (GameObject go in tree)
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.ComponentList.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null) AwakeAndEnable(mb);
                }
            }
        }

        // The object left the hierarchy's active part: OnDisable, and its coroutines stop.
        internal static void DeactivateTree(GameObject root)
        {
            List<GameObject> tree = new List<GameObject>();
            CollectTree(root, tree);
            foreach (GameObject go in tree)
            {
                foreach (Component c in go.ComponentList.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb == null) continue;
                    if (mb.m_ActiveEnabled) CallDisable(mb);
                    StopCoroutines(mb, co => true);
                }
            }
        }

        // A behaviour goes away: OnDisable, OnDestroy (if it woke), no more coroutines or invokes.
        internal static void TearDown(MonoBehaviour mb)
        {
            if (mb.m_ActiveEnabled) CallDisable(mb);
            if (mb.m_Awoken) Call(mb, "OnDestroy");
            StopCoroutines(mb, co => true);
            CancelInvokes(mb, null);
            mb.m_Destroyed = true;
        }

        internal static void DestroyTree(GameObject root)
        {
            if (root.m_Destroyed) return;
            List<GameObject> tree = new List<GameObject>();
            CollectTree(root, tree);
            foreach (GameObject go in tree)
                foreach (Component c in go.ComponentList.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null && mb.m_ActiveEnabled) CallDisable(mb);
                }
            foreach (GameObject go in tree)
                foreach (Component c in go.ComponentList.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null && !mb.m_Destroyed) TearDown(mb);
                }
            Transform t = root.transform;
            if (t.m_Parent != null) { t.m_Parent.m_Children.Remove(t); t.m_Parent = null; }
            foreach (GameObject go in tree)
            {
                foreach (Component c in go.ComponentList) c.m_Destroyed = true;
                go.m_Destroyed = true;
            }
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + Math.Max(0f, delay)));
        }

        static void RunStarts()
        {
            // Behaviours that were enabled since the last frame get Start before their first Update.
            for (int pass = 0; pass < 8; pass++)
            {
                bool any = false;
                foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                {
                    if (mb.m_Started || !mb.m_ActiveEnabled || mb.m_Destroyed) continue;
                    mb.m_Started = true;
                    any = true;
                    object r = Call(mb, "Start");
                    System.Collections.IEnumerator routine = r as System.Collections.IEnumerator;
                    if (routine != null && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy) StartCoroutine(mb, routine, "Start");
                }
                if (!any) break;
            }
        }

        static void RunDestroys()
        {
            float now = Time.time;
            List<KeyValuePair<Object, float>> due = s_Destroys.FindAll(p => p.Value <= now);
            s_Destroys.RemoveAll(p => p.Value <= now);
            foreach (KeyValuePair<Object, float> p in due)
                if (!p.Key.m_Destroyed) p.Key.DestroyNow();
        }

        // ---- scenes ----
        internal static AsyncOperation QueueLevel(int level, string levelName)
        {
            s_PendingLevel = level;
            s_PendingLevelName = levelName;
            AsyncOperation op = new AsyncOperation();
            s_PendingLoads.Add(op);
            return op;
        }
        internal static bool LevelPending { get { return s_PendingLevel >= 0; } }

        static void RunSceneLoad()
        {
            if (s_PendingLevel < 0) return;
            int level = s_PendingLevel;
            string levelName = s_PendingLevelName;
            s_PendingLevel = -1;
            foreach (GameObject go in SceneObjects())
                if (!go.m_Destroyed && go.transform.m_Parent == null && !go.m_DontDestroyOnLoad) DestroyTree(go);
            Application.s_LoadedLevel = level;
            // With no name given, the stub makes up "Level" plus the index (level 2 gives
            // "Level2"); Unity reports the scene's own name.
            Application.s_LoadedLevelName = levelName ?? ("Level" + level);
            Time.LevelLoaded();
            if (SceneLoader != null)
            {
                try { SceneLoader(level); }
                catch (Exception e) { Debug.LogException(e); }
            }
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Destroyed || !mb.m_ActiveEnabled) continue;
                MethodInfo m = FindMessageMethod(mb.GetType(), "OnLevelWasLoaded", level);
                if (m != null && m.GetParameters().Length == 1) InvokeSafe(mb, m, new object[] { level });
            }
            foreach (AsyncOperation op in s_PendingLoads) op.Complete();
            s_PendingLoads.Clear();
        }

        // Application.Quit: OnApplicationQuit on every live behaviour, then the host stops.
        internal static void Quit()
        {
            if (s_Quit) return;
            s_Quit = true;
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (!mb.m_Destroyed && mb.m_Awoken) Call(mb, "OnApplicationQuit");
            PlayerPrefs.Save();
        }
    }
}
