// Stand-in for the Unity engine (not the engine): WWW and WWWForm for local files (file:// or a plain path); no network.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly string m_Url;
        byte[] m_Bytes;
        string m_Error;
        string m_Text;
        Texture2D m_Texture;
        readonly Dictionary<string, string> m_RequestHeaders;

        public WWW(string url) : this(url, (byte[])null, null) { }
        public WWW(string url, WWWForm form) : this(url, form == null ? null : form.data, form == null ? null : form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_Url = url;
            m_RequestHeaders = headers;
            Fetch();
        }

        // Reads the file at once: a local read is complete by the time anyone looks.
        void Fetch()
        {
            string url = m_Url ?? "";
            string path = null;
            if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                path = Uri.UnescapeDataString(url.Substring(7));
                if (path.Length > 2 && path[0] == '/' && path[2] == ':') path = path.Substring(1);   // file:///C:/...
            }
            else if (url.IndexOf("://", StringComparison.Ordinal) < 0) path = url;
            if (path == null)
            {
                m_Error = "Couldn't resolve host: no network in the engine stand-in (" + url + ")";
                m_Bytes = new byte[0];
                return;
            }
            int q = path.IndexOf('?');
            if (q >= 0) path = path.Substring(0, q);
            try { m_Bytes = File.ReadAllBytes(path); }
            catch (Exception e)
            {
                m_Bytes = new byte[0];
                m_Error = (e is FileNotFoundException || e is DirectoryNotFoundException) ? "Couldn't open file " + path : e.Message;
            }
        }

        public string url { get { return m_Url; } }
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
        public float uploadProgress { get { return 1f; } }
        public int bytesDownloaded { get { return m_Bytes.Length; } }
        public string error { get { return m_Error; } }
        public byte[] bytes { get { return m_Bytes; } }
        public string text
        {
            get
            {
                if (m_Text == null)
                {
                    int skip = m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF ? 3 : 0;
                    m_Text = Encoding.UTF8.GetString(m_Bytes, skip, m_Bytes.Length - skip);
                }
                return m_Text;
            }
        }
        public Texture2D texture
        {
            get
            {
                if (m_Texture == null)
                {
                    m_Texture = new Texture2D(2, 2);
                    if (m_Error == null) m_Texture.LoadImage(m_Bytes);
                }
                return m_Texture;
            }
        }
        public Dictionary<string, string> responseHeaders { get { return new Dictionary<string, string>(); } }
        public override bool keepWaiting { get { return !isDone; } }
        public void Dispose() { }

        public static string EscapeURL(string s) { return Uri.EscapeDataString(s ?? ""); }
        public static string UnEscapeURL(string s) { return Uri.UnescapeDataString(s ?? ""); }
    }

    public class WWWForm
    {
        readonly List<KeyValuePair<string, byte[]>> m_Fields = new List<KeyValuePair<string, byte[]>>();
        readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();

        public WWWForm() { m_Headers["Content-Type"] = "application/x-www-form-urlencoded"; }

        public void AddField(string fieldName, string value) { m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, Encoding.UTF8.GetBytes(value ?? ""))); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
        public void AddBinaryData(string fieldName, byte[] contents) { m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, contents ?? new byte[0])); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType) { AddBinaryData(fieldName, contents); }
        public Dictionary<string, string> headers { get { return m_Headers; } }

        // name=value&... url-encoded.
        public byte[] data
        {
            get
            {
                StringBuilder b = new StringBuilder();
                foreach (KeyValuePair<string, byte[]> f in m_Fields)
                {
                    if (b.Length > 0) b.Append('&');
                    b.Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(Encoding.UTF8.GetString(f.Value)));
                }
                return Encoding.UTF8.GetBytes(b.ToString());
            }
        }
    }
}
