// Stand-in for the Unity engine (not the engine): WWW and WWWForm for local files (file:// or a plain path) and http(s) requests (GET, or POST with the data; headers as given).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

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
        readonly byte[] m_PostData;
        Task m_Request;

        static readonly HttpClient s_Http = new HttpClient();

        public WWW(string url) : this(url, (byte[])null, null) { }
        public WWW(string url, WWWForm form) : this(url, form == null ? null : form.data, form == null ? null : form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_Url = url;
            m_RequestHeaders = headers;
            m_PostData = postData;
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
                m_Bytes = new byte[0];
                if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                    m_Request = Request(url);
                else
                    m_Error = "Couldn't resolve host: " + url;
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

        // A request runs beside the player loop; isDone turns true when the answer (or the failure) is in.
        // An answer with status 400 or more sets error to its status line, as the engine does.
        async Task Request(string url)
        {
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(m_PostData == null ? HttpMethod.Get : HttpMethod.Post, url);
                if (m_PostData != null) request.Content = new ByteArrayContent(m_PostData);
                if (m_RequestHeaders != null)
                {
                    foreach (KeyValuePair<string, string> h in m_RequestHeaders)
                    {
                        if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value) && request.Content != null)
                            request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    }
                }
                using (HttpResponseMessage response = await s_Http.SendAsync(request).ConfigureAwait(false))
                {
                    m_Bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    if ((int)response.StatusCode >= 400) m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                m_Error = e is HttpRequestException && e.InnerException != null ? e.InnerException.Message : e.Message;
            }
        }

        public string url { get { return m_Url; } }
        public bool isDone { get { return m_Request == null || m_Request.IsCompleted; } }
        /// <summary>
        /// This reports only 0 or 1, as uploadProgress does below; Unity's WWW reports the fraction
        /// done so far while a request runs.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
        public float uploadProgress { get { return isDone ? 1f : 0f; } }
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
        /// <summary>
        /// This stub gives a new empty dictionary every time, unlike Unity's WWW, which fills it
        /// from the response's headers.
        /// </summary>
        public Dictionary<string, string> responseHeaders { get { return new Dictionary<string, string>(); } }
        public override bool keepWaiting { get { return !isDone; } }
        /// <summary>
        /// This does nothing here, while Unity's Dispose aborts a download that is still running.
        /// </summary>
        public void Dispose() { }

        /// <summary>
        /// Uri.EscapeDataString writes a space as %20, where Unity's EscapeURL writes '+'.
        /// UnEscapeURL here likewise leaves '+' as it is instead of turning it into a space.
        /// </summary>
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
        /// <summary>
        /// The fileName and mimeType are dropped, and the form stays url-encoded. Unity's WWWForm
        /// switches to multipart/form-data once binary data is added.
        /// </summary>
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
