// Stand-in for the Unity engine (not the engine): Instantiate of a GameObject tree (components' fields
// copied, references into the copied tree pointed at the copies).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class ObjectCloner
    {
        static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();

        // Fields of the component's classes that the engine keeps with an object (public or
        // [SerializeField], or an engine component's property setting; not [NonSerialized], not
        // readonly, of a kind it stores); the rest keep what the new component's constructor gave
        // them.
        static FieldInfo[] FieldsOf(Type type)
        {
            FieldInfo[] r;
            if (s_Fields.TryGetValue(type, out r)) return r;
            List<FieldInfo> list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(Transform); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (Kept(f)) list.Add(f);
            r = list.ToArray();
            s_Fields[type] = r;
            return r;
        }

        static bool Kept(FieldInfo f)
        {
            if (f.IsInitOnly || f.IsNotSerialized) return false;
            // An engine component's settings (a collider's size, a body's isKinematic ...) are
            // properties here, kept in their backing fields.
            bool engineSetting = f.DeclaringType.Namespace == "UnityEngine" && f.Name.EndsWith(">k__BackingField");
            if (!f.IsPublic && !engineSetting && !f.IsDefined(typeof(SerializeField), true)) return false;
            Type t = f.FieldType;
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsPointer) return false;
            if (t.IsGenericType && t.GetGenericTypeDefinition() != typeof(List<>)) return false;
            return true;
        }

        static readonly MethodInfo s_MemberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static GameObject CloneTree(GameObject original, Transform parent, bool setPose, Vector3 position, Quaternion rotation, bool worldSpace)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyObjects(original, map);
            copy.name = original.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                Component src = pair.Key as Component;
                if (src == null || src is Transform) continue;
                Component dst = (Component)pair.Value;
                foreach (FieldInfo f in FieldsOf(src.GetType()))
                    f.SetValue(dst, Remap(f.GetValue(src), map));
                Behaviour sb = src as Behaviour;
                if (sb != null) ((Behaviour)dst).SetEnabledQuiet(sb.enabled);
            }
            Transform t = copy.transform;
            Transform ot = original.transform;
            if (parent != null) t.SetParent(parent, false);
            if (setPose)
            {
                t.position = position;
                t.rotation = rotation;
            }
            else if (parent == null || worldSpace)
            {
                t.position = ot.position;
                t.rotation = ot.rotation;
            }
            // The copy joins the scene: Awake/OnEnable when it is active.
            copy.SetActiveSelfQuiet(false);
            copy.SetActive(original.activeSelf);
            return copy;
        }

        static GameObject CopyObjects(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject dst = new GameObject(src.name);
            dst.SetActiveSelfQuiet(false);
            dst.layer = src.layer;
            dst.tag = src.tag;
            map[src] = dst;
            Transform st = src.transform, dt = dst.transform;
            dt.localPosition = st.localPosition;
            dt.localRotation = st.localRotation;
            dt.localScale = st.localScale;
            map[st] = dt;
            foreach (Component c in src.ComponentList)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.m_GameObject = dst;
                dst.ComponentList.Add(nc);
                EnginePlayer.ComponentAdded(nc);
                map[c] = nc;
            }
            foreach (Transform child in st.m_Children)
            {
                GameObject cc = CopyObjects(child.gameObject, map);
                cc.transform.SetParent(dt, false);
                cc.SetActiveSelfQuiet(child.gameObject.activeSelf);
            }
            // Behaviours join the player loop now; they wake when the copy becomes active.
            foreach (Component c in dst.ComponentList)
                if (c is MonoBehaviour) EnginePlayer.RegisterBehaviour((MonoBehaviour)c);
            return dst;
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value == null) return null;
            Object o = value as Object;
            if (o != null)
            {
                Object r;
                return map.TryGetValue(o, out r) ? r : value;
            }
            Array arr = value as Array;
            if (arr != null && arr.Rank == 1)
            {
                Type et = arr.GetType().GetElementType();
                if (!typeof(Object).IsAssignableFrom(et) && et != typeof(object)) return arr.Clone();
                Array na = Array.CreateInstance(et, arr.Length);
                for (int i = 0; i < arr.Length; i++) na.SetValue(Remap(arr.GetValue(i), map), i);
                return na;
            }
            Type vt = value.GetType();
            if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList src = (IList)value;
                IList dst = (IList)Activator.CreateInstance(vt);
                foreach (object e in src) dst.Add(Remap(e, map));
                return dst;
            }
            if (vt.IsClass && vt != typeof(string) && vt.IsDefined(typeof(SerializableAttribute), false))
            {
                // A copy, its references into the copied tree pointed at the copies (a delegate's target).
                object copy = s_MemberwiseClone.Invoke(value, null);
                foreach (FieldInfo f in vt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (typeof(Object).IsAssignableFrom(f.FieldType)) f.SetValue(copy, Remap(f.GetValue(copy), map));
                return copy;
            }
            return value;
        }

        // The copy of a component of the original tree.
        internal static Component Counterpart(GameObject copy, Component original)
        {
            // The copied tree mirrors the original's: find the component at the same place.
            int index = original.gameObject.ComponentList.IndexOf(original);
            if (index >= 0 && index < copy.ComponentList.Count && copy.ComponentList[index].GetType() == original.GetType())
                return copy.ComponentList[index];
            return copy.GetComponent(original.GetType());
        }
    }
}
