// Stand-in for the Unity engine (not the engine): renderers and lights; they keep their materials
// and settings and draw nothing.
using System;

namespace UnityEngine
{

    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        bool m_Instanced;
        bool m_Enabled = true;

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        /// <summary>
        /// Unity reports true only while some camera sees the renderer; this stub needs only
        /// enabled and an active GameObject.
        /// </summary>
        public bool isVisible { get { return m_Enabled && gameObject.activeInHierarchy; } }
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public bool castShadows { get; set; }
        public bool receiveShadows { get; set; } = true;
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        /// <summary>
        /// This stub gives a zero-size box at the transform position, unlike Unity, which returns
        /// the world-space box around the drawn geometry.
        /// </summary>
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        public Material[] sharedMaterials { get { return (Material[])m_Materials.Clone(); } set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); m_Instanced = false; } }
        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; m_Instanced = false; }
        }
        // Reading material(s) gives this renderer its own copies, as the engine does.
        public Material[] materials
        {
            get { Instance(); return (Material[])m_Materials.Clone(); }
            set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); m_Instanced = true; }
        }
        public Material material
        {
            get { Instance(); return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; m_Instanced = true; }
        }
        void Instance()
        {
            if (m_Instanced) return;
            for (int i = 0; i < m_Materials.Length; i++)
                if (m_Materials[i] != null) { Material m = new Material(m_Materials[i]); m.name = m_Materials[i].name + " (Instance)"; m_Materials[i] = m; }
            m_Instanced = true;
        }
    }

    public class MeshRenderer : Renderer { }

    public class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public int cullingMask { get; set; } = -1;
    }
}
