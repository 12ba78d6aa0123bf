// Stand-in for the Unity engine (not the engine): UnityEngine.Object, base of every engine object
// (name, identity, destroyed objects comparing equal to null, Destroy, Instantiate, Find).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [Flags]
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

    public class Object
    {
        static int s_NextId = 1;
        int m_InstanceID;
        string m_Name = "";
        internal bool m_Destroyed;

        /// <summary>
        /// IDs here count up from 1 in creation order; Unity's IDs follow no such order, and
        /// objects made at run time usually get negative ones.
        /// </summary>
        public Object() { m_InstanceID = s_NextId++; }

        public string name
        {
            get { return NameGet(); }
            set { NameSet(value); }
        }
        internal virtual string NameGet() { return m_Name; }
        internal virtual void NameSet(string value) { m_Name = value ?? ""; }

        public HideFlags hideFlags { get; set; }
        public int GetInstanceID() { return m_InstanceID; }
        public override int GetHashCode() { return m_InstanceID; }
        public override bool Equals(object other) { return CompareBaseObjects(this, other as Object) && (other is Object || other == null); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        static bool IsNullOrDestroyed(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed; }
        static bool CompareBaseObjects(Object a, Object b)
        {
            bool an = IsNullOrDestroyed(a), bn = IsNullOrDestroyed(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator ==(Object x, Object y) { return CompareBaseObjects(x, y); }
        public static bool operator !=(Object x, Object y) { return !CompareBaseObjects(x, y); }
        public static implicit operator bool(Object exists) { return !IsNullOrDestroyed(exists); }

        // ---- destroying (at the end of the frame, or after t seconds) ----
        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (IsNullOrDestroyed(obj)) return;
            EnginePlayer.ScheduleDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        /// <summary>
        /// allowDestroyingAssets is ignored here; Unity refuses to destroy an asset unless it is
        /// true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (IsNullOrDestroyed(obj)) return;
            obj.DestroyNow();
        }
        public static void DestroyObject(Object obj) { Destroy(obj, 0f); }
        public static void DestroyObject(Object obj, float t) { Destroy(obj, t); }

        // Called by the player loop when a destroy falls due.
        internal virtual void DestroyNow() { m_Destroyed = true; }

        public static void DontDestroyOnLoad(Object target)
        {
            if (IsNullOrDestroyed(target)) return;
            GameObject go = target as GameObject;
            if (go == null && target is Component) go = ((Component)target).gameObject;
            // For a child this marks the root of its hierarchy, whereas Unity only warns and keeps
            // nothing when the object is not a root or a component on a root.
            if (go != null) go.transform.root.gameObject.m_DontDestroyOnLoad = true;
        }

        // ---- copying ----
        public static Object Instantiate(Object original)
        {
            if (IsNullOrDestroyed(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            return original.CloneObject(null, false, Vector3.zero, Quaternion.identity, false);
        }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (IsNullOrDestroyed(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            return original.CloneObject(null, true, position, rotation, false);
        }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            if (IsNullOrDestroyed(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            return original.CloneObject(parent, true, position, rotation, true);
        }
        public static Object Instantiate(Object original, Transform parent) { return Instantiate(original, parent, false); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            if (IsNullOrDestroyed(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            return original.CloneObject(parent, false, Vector3.zero, Quaternion.identity, instantiateInWorldSpace);
        }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return (T)Instantiate((Object)original, position, rotation, parent); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent, false); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Instantiate((Object)original, parent, worldPositionStays); }

        // A plain engine object (material, texture, clip...) is copied field by field.
        internal virtual Object CloneObject(Transform parent, bool setPose, Vector3 position, Quaternion rotation, bool worldSpace)
        {
            Object copy = (Object)MemberwiseClone();
            copy.SetFreshId();
            copy.m_Name = m_Name + "(Clone)";
            return copy;
        }

        void SetFreshId() { m_InstanceID = s_NextId++; }

        // ---- finding ----
        public static Object FindObjectOfType(Type type)
        {
            Object[] all = FindObjectsOfType(type);
            return all.Length > 0 ? all[0] : null;
        }
        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in EnginePlayer.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsAssignableFrom(typeof(GameObject))) found.Add(go);
                foreach (Component c in go.ComponentList)
                {
                    if (!type.IsInstanceOfType(c)) continue;
                    Behaviour b = c as Behaviour;
                    if (b != null && !b.enabled) continue;
                    found.Add(c);
                }
            }
            // As the engine does, the array is of the asked type, so `as GameObject[]` works.
            Object[] result = typeof(Object).IsAssignableFrom(type) ? (Object[])Array.CreateInstance(type, found.Count) : new Object[found.Count];
            found.CopyTo(result);
            return result;
        }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            Object[] all = FindObjectsOfType(typeof(T));
            T[] r = new T[all.Length];
            for (int i = 0; i < all.Length; i++) r[i] = (T)all[i];
            return r;
        }
    }
}
