// Stand-in for the Unity engine: WWW and UnityWebRequest over HttpClient; file paths and file://
// addresses are read from disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    internal static class Http
    {
        internal static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };

        internal static bool IsFile(string url)
        {
            return url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) || !url.Contains("://");
        }

        internal static string FilePath(string url)
        {
            return url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? url.Substring(7) : url;
        }

        /// <summary>Runs the request; the result is (bytes, error, status code).</summary>
        internal static Task<Tuple<byte[], string, long>> Send(string url, string method, byte[] body)
        {
            if (IsFile(url))
            {
                string path = FilePath(url);
                Tuple<byte[], string, long> r = File.Exists(path)
                    ? Tuple.Create(File.ReadAllBytes(path), (string)null, 200L)
                    : Tuple.Create(new byte[0], "Couldn't open file " + path, 404L);
                return Task.FromResult(r);
            }
            return Task.Run(async () =>
            {
                try
                {
                    HttpRequestMessage req = new HttpRequestMessage(new HttpMethod(method), url);
                    if (body != null)
                    {
                        req.Content = new ByteArrayContent(body);
                        req.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                    }
                    HttpResponseMessage resp = await Client.SendAsync(req);
                    byte[] data = await resp.Content.ReadAsByteArrayAsync();
                    string error = resp.IsSuccessStatusCode ? null : ((int)resp.StatusCode + " " + resp.ReasonPhrase);
                    return Tuple.Create(data, error, (long)resp.StatusCode);
                }
                catch (Exception e)
                {
                    return Tuple.Create(new byte[0], e.GetBaseException().Message, 0L);
                }
            });
        }
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly Task<Tuple<byte[], string, long>> m_Task;
        public string url { get; private set; }

        public WWW(string url) : this(url, (byte[])null) { }

        public WWW(string url, byte[] postData)
        {
            this.url = url;
            m_Task = Http.Send(url, postData == null ? "GET" : "POST", postData);
        }

        /// <summary>
        /// The headers are ignored, whereas Unity sends them with the request.
        /// </summary>
        public WWW(string url, byte[] postData, Dictionary<string, string> headers) : this(url, postData) { }

        public bool isDone { get { return m_Task.IsCompleted; } }
        /// <summary>
        /// Only 0 or 1, whereas Unity reports the fraction downloaded so far.
        /// </summary>
        public float progress { get { return isDone ? 1 : 0; } }
        public override bool keepWaiting { get { return !isDone; } }
        public string error { get { return isDone ? m_Task.Result.Item2 : null; } }
        public byte[] bytes { get { return isDone ? m_Task.Result.Item1 : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
        /// <summary>
        /// A new blank 64 by 64 texture, not the downloaded image that Unity decodes.
        /// </summary>
        public Texture2D texture { get { return new Texture2D(64, 64); } }
        /// <summary>
        /// Null here, whereas Unity loads an asset bundle from the downloaded data.
        /// </summary>
        public AssetBundle assetBundle { get { return null; } }
        public void Dispose() { }
    }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        internal byte[] m_Data = new byte[0];
        public byte[] data { get { return m_Data; } }
        public string text { get { return Encoding.UTF8.GetString(m_Data); } }
        public bool isDone { get; internal set; }
        public void Dispose() { }
    }

    public class DownloadHandlerBuffer : DownloadHandler { }

    public class UploadHandler : IDisposable
    {
        internal byte[] m_Data;
        public byte[] data { get { return m_Data; } }
        public void Dispose() { }
    }

    public class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { m_Data = data; }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequest m_Request;
        public UnityWebRequest webRequest { get { return m_Request; } }
        public override bool isDone { get { return m_Request.isDone; } }
    }

    public class UnityWebRequest : IDisposable
    {
        Task<Tuple<byte[], string, long>> m_Task;
        public string url { get; set; }
        public string method { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        /// <summary>
        /// Stored but never read, so HTTP requests use the 20-second HttpClient timeout instead.
        /// </summary>
        public int timeout { get; set; }

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, "GET") { downloadHandler = new DownloadHandlerBuffer() };
        }

        public static UnityWebRequest Post(string uri, string postData)
        {
            return new UnityWebRequest(uri, "POST") { downloadHandler = new DownloadHandlerBuffer(), uploadHandler = new UploadHandlerRaw(Encoding.UTF8.GetBytes(postData ?? "")) };
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (m_Task == null) m_Task = Http.Send(url, method, uploadHandler == null ? null : uploadHandler.data);
            return new UnityWebRequestAsyncOperation { m_Request = this };
        }

        public AsyncOperation Send() { return SendWebRequest(); }

        public bool isDone
        {
            get
            {
                if (m_Task == null || !m_Task.IsCompleted) return false;
                if (downloadHandler != null && !downloadHandler.isDone)
                {
                    downloadHandler.m_Data = m_Task.Result.Item1;
                    downloadHandler.isDone = true;
                }
                return true;
            }
        }

        public string error { get { return isDone ? m_Task.Result.Item2 : null; } }
        public long responseCode { get { return isDone ? m_Task.Result.Item3 : 0; } }
        public bool isNetworkError { get { return isDone && m_Task.Result.Item3 == 0; } }
        public bool isHttpError { get { return isDone && m_Task.Result.Item3 >= 400; } }
        public float downloadProgress { get { return isDone ? 1 : 0; } }
        /// <summary>
        /// Ignored, whereas Unity adds the header to the request.
        /// </summary>
        public void SetRequestHeader(string name, string value) { }
        public void Dispose() { }
    }
}
