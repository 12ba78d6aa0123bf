// Stand-in for the Unity engine (not the engine): Ray, Bounds, RaycastHit, LayerMask, Physics (rays and
// sphere overlaps tested against the shapes of the active, enabled colliders on the layers asked: sphere,
// box, capsule; no bodies are simulated), colliders and Rigidbody keeping what is set on them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Ray
    {
        Vector3 m_Origin, m_Direction;
        public Ray(Vector3 origin, Vector3 direction) { m_Origin = origin; m_Direction = direction.normalized; }
        public Vector3 origin { get { return m_Origin; } set { m_Origin = value; } }
        public Vector3 direction { get { return m_Direction; } set { m_Direction = value.normalized; } }
        public Vector3 GetPoint(float distance) { return m_Origin + m_Direction * distance; }
        public override string ToString() { return string.Format("Origin: {0}, Dir: {1}", m_Origin, m_Direction); }
    }

    public struct Bounds
    {
        Vector3 m_Center, m_Extents;
        public Bounds(Vector3 center, Vector3 size) { m_Center = center; m_Extents = size * 0.5f; }
        public Vector3 center { get { return m_Center; } set { m_Center = value; } }
        public Vector3 size { get { return m_Extents * 2f; } set { m_Extents = value * 0.5f; } }
        public Vector3 extents { get { return m_Extents; } set { m_Extents = value; } }
        public Vector3 min { get { return m_Center - m_Extents; } set { SetMinMax(value, max); } }
        public Vector3 max { get { return m_Center + m_Extents; } set { SetMinMax(min, value); } }
        public void SetMinMax(Vector3 min, Vector3 max) { m_Extents = (max - min) * 0.5f; m_Center = min + m_Extents; }
        public void Encapsulate(Vector3 point) { SetMinMax(Vector3.Min(min, point), Vector3.Max(max, point)); }
        public void Encapsulate(Bounds bounds) { Encapsulate(bounds.min); Encapsulate(bounds.max); }
        public void Expand(float amount) { m_Extents += new Vector3(amount, amount, amount) * 0.5f; }
        public bool Contains(Vector3 point)
        {
            Vector3 a = min, b = max;
            return point.x >= a.x && point.y >= a.y && point.z >= a.z && point.x <= b.x && point.y <= b.y && point.z <= b.z;
        }
        public bool Intersects(Bounds bounds)
        {
            Vector3 a = min, b = max, c = bounds.min, d = bounds.max;
            return a.x <= d.x && b.x >= c.x && a.y <= d.y && b.y >= c.y && a.z <= d.z && b.z >= c.z;
        }
        public float SqrDistance(Vector3 point)
        {
            Vector3 a = min, b = max;
            Vector3 c = new Vector3(Mathf.Clamp(point.x, a.x, b.x), Mathf.Clamp(point.y, a.y, b.y), Mathf.Clamp(point.z, a.z, b.z));
            return (c - point).sqrMagnitude;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        /// <summary>
        /// Always the collider's transform in this stub; Unity gives the attached Rigidbody's
        /// transform when the collider has one.
        /// </summary>
        public Transform transform { get { return collider == null ? null : collider.transform; } }
        public Rigidbody rigidbody { get { return collider == null ? null : collider.attachedRigidbody; } }
    }

    public struct LayerMask
    {
        int m_Mask;
        public int value { get { return m_Mask; } set { m_Mask = value; } }
        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { LayerMask m; m.m_Mask = intVal; return m; }

        static readonly string[] s_Names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        static readonly Dictionary<string, int> s_Extra = new Dictionary<string, int>();
        // The game's own layers that the code asks for by name (its project settings; the numbers
        // are those of Games.GlobeDefine.EditorLayer: MAINPLAYER = 14).
        static readonly Dictionary<string, int> s_Project = new Dictionary<string, int> { { "MainPlayer", 14 } };

        // Built-in and project layers by their names; another name gets the next free user layer (8..31).
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            int i = Array.IndexOf(s_Names, layerName);
            if (i >= 0) return i;
            int n;
            if (s_Project.TryGetValue(layerName, out n)) return n;
            if (s_Extra.TryGetValue(layerName, out n)) return n;
            // Unity returns -1 for a name that no layer carries. This stub instead gives such a
            // name the lowest user layer not yet taken (8 up, skipping 14) and keeps it for the
            // rest of the run, returning -1 only once the user layers run out.
            if (s_Extra.Count >= 24) return -1;
            n = 8;
            while (s_Project.ContainsValue(n) || s_Extra.ContainsValue(n)) n++;
            if (n > 31) return -1;
            s_Extra[layerName] = n;
            return n;
        }
        public static string LayerToName(int layer)
        {
            if (layer >= 0 && layer < s_Names.Length) return s_Names[layer];
            foreach (KeyValuePair<string, int> p in s_Project) if (p.Value == layer) return p.Key;
            foreach (KeyValuePair<string, int> p in s_Extra) if (p.Value == layer) return p.Key;
            return "";
        }
        public static int GetMask(params string[] layerNames)
        {
            int m = 0;
            foreach (string n in layerNames) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; }
            return m;
        }
    }

    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public const int IgnoreRaycastLayer = 4;
        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

        public static bool Raycast(Vector3 origin, Vector3 direction) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, Mathf.Infinity, DefaultRaycastLayers); }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, maxDistance, DefaultRaycastLayers); }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, maxDistance, layerMask); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { return Raycast(new Ray(origin, direction), out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, DefaultRaycastLayers); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask); }
        public static bool Raycast(Ray ray) { RaycastHit h; return Raycast(ray, out h, Mathf.Infinity, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, float maxDistance) { RaycastHit h; return Raycast(ray, out h, maxDistance, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, float maxDistance, int layerMask) { RaycastHit h; return Raycast(ray, out h, maxDistance, layerMask); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers); }

        // The nearest hit along the ray within maxDistance, among the colliders on the mask's layers.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            bool found = false;
            foreach (RaycastHit h in RaycastAll(ray, maxDistance, layerMask))
            {
                if (!found || h.distance < hitInfo.distance) { hitInfo = h; found = true; }
            }
            return found;
        }
        public static RaycastHit[] RaycastAll(Ray ray) { return RaycastAll(ray, Mathf.Infinity, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return RaycastAll(ray, maxDistance, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance) { return RaycastAll(new Ray(origin, direction), maxDistance, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { return RaycastAll(new Ray(origin, direction), maxDistance, layerMask); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (Collider c in Colliders(layerMask))
            {
                RaycastHit h;
                if (c.Raycast(ray, out h, maxDistance)) hits.Add(h);
            }
            return hits.ToArray();
        }
        public static Collider[] OverlapSphere(Vector3 position, float radius) { return OverlapSphere(position, radius, AllLayers); }
        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
        {
            List<Collider> found = new List<Collider>();
            foreach (Collider c in Colliders(layerMask))
                if ((c.ClosestPoint(position) - position).sqrMagnitude <= radius * radius) found.Add(c);
            return found.ToArray();
        }
        public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float maxDistance)
        {
            // The sphere's centre path, tested against each shape grown by the radius.
            hitInfo = default(RaycastHit);
            bool found = false;
            foreach (Collider c in Colliders(DefaultRaycastLayers))
            {
                RaycastHit h;
                // The hit point here is where the sphere's centre stops, ray.GetPoint(distance),
                // not the point on the collider's surface that Unity reports. A box is grown with
                // square edges, so a sphere cast can hit near a box's corner where Unity's would
                // pass.
                if (c.Cast(ray, radius, out h, maxDistance) && (!found || h.distance < hitInfo.distance)) { hitInfo = h; found = true; }
            }
            return found;
        }

        public const int AllLayers = -1;

        // The enabled colliders of the active objects whose layer is in the mask.
        static List<Collider> Colliders(int layerMask)
        {
            List<Collider> found = new List<Collider>();
            foreach (GameObject go in EnginePlayer.SceneObjects())
            {
                if (!go.activeInHierarchy || ((1 << go.layer) & layerMask) == 0) continue;
                foreach (Component c in go.ComponentList)
                {
                    Collider col = c as Collider;
                    if (col != null && !col.m_Destroyed && col.enabled) found.Add(col);
                }
            }
            return found;
        }
        // Trigger contacts, as the engine's physics step reports them: a trigger collider and another
        // collider of active objects, one of the two with a Rigidbody, whose bounds overlap. Both
        // objects get OnTriggerEnter on the step the overlap starts, OnTriggerStay on each later
        // step and OnTriggerExit when it ends (the other's collider as the argument).
        static readonly HashSet<KeyValuePair<Collider, Collider>> s_Contacts = new HashSet<KeyValuePair<Collider, Collider>>();

        internal static void ResetContacts() { s_Contacts.Clear(); }

        internal static void StepTriggers()
        {
            List<Collider> all = Colliders(AllLayers);
            HashSet<KeyValuePair<Collider, Collider>> now = new HashSet<KeyValuePair<Collider, Collider>>();
            foreach (Collider trigger in all)
            {
                if (!trigger.isTrigger) continue;
                foreach (Collider other in all)
                {
                    if (other == trigger || other.gameObject == trigger.gameObject || (other.isTrigger && now.Contains(new KeyValuePair<Collider, Collider>(other, trigger)))) continue;
                    if (trigger.attachedRigidbody == null && other.attachedRigidbody == null) continue;
                    // Overlap is judged on axis-aligned bounds here, so spheres, capsules and
                    // turned boxes can report contacts before their shapes touch; Unity tests the
                    // shapes themselves.
                    if (trigger.bounds.Intersects(other.bounds)) now.Add(new KeyValuePair<Collider, Collider>(trigger, other));
                }
            }
            foreach (KeyValuePair<Collider, Collider> pair in now)
                Contact(pair, s_Contacts.Contains(pair) ? "OnTriggerStay" : "OnTriggerEnter");
            foreach (KeyValuePair<Collider, Collider> pair in s_Contacts)
                if (!now.Contains(pair) && !pair.Key.m_Destroyed && !pair.Value.m_Destroyed) Contact(pair, "OnTriggerExit");
            s_Contacts.Clear();
            s_Contacts.UnionWith(now);
        }

        static void Contact(KeyValuePair<Collider, Collider> pair, string message)
        {
            pair.Key.gameObject.SendMessage(message, pair.Value, SendMessageOptions.DontRequireReceiver);
            if (!pair.Value.m_Destroyed) pair.Value.gameObject.SendMessage(message, pair.Key, SendMessageOptions.DontRequireReceiver);
        }

        /// <summary>
        /// These four have no effect in this stub. In Unity they make physics ignore contacts
        /// between the given layers or colliders, while here StepTriggers still reports such pairs.
        /// </summary>
        public static void IgnoreLayerCollision(int layer1, int layer2) { }
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore) { }
        public static void IgnoreCollision(Collider collider1, Collider collider2) { }
        public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore) { }
    }

    public class Collider : Component
    {
        bool m_Enabled = true;
        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        // Where the ray first enters the shape (a ray starting inside it does not hit it).
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Cast(ray, 0f, out hitInfo, maxDistance); }

        internal bool Cast(Ray ray, float grow, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default(RaycastHit);
            float t;
            Vector3 normal;
            if (!Enter(ray, grow, out t, out normal) || t < 0f || t > maxDistance) return false;
            hitInfo = new RaycastHit { point = ray.GetPoint(t), normal = normal, distance = t, collider = this };
            return true;
        }

        internal virtual bool Enter(Ray ray, float grow, out float t, out Vector3 normal)
        {
            return BoxEnter(ray, bounds.center - transform.position, bounds.size, grow, false, out t, out normal);
        }

        internal virtual Vector3 ClosestPoint(Vector3 position) { return ClosestPointOnBounds(position); }

        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            Bounds b = bounds; Vector3 a = b.min, c = b.max;
            return new Vector3(Mathf.Clamp(position.x, a.x, c.x), Mathf.Clamp(position.y, a.y, c.y), Mathf.Clamp(position.z, a.z, c.z));
        }

        // A box around center (local to this transform when local, else an axis-aligned offset from its
        // position) of the given size, grown by grow on every side: the slab test.
        internal bool BoxEnter(Ray ray, Vector3 center, Vector3 size, float grow, bool local, out float t, out Vector3 normal)
        {
            t = 0f; normal = Vector3.zero;
            Vector3 o = local ? transform.InverseTransformPoint(ray.origin) : ray.origin - transform.position;
            Vector3 d = local ? transform.InverseTransformVector(ray.direction) : ray.direction;
            Vector3 g = local ? Vector3.Scale(new Vector3(grow, grow, grow), Inverse(transform.lossyScale)) : new Vector3(grow, grow, grow);
            float tMin = float.NegativeInfinity, tMax = float.PositiveInfinity;
            int axis = -1; float sign = 0f;
            for (int i = 0; i < 3; i++)
            {
                float lo = center[i] - size[i] * 0.5f - g[i], hi = center[i] + size[i] * 0.5f + g[i];
                if (Mathf.Abs(d[i]) < 1E-9f)
                {
                    if (o[i] < lo || o[i] > hi) return false;
                    continue;
                }
                float t1 = (lo - o[i]) / d[i], t2 = (hi - o[i]) / d[i];
                float s = -1f;
                if (t1 > t2) { float x = t1; t1 = t2; t2 = x; s = 1f; }
                if (t1 > tMin) { tMin = t1; axis = i; sign = s; }
                if (t2 < tMax) tMax = t2;
                if (tMin > tMax) return false;
            }
            if (axis < 0 || tMin < 0f) return false;
            t = tMin;
            Vector3 n = Vector3.zero;
            n[axis] = sign;
            normal = local ? transform.TransformDirection(n).normalized : n;
            return true;
        }

        static Vector3 Inverse(Vector3 v) { return new Vector3(v.x == 0f ? 0f : 1f / v.x, v.y == 0f ? 0f : 1f / v.y, v.z == 0f ? 0f : 1f / v.z); }

        internal static float MaxAbs(float a, float b) { return Mathf.Max(Mathf.Abs(a), Mathf.Abs(b)); }

        // The smaller root of the ray entering a sphere.
        internal static bool SphereEnter(Ray ray, Vector3 center, float radius, out float t, out Vector3 normal)
        {
            t = 0f; normal = Vector3.zero;
            Vector3 m = ray.origin - center;
            float b = Vector3.Dot(m, ray.direction), c = Vector3.Dot(m, m) - radius * radius;
            float disc = b * b - c;
            if (c <= 0f || disc < 0f) return false;
            t = -b - Mathf.Sqrt(disc);
            if (t < 0f) return false;
            normal = (ray.GetPoint(t) - center).normalized;
            return true;
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        float WorldRadius { get { Vector3 s = transform.lossyScale; return radius * Mathf.Max(Mathf.Abs(s.x), MaxAbs(s.y, s.z)); } }
        public override Bounds bounds { get { float r = WorldRadius; return new Bounds(transform.TransformPoint(center), new Vector3(r, r, r) * 2f); } }
        internal override bool Enter(Ray ray, float grow, out float t, out Vector3 normal) { return SphereEnter(ray, transform.TransformPoint(center), WorldRadius + grow, out t, out normal); }
        internal override Vector3 ClosestPoint(Vector3 position)
        {
            Vector3 c = transform.TransformPoint(center), to = position - c;
            float r = WorldRadius;
            return to.sqrMagnitude <= r * r ? position : c + to.normalized * r;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        /// <summary>
        /// Ignores rotation: this is the local size scaled onto the world axes, not the box around
        /// the turned collider that Unity gives. OverlapSphere, ClosestPointOnBounds and trigger
        /// contacts use these bounds, so they are off for a turned box, while raycasts test the
        /// turned box itself.
        /// </summary>
        public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale)); } }
        internal override bool Enter(Ray ray, float grow, out float t, out Vector3 normal) { return BoxEnter(ray, center, size, grow, true, out t, out normal); }
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;

        // The segment between the centres of the two end spheres, and the radius, in the world.
        void Shape(out Vector3 a, out Vector3 b, out float r)
        {
            Vector3 s = transform.lossyScale;
            Vector3 axis = direction == 0 ? Vector3.right : direction == 2 ? Vector3.forward : Vector3.up;
            float along = direction == 0 ? Mathf.Abs(s.x) : direction == 2 ? Mathf.Abs(s.z) : Mathf.Abs(s.y);
            r = radius * (direction == 0 ? MaxAbs(s.y, s.z) : direction == 2 ? MaxAbs(s.x, s.y) : MaxAbs(s.x, s.z));
            float half = Mathf.Max(0f, height * along * 0.5f - r);
            Vector3 c = transform.TransformPoint(center), w = transform.TransformDirection(axis).normalized;
            a = c - w * half; b = c + w * half;
        }

        public override Bounds bounds
        {
            get
            {
                Vector3 a, b; float r; Shape(out a, out b, out r);
                Bounds bb = new Bounds(a, new Vector3(r, r, r) * 2f);
                bb.Encapsulate(new Bounds(b, new Vector3(r, r, r) * 2f));
                return bb;
            }
        }

        internal override bool Enter(Ray ray, float grow, out float t, out Vector3 normal)
        {
            Vector3 a, b; float r; Shape(out a, out b, out r);
            r += grow;
            t = 0f; normal = Vector3.zero;
            if ((ClosestOnSegment(a, b, ray.origin) - ray.origin).sqrMagnitude <= r * r) return false;
            bool found = false;
            float tt; Vector3 n;
            // the side
            Vector3 axis = b - a;
            float len = axis.magnitude;
            if (len > 1E-6f)
            {
                Vector3 w = axis / len, m = ray.origin - a, d = ray.direction;
                Vector3 dp = d - w * Vector3.Dot(d, w), mp = m - w * Vector3.Dot(m, w);
                float qa = Vector3.Dot(dp, dp), qb = 2f * Vector3.Dot(mp, dp), qc = Vector3.Dot(mp, mp) - r * r;
                float disc = qb * qb - 4f * qa * qc;
                if (qa > 1E-9f && disc >= 0f)
                {
                    tt = (-qb - Mathf.Sqrt(disc)) / (2f * qa);
                    float s = Vector3.Dot(m + d * tt, w);
                    if (tt >= 0f && s >= 0f && s <= len)
                    {
                        t = tt; normal = (ray.GetPoint(tt) - (a + w * s)).normalized; found = true;
                    }
                }
            }
            // the ends
            if (SphereEnter(ray, a, r, out tt, out n) && (!found || tt < t)) { t = tt; normal = n; found = true; }
            if (SphereEnter(ray, b, r, out tt, out n) && (!found || tt < t)) { t = tt; normal = n; found = true; }
            return found;
        }

        internal override Vector3 ClosestPoint(Vector3 position)
        {
            Vector3 a, b; float r; Shape(out a, out b, out r);
            Vector3 c = ClosestOnSegment(a, b, position), to = position - c;
            return to.sqrMagnitude <= r * r ? position : c + to.normalized * r;
        }

        static Vector3 ClosestOnSegment(Vector3 a, Vector3 b, Vector3 p)
        {
            Vector3 ab = b - a;
            float l = ab.sqrMagnitude;
            if (l < 1E-12f) return a;
            return a + ab * Mathf.Clamp01(Vector3.Dot(p - a, ab) / l);
        }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
        public float mass { get; set; } = 1f;
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool detectCollisions { get; set; } = true;
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
        /// <summary>
        /// Moves the transform at once here; Unity applies MovePosition to the body during the next
        /// physics step, and MoveRotation below differs the same way.
        /// </summary>
        public void MovePosition(Vector3 position) { transform.position = position; }
        public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
        public void Sleep() { velocity = Vector3.zero; angularVelocity = Vector3.zero; }
        public void WakeUp() { }
    }
}
