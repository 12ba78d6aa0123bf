// Stand-in for the Unity engine (not the engine): textures (Texture, Texture2D, RenderTexture); they keep
// their size and bytes and draw nothing.
using System;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, ETC_RGB4 = 34 }
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1 }

    public class Texture : Object
    {
        internal int m_Width, m_Height;
        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; } = 1;
    }

    public class Texture2D : Texture
    {
        byte[] m_Data;
        Color[] m_Pixels;
        public TextureFormat format { get; private set; }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            m_Width = width; m_Height = height; this.format = format;
            m_Pixels = new Color[Math.Max(0, width * height)];
        }

        // Keeps the file bytes; a PNG or JPEG header gives the size.
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24) return false;
            if (data[0] == 0x89 && data[1] == 0x50 && data[2] == 0x4E && data[3] == 0x47)
            {
                m_Width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                m_Height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            }
            else if (data[0] == 0xFF && data[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < data.Length && data[i] == 0xFF)
                {
                    byte marker = data[i + 1];
                    int len = (data[i + 2] << 8) | data[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC3)
                    {
                        m_Height = (data[i + 5] << 8) | data[i + 6];
                        m_Width = (data[i + 7] << 8) | data[i + 8];
                        break;
                    }
                    i += 2 + len;
                }
            }
            else return false;
            m_Data = data;
            m_Pixels = new Color[Math.Max(0, m_Width * m_Height)];
            return true;
        }
        public byte[] EncodeToPNG() { return m_Data; }
        public Color GetPixel(int x, int y) { int i = y * m_Width + x; return i >= 0 && i < m_Pixels.Length ? m_Pixels[i] : Color.clear; }
        public void SetPixel(int x, int y, Color color) { int i = y * m_Width + x; if (i >= 0 && i < m_Pixels.Length) m_Pixels[i] = color; }
        public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }
        public void SetPixels(Color[] colors) { if (colors != null && colors.Length == m_Pixels.Length) m_Pixels = (Color[])colors.Clone(); }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public bool Resize(int width, int height) { m_Width = width; m_Height = height; m_Pixels = new Color[width * height]; return true; }
        public void ReadPixels(Rect source, int destX, int destY) { }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { m_Width = width; m_Height = height; this.depth = depth; }
        public int depth { get; set; }
        public static RenderTexture active { get; set; }
        public bool Create() { return true; }
        public void Release() { }
        public bool IsCreated() { return true; }
        public static RenderTexture GetTemporary(int width, int height) { return new RenderTexture(width, height, 0); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }
        public static void ReleaseTemporary(RenderTexture temp) { }
    }
}
