// Stand-in for the Unity engine (not the engine): Material, keeping its shader and property values.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (KeyValuePair<string, object> p in source.m_Values) m_Values[p.Key] = p.Value;
            renderQueue = source.renderQueue;
        }
        internal Material() { }

        public Shader shader { get; set; }
        public int renderQueue { get; set; } = -1;
        /// <summary>
        /// A material with no "_Color" value gives white here, unlike Unity, which reports an error
        /// when the shader has no "_Color" property.
        /// </summary>
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { object v; return m_Values.TryGetValue("_MainTex_ST_scale", out v) ? (Vector2)v : Vector2.one; } set { m_Values["_MainTex_ST_scale"] = value; } }

        // A property is there once something set it (shader sources are not read).
        public bool HasProperty(string propertyName) { return m_Values.ContainsKey(propertyName); }
        public void SetFloat(string propertyName, float value) { m_Values[propertyName] = value; }
        public float GetFloat(string propertyName) { object v; return m_Values.TryGetValue(propertyName, out v) && v is float ? (float)v : 0f; }
        public void SetInt(string propertyName, int value) { m_Values[propertyName] = (float)value; }
        public int GetInt(string propertyName) { return (int)GetFloat(propertyName); }
        public void SetColor(string propertyName, Color value) { m_Values[propertyName] = value; }
        public Color GetColor(string propertyName) { object v; return m_Values.TryGetValue(propertyName, out v) && v is Color ? (Color)v : Color.white; }
        public void SetVector(string propertyName, Vector4 value) { m_Values[propertyName] = value; }
        public Vector4 GetVector(string propertyName) { object v; return m_Values.TryGetValue(propertyName, out v) && v is Vector4 ? (Vector4)v : Vector4.zero; }
        public void SetTexture(string propertyName, Texture value) { m_Values[propertyName] = value; }
        public Texture GetTexture(string propertyName) { object v; return m_Values.TryGetValue(propertyName, out v) ? v as Texture : null; }
        public void SetTextureOffset(string propertyName, Vector2 offset) { m_Values[propertyName + "_offset"] = offset; }
        public Vector2 GetTextureOffset(string propertyName) { object v; return m_Values.TryGetValue(propertyName + "_offset", out v) ? (Vector2)v : Vector2.zero; }
        public void CopyPropertiesFromMaterial(Material mat) { foreach (KeyValuePair<string, object> p in mat.m_Values) m_Values[p.Key] = p.Value; }

        internal override Object CloneObject(Transform parent, bool setPose, Vector3 position, Quaternion rotation, bool worldSpace)
        {
            Material m = new Material(this);
            m.name = name + "(Clone)";
            return m;
        }
    }
}
