// SDK account server stand-in (not the SDK's server): answers the mobile-id GET that PlatformListener sends with the SDK token, on 127.0.0.1.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace GameServer
{
    /// <summary>
    /// GET with "Authorization: Bearer TOKEN" answers {"status":"success","mobile":{"id":ID}}, the id
    /// being the token itself (the platform stand-in hands out the account name as its token). An
    /// empty or missing token answers {"status":"error","error_code":...,"error_message":...}. Every
    /// request and answer is printed.
    /// </summary>
    public static class SdkAccount
    {
        public static HttpListener Start(int port, Action<string> log)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            log("http listening on 127.0.0.1:" + port);
            Thread thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;    // stopped
                    }
                    string authorization = context.Request.Headers["Authorization"];
                    int status = (int)HttpStatusCode.OK;
                    string body;
                    if (context.Request.HttpMethod == "GET")
                    {
                        body = Answer(authorization);
                    }
                    else
                    {
                        status = (int)HttpStatusCode.MethodNotAllowed;
                        body = string.Empty;
                    }
                    log("http <- " + context.Request.HttpMethod + " " + context.Request.RawUrl + " Authorization: " + authorization);
                    log("http -> " + status + " " + body);
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "application/json";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        public static string Answer(string authorization)
        {
            const string scheme = "Bearer ";
            string token = string.Empty;
            if (authorization != null && authorization.StartsWith(scheme, StringComparison.OrdinalIgnoreCase))
            {
                token = authorization.Substring(scheme.Length).Trim();
            }
            if (token.Length == 0)
            {
                return "{\"status\":\"error\",\"error_code\":401,\"error_message\":\"no token\"}";
            }
            return "{\"status\":\"success\",\"mobile\":{\"id\":\"" + Escape(token) + "\"}}";
        }

        static string Escape(string text)
        {
            StringBuilder b = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '"' || c == '\\') b.Append('\\').Append(c);
                else if (c < ' ') b.Append("\\u").Append(((int)c).ToString("x4"));
                else b.Append(c);
            }
            return b.ToString();
        }
    }
}
