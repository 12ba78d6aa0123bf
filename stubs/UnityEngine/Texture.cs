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
            // Only the image size is read, from the PNG header or the first JPEG frame marker, and
            // the pixels are left clear, unlike Unity, which decodes them. Data under 24 bytes or
            // in another format returns false.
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
        // PNG of the texture's pixels (RGBA, 8 bits, rows top to bottom).
        public byte[] EncodeToPNG()
        {
            int w = Math.Max(1, m_Width), h = Math.Max(1, m_Height);
            byte[] raw = new byte[h * (w * 4 + 1)];
            int o = 0;
            for (int y = h - 1; y >= 0; y--)
            {
                raw[o++] = 0;
                for (int x = 0; x < w; x++)
                {
                    Color32 c = GetPixel(x, y);
                    raw[o++] = c.r; raw[o++] = c.g; raw[o++] = c.b; raw[o++] = c.a;
                }
            }
            System.IO.MemoryStream png = new System.IO.MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            byte[] ihdr = new byte[13];
            PutInt(ihdr, 0, w); PutInt(ihdr, 4, h);
            ihdr[8] = 8; ihdr[9] = 6;
            Chunk(png, "IHDR", ihdr);
            System.IO.MemoryStream z = new System.IO.MemoryStream();
            using (System.IO.Compression.ZLibStream zs = new System.IO.Compression.ZLibStream(z, System.IO.Compression.CompressionLevel.Fastest, true))
                zs.Write(raw, 0, raw.Length);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }
        // The stand-in has one image encoder: the picture comes out PNG-encoded.
        public byte[] EncodeToJPG() { return EncodeToPNG(); }
        public byte[] EncodeToJPG(int quality) { return EncodeToPNG(); }
        /// <summary>
        /// Compress keeps the format as it is, unlike Unity, which converts the texture to a
        /// compressed format, and the Apply overloads upload nothing.
        /// </summary>
        public void Compress(bool highQuality) { }

        static void PutInt(byte[] b, int at, int v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }
        static void Chunk(System.IO.Stream s, string type, byte[] data)
        {
            byte[] len = new byte[4]; PutInt(len, 0, data.Length);
            s.Write(len, 0, 4);
            byte[] td = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++) td[i] = (byte)type[i];
            Buffer.BlockCopy(data, 0, td, 4, data.Length);
            s.Write(td, 0, td.Length);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in td)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            crc ^= 0xFFFFFFFF;
            byte[] c = new byte[4]; PutInt(c, 0, (int)crc);
            s.Write(c, 0, 4);
        }
        /// <summary>
        /// An index outside the pixel array reads as Color.clear, unlike Unity, which clamps or
        /// repeats coordinates by wrapMode; SetPixel drops such writes.
        /// </summary>
        public Color GetPixel(int x, int y) { int i = y * m_Width + x; return i >= 0 && i < m_Pixels.Length ? m_Pixels[i] : Color.clear; }
        public void SetPixel(int x, int y, Color color) { int i = y * m_Width + x; if (i >= 0 && i < m_Pixels.Length) m_Pixels[i] = color; }
        public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }
        public void SetPixels(Color[] colors) { if (colors != null && colors.Length == m_Pixels.Length) m_Pixels = (Color[])colors.Clone(); }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public bool Resize(int width, int height) { m_Width = width; m_Height = height; m_Pixels = new Color[width * height]; return true; }
        // Copies from the screen, which the stand-in never draws on: the area reads back black.
        public void ReadPixels(Rect source, int destX, int destY) { ReadPixels(source, destX, destY, true); }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            int w = Math.Min((int)source.width, Math.Min(Screen.width, m_Width - destX));
            int h = Math.Min((int)source.height, Math.Min(Screen.height, m_Height - destY));
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++) SetPixel(destX + x, destY + y, Color.black);
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { m_Width = width; m_Height = height; this.depth = depth; }
        public int depth { get; set; }
        public int antiAliasing { get; set; } = 1;
        public static RenderTexture active { get; set; }
        /// <summary>
        /// Create, IsCreated and Release do no GPU work, GetTemporary always makes a new texture
        /// where Unity reuses pooled ones, and ReleaseTemporary does nothing.
        /// </summary>
        public bool Create() { return true; }
        public void Release() { }
        public bool IsCreated() { return true; }
        public static RenderTexture GetTemporary(int width, int height) { return new RenderTexture(width, height, 0); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }
        public static void ReleaseTemporary(RenderTexture temp) { }
    }
}
