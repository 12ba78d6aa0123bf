// Stand-in for the Unity engine (not the engine): navigation. No navmesh is baked, so the whole ground counts
// as walkable: samples land where asked, rays are unobstructed, and an agent walks straight to its destination.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum NavMeshPathStatus { PathComplete = 0, PathPartial = 1, PathInvalid = 2 }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public int mask { get; set; }
        public bool hit { get; set; }
    }

    public sealed class NavMeshPath
    {
        internal Vector3[] m_Corners = new Vector3[0];
        public Vector3[] corners { get { return (Vector3[])m_Corners.Clone(); } }
        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
        public int GetCornersNonAlloc(Vector3[] results) { int n = System.Math.Min(results.Length, m_Corners.Length); System.Array.Copy(m_Corners, results, n); return n; }
        public void ClearCorners() { m_Corners = new Vector3[0]; status = NavMeshPathStatus.PathInvalid; }
    }

    public static class NavMesh
    {
        public const int AllAreas = -1;

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, normal = Vector3.up, distance = 0f, mask = areaMask == AllAreas ? 1 : areaMask & 1, hit = true };
            return true;
        }
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = targetPosition, normal = Vector3.zero, distance = Vector3.Distance(sourcePosition, targetPosition), mask = 1, hit = false };
            return false;
        }
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.m_Corners = new[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }
        public static int GetAreaFromName(string areaName) { return areaName == "Walkable" ? 0 : areaName == "Not Walkable" ? 1 : areaName == "Jump" ? 2 : -1; }
    }

    public class NavMeshAgent : Behaviour, IEngineTicked
    {
        Vector3 m_Destination;
        bool m_HasPath, m_Stopped;
        NavMeshPath m_Path = new NavMeshPath();

        public NavMeshAgent() { speed = 3.5f; angularSpeed = 120f; acceleration = 8f; radius = 0.5f; height = 2f; autoBraking = true; autoRepath = true; areaMask = -1; }

        public float speed { get; set; }
        public float angularSpeed { get; set; }
        public float acceleration { get; set; }
        public float stoppingDistance { get; set; }
        public float radius { get; set; }
        public float height { get; set; }
        public float baseOffset { get; set; }
        public bool autoBraking { get; set; }
        public bool autoRepath { get; set; }
        public bool autoTraverseOffMeshLink { get; set; } = true;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public int areaMask { get; set; }
        public int avoidancePriority { get; set; } = 50;
        public Vector3 velocity { get; set; }
        public bool isOnNavMesh { get { return enabled && gameObject.activeInHierarchy; } }
        /// <summary>
        /// Paths are made at once here, so pathPending is always false; in Unity it can stay true
        /// for some frames after SetDestination while the path is computed.
        /// </summary>
        public bool pathPending { get { return false; } }
        public bool hasPath { get { return m_HasPath; } }
        public bool isStopped { get { return m_Stopped; } set { m_Stopped = value; } }
        public NavMeshPathStatus pathStatus { get { return m_Path.status; } }
        public Vector3 nextPosition { get { return transform.position; } set { transform.position = value; } }
        public Vector3 steeringTarget { get { return m_HasPath ? m_Destination : transform.position; } }
        public float remainingDistance { get { return m_HasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; } }

        public Vector3 destination
        {
            get { return m_HasPath ? m_Destination : transform.position; }
            set { SetDestination(value); }
        }
        /// <summary>
        /// This always returns true and sets a path, even for a disabled or inactive agent; Unity
        /// logs an error and returns false when the agent is not active on a NavMesh.
        /// </summary>
        public bool SetDestination(Vector3 target)
        {
            m_Destination = target;
            m_HasPath = true;
            NavMesh.CalculatePath(transform.position, target, areaMask, m_Path);
            return true;
        }
        public NavMeshPath path { get { return m_Path; } set { m_Path = value ?? new NavMeshPath(); } }
        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path) { return NavMesh.CalculatePath(transform.position, targetPosition, areaMask, path); }
        public bool SetPath(NavMeshPath path)
        {
            if (path == null || path.m_Corners.Length == 0) return false;
            m_Path = path;
            m_Destination = path.m_Corners[path.m_Corners.Length - 1];
            m_HasPath = true;
            return true;
        }
        public void ResetPath() { m_HasPath = false; m_Path.ClearCorners(); velocity = Vector3.zero; }
        public void Stop() { m_Stopped = true; velocity = Vector3.zero; }
        public void Stop(bool stopUpdates) { Stop(); }
        public void Resume() { m_Stopped = false; }
        public bool Warp(Vector3 newPosition) { transform.position = newPosition; ResetPath(); return true; }
        public void Move(Vector3 offset) { transform.position += offset; }

        void IEngineTicked.Awake() { }

        // Straight to the destination at speed, turning to face the way it goes.
        void IEngineTicked.Tick(float dt)
        {
            if (!enabled || !m_HasPath || m_Stopped || !updatePosition) return;
            Vector3 pos = transform.position;
            Vector3 to = m_Destination - pos;
            float dist = to.magnitude;
            if (dist <= Mathf.Max(stoppingDistance, 1E-4f)) { velocity = Vector3.zero; return; }
            // A whole step (as the engine's agent takes it), so it comes to rest inside the stopping distance.
            float step = Mathf.Min(speed * dt, dist);
            Vector3 dir = to / dist;
            transform.position = pos + dir * step;
            velocity = dt > 0f ? dir * (step / dt) : Vector3.zero;
            Vector3 flat = new Vector3(dir.x, 0f, dir.z);
            if (updateRotation && flat.sqrMagnitude > 1E-6f)
                transform.rotation = Quaternion.RotateTowards(transform.rotation, Quaternion.LookRotation(flat), angularSpeed * dt);
        }
    }
}
