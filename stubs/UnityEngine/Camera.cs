// Stand-in for the Unity engine (not the engine): Camera, keeping its settings; projections computed, nothing drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class Camera : Behaviour
    {
        static readonly List<Camera> s_All = new List<Camera>();

        public Camera() { s_All.Add(this); }

        // The enabled camera tagged MainCamera.
        public static Camera main
        {
            get
            {
                s_All.RemoveAll(c => c.m_Destroyed);
                foreach (Camera c in s_All)
                    if (c.gameObject != null && c.enabled && c.gameObject.activeInHierarchy && c.gameObject.CompareTag("MainCamera")) return c;
                return null;
            }
        }
        /// <summary>
        /// Returns main here; Unity's Camera.current is the camera now rendering, and it is null
        /// outside rendering callbacks.
        /// </summary>
        public static Camera current { get { return main; } }
        public static Camera[] allCameras
        {
            get
            {
                s_All.RemoveAll(c => c.m_Destroyed);
                return s_All.FindAll(c => c.gameObject != null && c.enabled && c.gameObject.activeInHierarchy).ToArray();
            }
        }
        public static int allCamerasCount { get { return allCameras.Length; } }

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public float[] layerCullDistances { get; set; } = new float[32];
        public bool layerCullSpherical { get; set; }
        public bool useOcclusionCulling { get; set; } = true;
        public bool hdr { get; set; }
        /// <summary>
        /// Read-only here and always taken from the pixel size; in Unity aspect can also be set,
        /// which ResetAspect then undoes, so ResetAspect has nothing to undo here.
        /// </summary>
        public float aspect { get { return pixelHeight == 0 ? 1f : (float)pixelWidth / pixelHeight; } }
        public Rect pixelRect { get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); } }
        public int pixelWidth { get { return (int)(rect.width * Screen.width); } }
        public int pixelHeight { get { return (int)(rect.height * Screen.height); } }

        /// <summary>
        /// Draws nothing; Unity renders the camera once, into targetTexture if one is set.
        /// </summary>
        public void Render() { }
        public void ResetAspect() { }

        // ---- projections (perspective or orthographic, camera looking along its forward) ----
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 p = transform.InverseTransformPoint(position);
            Vector3 s = transform.lossyScale;
            p = Vector3.Scale(p, s);
            if (orthographic)
            {
                float h = orthographicSize, w = h * aspect;
                return new Vector3(p.x / (2f * w) + 0.5f, p.y / (2f * h) + 0.5f, p.z);
            }
            float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float z = p.z == 0f ? 1E-6f : p.z;
            return new Vector3(p.x / (z * t * aspect) * 0.5f + 0.5f, p.y / (z * t) * 0.5f + 0.5f, p.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector3 local;
            if (orthographic)
            {
                float h = orthographicSize, w = h * aspect;
                local = new Vector3((position.x - 0.5f) * 2f * w, (position.y - 0.5f) * 2f * h, position.z);
            }
            else
            {
                float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
                local = new Vector3((position.x - 0.5f) * 2f * position.z * t * aspect, (position.y - 0.5f) * 2f * position.z * t, position.z);
            }
            return transform.position + transform.rotation * local;
        }
        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }
        public Vector3 ViewportToScreenPoint(Vector3 position) { Rect r = pixelRect; return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z); }
        public Vector3 ScreenToViewportPoint(Vector3 position) { Rect r = pixelRect; return new Vector3(r.width == 0 ? 0 : (position.x - r.x) / r.width, r.height == 0 ? 0 : (position.y - r.y) / r.height, position.z); }
        public Ray ViewportPointToRay(Vector3 position)
        {
            if (orthographic)
            {
                Vector3 o = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
                return new Ray(o, transform.forward);
            }
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, 1f));
            return new Ray(transform.position, far - transform.position);
        }
        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }
    }
}
