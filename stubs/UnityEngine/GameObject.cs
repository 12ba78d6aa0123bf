// Stand-in for the Unity engine (not the engine): GameObject (components, active state, tag/layer, Find, SendMessage).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> ComponentList = new List<Component>();
        Transform m_Transform;
        bool m_ActiveSelf = true;
        internal bool m_DontDestroyOnLoad;
        internal bool m_IsAsset;   // a loaded prefab placeholder: not part of the scene
        string m_Tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) { Init(name, false); }
        public GameObject(string name, params Type[] components)
        {
            Init(name, false);
            if (components != null) foreach (Type t in components) AddComponent(t);
        }
        internal GameObject(string name, bool asset) { Init(name, asset); }

        void Init(string name, bool asset)
        {
            this.name = name;
            m_IsAsset = asset;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            ComponentList.Add(m_Transform);
            if (!asset) EnginePlayer.RegisterObject(this);
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return m_Transform; } }
        /// <summary>
        /// Any integer is stored here, unlike Unity, which accepts only layers 0 to 31 and reports
        /// an error for any other value.
        /// </summary>
        public int layer { get; set; }
        public bool isStatic { get; set; }
        /// <summary>
        /// Any tag string is accepted here and null becomes "Untagged", unlike Unity, which reports
        /// an error when the tag is not defined in its tag manager.
        /// </summary>
        public string tag { get { return m_Tag; } set { m_Tag = value ?? "Untagged"; } }
        /// <summary>
        /// This is a plain string comparison, so an undefined tag simply gives false, unlike Unity,
        /// which reports an error for a tag that is not defined.
        /// </summary>
        public bool CompareTag(string tag) { return m_Tag == tag; }

        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed || m_IsAsset || !m_ActiveSelf) return false;
                Transform p = m_Transform.m_Parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }
        [Obsolete] public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value || m_Destroyed) return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            bool now = activeInHierarchy;
            if (!was && now) EnginePlayer.ActivateTree(this);
            else if (was && !now) EnginePlayer.DeactivateTree(this);
        }
        [Obsolete] public void SetActiveRecursively(bool state)
        {
            foreach (Transform t in m_Transform.m_Children.ToArray()) t.gameObject.SetActiveRecursively(state);
            SetActive(state);
        }

        // ---- components ----
        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
            {
                Debug.LogError("AddComponent: can't add " + componentType + " to " + name);
                return null;
            }
            if (componentType == typeof(Transform)) return m_Transform;
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (t != null && !t.IsAbstract && GetComponent(t) == null) AddComponent(t);
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        internal void Attach(Component c)
        {
            c.m_GameObject = this;
            ComponentList.Add(c);
            EnginePlayer.ComponentAdded(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                EnginePlayer.RegisterBehaviour(mb);
                if (activeInHierarchy) EnginePlayer.AwakeAndEnable(mb);
            }
        }

        public Component GetComponent(Type type)
        {
            if (type == null) return null;
            foreach (Component c in ComponentList)
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(string type)
        {
            foreach (Component c in ComponentList)
                if (!c.m_Destroyed && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
            return null;
        }
        public Component[] GetComponents(Type type)
        {
            List<Component> r = new List<Component>();
            foreach (Component c in ComponentList) if (!c.m_Destroyed && type.IsInstanceOfType(c)) r.Add(c);
            return r.ToArray();
        }
        public T[] GetComponents<T>()
        {
            List<T> r = new List<T>();
            GetComponents(r);
            return r.ToArray();
        }
        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in ComponentList) if (!c.m_Destroyed && c is T) results.Add((T)(object)c);
        }

        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return null;
            Component c = GetComponent(type);
            if (c != null) return c;
            foreach (Transform child in m_Transform.m_Children)
            {
                c = child.gameObject.GetComponentInChildren(type, includeInactive);
                if (c != null) return c;
            }
            return null;
        }
        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T), false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }

        internal void CollectInChildren(Type type, bool includeInactive, List<Component> into)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in ComponentList) if (!c.m_Destroyed && type.IsInstanceOfType(c)) into.Add(c);
            foreach (Transform child in m_Transform.m_Children) child.gameObject.CollectInChildren(type, includeInactive, into);
        }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> r = new List<Component>();
            CollectInChildren(type, includeInactive, r);
            return r.ToArray();
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<Component> r = new List<Component>();
            CollectInChildren(typeof(T), includeInactive, r);
            T[] a = new T[r.Count];
            for (int i = 0; i < a.Length; i++) a[i] = (T)(object)r[i];
            return a;
        }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            results.AddRange(GetComponentsInChildren<T>(includeInactive));
        }
        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                if (!t.gameObject.activeInHierarchy) continue;
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }
        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
        public Component[] GetComponentsInParent(Type type) { return GetComponentsInParent(type, false); }
        public Component[] GetComponentsInParent(Type type, bool includeInactive)
        {
            List<Component> r = new List<Component>();
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
                r.AddRange(t.gameObject.GetComponents(type));
            }
            return r.ToArray();
        }
        public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            Component[] r = GetComponentsInParent(typeof(T), includeInactive);
            T[] a = new T[r.Length];
            for (int i = 0; i < a.Length; i++) a[i] = (T)(object)r[i];
            return a;
        }

        // ---- finding ----
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (name.IndexOf('/') < 0)
            {
                foreach (GameObject go in EnginePlayer.SceneObjects())
                    if (go.name == name && go.activeInHierarchy) return go;
                return null;
            }
            bool fromRoot = name[0] == '/';
            string path = fromRoot ? name.Substring(1) : name;
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            string rest = slash < 0 ? null : path.Substring(slash + 1);
            foreach (GameObject go in EnginePlayer.SceneObjects())
            {
                if (go.name != first || (fromRoot && go.transform.m_Parent != null)) continue;
                Transform t = rest == null ? go.transform : go.transform.Find(rest);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in EnginePlayer.SceneObjects())
                if (go.m_Tag == tag && go.activeInHierarchy) return go;
            return null;
        }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> r = new List<GameObject>();
            foreach (GameObject go in EnginePlayer.SceneObjects())
                if (go.m_Tag == tag && go.activeInHierarchy) r.Add(go);
            return r.ToArray();
        }

        // ---- messages: the named method (private too) on every enabled MonoBehaviour of the object ----
        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void SendMessageUpwards(string methodName) { SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName, object value) { SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName, SendMessageOptions options) { SendMessageUpwards(methodName, null, options); }
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            bool any = false;
            for (Transform t = m_Transform; t != null; t = t.m_Parent) any |= t.gameObject.Deliver(methodName, value);
            if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            if (!Broadcast(methodName, parameter) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }
        bool Broadcast(string methodName, object value)
        {
            bool any = Deliver(methodName, value);
            foreach (Transform child in m_Transform.m_Children.ToArray()) any |= child.gameObject.Broadcast(methodName, value);
            return any;
        }

        internal bool Deliver(string methodName, object value)
        {
            if (!activeInHierarchy) return false;
            bool any = false;
            foreach (Component c in ComponentList.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                // Disabled behaviours are skipped here, unlike Unity, whose SendMessage also calls
                // the method on disabled MonoBehaviours of an active object.
                if (mb == null || mb.m_Destroyed || !mb.enabled) continue;
                MethodInfo m = EnginePlayer.FindMessageMethod(mb.GetType(), methodName, value);
                if (m == null) continue;
                any = true;
                object[] args = m.GetParameters().Length == 0 ? null : new object[] { value };
                EnginePlayer.InvokeSafe(mb, m, args);
            }
            return any;
        }

        // ---- destroying and copying ----
        internal override void DestroyNow() { EnginePlayer.DestroyTree(this); }

        internal override Object CloneObject(Transform parent, bool setPose, Vector3 position, Quaternion rotation, bool worldSpace)
        {
            return ObjectCloner.CloneTree(this, parent, setPose, position, rotation, worldSpace);
        }

        internal void SetActiveSelfQuiet(bool value) { m_ActiveSelf = value; }
    }
}
