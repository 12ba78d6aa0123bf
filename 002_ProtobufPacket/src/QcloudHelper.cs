/*
 * Talks to a remote image service over HTTP, covering upload, query, delete and content detection.
 * PicCloud builds each request's URL, headers and parameters, and the private Request class sends
 * it and returns the raw response body as a string. DetectionSignature produces the Authorization
 * value that Detection expects; the other calls take a signature prepared by the caller. Callers
 * get unparsed text, including the body of HTTP error replies. All calls are synchronous and block
 * until the response arrives or the timeout passes.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Collections.Generic;

using UnityEngine;

public class QcloudHelper : MonoBehaviour
{
    /// <summary>
    /// Percent-encodes every UTF-8 byte, unreserved characters included, as % plus lowercase hex;
    /// for example "a/" becomes "%61%2f".
    /// </summary>
    public static string UrlEncode(string str)
    {
        StringBuilder sb = new StringBuilder();
        byte[] byStr = System.Text.Encoding.UTF8.GetBytes(str);
        for (int i = 0; i < byStr.Length; i++)
        {
            sb.Append(@"%" + Convert.ToString(byStr[i], 16));
        }
        return (sb.ToString());
    }

    public class picInfo
    {
        public int height;
        public int width;
    }
    public class RetunJsonData
    {
        public List<picInfo> info = new List<picInfo>();
        public string url;
        public string download_url;
        public string fileid;
    }

    /// <summary>
    /// Reply containers: ReturnJson and DelReturnJson carry a code and message, ReturnJson adds
    /// file data, and DetectionReturnJson adds detection scores.
    /// </summary>
    public class ReturnJson
    {
        public int code;
        public string message;
        public RetunJsonData data;
    }

    public class DetectionRetunJsonData
    {
        public int result;
        public int forbid_status;
        public double confidence;
        public double normal_score;
        public double hot_score;
        public double porn_score;
    }

    public class DetectionReturnJson
    {
        public int code;
        public string message;
        public DetectionRetunJsonData data;
    }

    public class DelReturnJson
    {
        public int code;
        public string message;
    }

    public class PicCloud
    {
        public const string PICAPI_CGI_URL = "https://web.image.myqcloud.com/photos/v2/";
        public const string DETECTIONAPI_CGI_URL = "https://service.image.myqcloud.com/detection/pornDetect";
        /// <summary>
        /// Timeout in seconds for every request; Request multiplies it by 1000 because
        /// HttpWebRequest takes milliseconds.
        /// </summary>
        public static Int32 timeOut = 5;

        /// <summary>
        /// Sends appid, bucket and url as a JSON body; the Content-Type header is what makes
        /// Request serialize the parameters as JSON instead of building a multipart form.
        /// </summary>
        public static string Detection(string bucketName, Int32 appId, string url, string sign)
        {
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Content-Type", "application/json");
            header.Add("Authorization", sign);
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("appid", appId);
            param.Add("bucket", bucketName);
            param.Add("url", url);

            string retStr = Request.SendRequest(DETECTIONAPI_CGI_URL, param, HttpMethod.Post, header, timeOut);

            return retStr;
        }

        /// <summary>
        /// Returns the string -1 when either secret is empty. Otherwise it signs a query-style
        /// string of app id, bucket, secret id, a fixed t value, expiry and url with HMAC-SHA1
        /// keyed by secretKey. It then Base64-encodes the 20-byte digest followed by the plain
        /// string, so both the MAC and the signed fields are sent.
        /// </summary>
        public static string DetectionSignature(Int32 appId, string secretId, string secretKey, Int64 expired, string bucketName, string url)
        {
            if (secretId == string.Empty || secretKey == string.Empty)
            {
                return "-1";
            }
            Int32 now = 1443434355;

            string str = String.Format("a={0}&b={1}&k={2}&t={3}&e={4}&l={5}", appId,bucketName, secretId, now, expired,url);

            using (HMACSHA1 hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secretKey)))
            {
                byte[] b1 = hmac.ComputeHash(Encoding.UTF8.GetBytes(str));

                byte[] b2 = Encoding.UTF8.GetBytes(str);

                byte[] b = new byte[b1.Length + b2.Length];
                Array.Copy(b1, 0, b, 0, b1.Length);
                Array.Copy(b2, 0, b, b1.Length, b2.Length);
                return Convert.ToBase64String(b);
            }

        }

        /// <summary>
        /// Fetches file info with a GET; no parameters are passed, so the URL gets no query string.
        /// The file id is percent-encoded as one path segment after the fixed 0 segment.
        /// </summary>
        public static string Query(string bucketName, Int32 appId, string fileId)
        {
            string url = PICAPI_CGI_URL + appId + "/" + bucketName + "/0";

            url = url + "/" + QcloudHelper.UrlEncode(fileId);

            string retStr = Request.SendRequest(url, null, HttpMethod.Get, null, timeOut);
            return retStr;
        }

        /// <summary>
        /// Without a fileId the URL ends in a slash and no file name is supplied; with one, the
        /// encoded id is appended. The file at localPath is sent as the fileContent part of a
        /// multipart body.
        /// </summary>
        public static string Upload(string bucketName, Int32 appId, string localPath, string sign, string fileId = null)
        {
            string url = PICAPI_CGI_URL + appId + "/" + bucketName + "/0/";

            if (!string.IsNullOrEmpty(fileId))
            {
                url = url + QcloudHelper.UrlEncode(fileId);
            }

            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Authorization", sign);

            string retStr = Request.SendRequest(url, null, HttpMethod.Post, header, timeOut, localPath);
            return retStr;
        }

        /// <summary>
        /// Deletion is a POST to the file URL with /del appended. With no file and no JSON header,
        /// the body is just the multipart closing boundary.
        /// </summary>
        public static string Delete(string bucketName, Int32 appId, string fileId,string sign)
        {
            string url = PICAPI_CGI_URL + appId + "/" + bucketName + "/0";

            url = url + "/" + QcloudHelper.UrlEncode(fileId) + "/del";

            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Authorization", sign);

            string retStr = Request.SendRequest(url, null, HttpMethod.Post, header, timeOut, null);
            return retStr;
        }
    }

    private class Request
    {
        /// <summary>
        /// Builds and sends one request, then returns the response body. An offset of -1 uploads
        /// the whole file; any other offset uploads only sliceSize bytes starting there. A POST
        /// needs a non-null header dictionary, since its keys pick the body format.
        /// </summary>
        public static string SendRequest(string url, Dictionary<string, object> data, HttpMethod requestMethod, Dictionary<string, string> header, Int32 timeOut, string localPath = null, Int32 offset = -1, Int32 sliceSize = 0)
        {
            try
            {
                // Stops the client from sending an Expect: 100-continue header and waiting for the
                // interim reply before the body; the setting is process-wide.
                System.Net.ServicePointManager.Expect100Continue = false;
                // For GET, parameters become a query string: {a:1, b:x} gives ?a=%31&b=%78, joined
                // with & instead if the URL already ends in ?.
                if (requestMethod == HttpMethod.Get && data != null)
                {
                    string strParam = string.Empty;
                    foreach (string key in data.Keys)
                    {
                        strParam += string.Format("{0}={1}&", key, QcloudHelper.UrlEncode(data[key].ToString()));
                    }
                    strParam = strParam.TrimEnd(new char[] { '&' });
                    url += (url.EndsWith("?") ? "&" : "?") + strParam;
                }

                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
                request.Accept = "*/*";
                request.KeepAlive = true;
                request.UserAgent = "qcloud-dotnet-sdk";
                request.Timeout = timeOut * 1000;

                if (header != null)
                {
                    foreach (string key in header.Keys)
                    {
                        // Content-Type must go through the ContentType property, since
                        // HttpWebRequest rejects it in the Headers collection.
                        if (key == "Content-Type")
                        {
                            request.ContentType = header[key];
                        }
                        else
                        {
                            request.Headers.Add(key, header[key]);
                        }
                    }
                }

                if (requestMethod == HttpMethod.Post)
                {
                    request.Method = requestMethod.ToString().ToUpper();
                    // The body is built in memory first so ContentLength can be set before the
                    // request stream opens.
                    MemoryStream stream = new MemoryStream();
                    if (header.ContainsKey("Content-Type") && header["Content-Type"] == "application/json")
                    {
                        string jsonStr = LitJson.JsonMapper.ToJson(data);
                        byte[] bytes = System.Text.Encoding.GetEncoding("utf-8").GetBytes(jsonStr.ToString());
                        stream.Write(bytes, 0, bytes.Length);
                    }
                    else
                    {
                        // The boundary is the current clock ticks in hex. Each part starts with
                        // CRLF, two dashes and the boundary, and the trailer adds two closing
                        // dashes.
                        string DefaultBoundary = "---------------" + DateTime.Now.Ticks.ToString("x");
                        byte[] boundaryBytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + DefaultBoundary + "\r\n");
                        byte[] trailer = System.Text.Encoding.ASCII.GetBytes("\r\n--" + DefaultBoundary + "--\r\n");
                        request.ContentType = string.Format("multipart/form-data; boundary=" + DefaultBoundary);

                        if (localPath != null)                    
                        {
                            stream.Write(boundaryBytes, 0, boundaryBytes.Length);

                            var fileInfo = new FileInfo(localPath);
                            var fileStream = new FileStream(localPath, FileMode.Open, FileAccess.Read);

                            string header2 = string.Format("Content-Disposition: form-data; name=\"fileContent\"; filename=\"{0}\"\r\nContent-Type: application/octet-stream\r\n\r\n", fileInfo.Name);
                            byte[] bytes2 = System.Text.Encoding.UTF8.GetBytes(header2);
                            stream.Write(bytes2, 0, bytes2.Length);

                            // Whole-file mode copies in 1 KB chunks until Read returns 0.
                            if (offset == -1)
                            {
                                byte[] bytesarray = new byte[1024];
                                var readSize = 0;
                                while ((readSize = fileStream.Read(bytesarray, 0, bytesarray.Length)) != 0)
                                {
                                    stream.Write(bytesarray, 0, readSize);
                                }
                                fileStream.Close();
                            }
                            else
                            {
                                // Slice mode does a single Read, so it sends at most sliceSize
                                // bytes, or fewer if the file ends first.
                                byte[] bytesarray = new byte[sliceSize];
                                fileStream.Seek(offset, SeekOrigin.Begin);
                                Int32 readSize = fileStream.Read(bytesarray, 0, bytesarray.Length);
                                stream.Write(bytesarray, 0, readSize);
                                fileStream.Close();
                            }                        
                        }
                        stream.Write(trailer, 0, trailer.Length);
                    }
                    request.ContentLength = stream.Length;
                    var requestStream = request.GetRequestStream();
                    stream.Position = 0L;
                    byte[] tempBuffer = new byte[stream.Length];
                    stream.Read(tempBuffer, 0, tempBuffer.Length);
                    stream.Close();
                    requestStream.Write(tempBuffer, 0, tempBuffer.Length);
                    requestStream.Close();
                    requestStream = null;
                }

                // The reply is decoded as UTF-8 regardless of its declared charset.
                WebResponse response = request.GetResponse();
                var responseStream = response.GetResponseStream();
                using (StreamReader reader = new StreamReader(responseStream, System.Text.Encoding.UTF8))
                {
                    string retString = reader.ReadToEnd();
                    response.Close();
                    response = null;
                    return retString;
                }
            }
            catch (WebException webEx)
            {
                // An HTTP error status still carries a body, which is returned like a normal reply
                // so callers can read the service's error code; timeouts and other failures are
                // rethrown.
                if (webEx.Status == WebExceptionStatus.ProtocolError)
                {
                    Stream stream = webEx.Response.GetResponseStream();
                    using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                    {
                        string retString = reader.ReadToEnd();
                        return retString;
                    }
                }
                throw webEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    private enum HttpMethod
    {
        Get,
        Post
    }
}
