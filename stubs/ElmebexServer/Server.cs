/*
 * Stand-in for the Elmebex video server. The real server commands cameras and is not rebuilt
 * here: this is a plain HttpListener on 127.0.0.1 serving exactly the calls ElmebexClient makes.
 * It checks what it is sent (Basic credentials, or the MD5 Digest header built from a nonce it
 * issued, and the auth token of media and clip addresses), keeps each camera's PTZ position in
 * memory, and answers thumbnails, streams and clips with placeholder bytes, since no camera is
 * behind it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ElmebexServer
{
    public class Server : IDisposable
    {
        public const string Realm = "Elmebex";
        /// <summary>
        /// Clip bytes served for each second of a clip's duration.
        /// </summary>
        public const int ClipBytesPerSecond = 1024;
        static readonly string[] StreamExtensions = { "webm", "mpjpeg" };
        static readonly string[] ClipExtensions = { "mkv", "ts" };

        readonly HttpListener _listener = new HttpListener();
        readonly string _username;
        readonly string _password;
        readonly List<Camera> _cameras;
        readonly HashSet<string> _nonces = new HashSet<string>();

        public string Address { get; }

        public Server(int port, string username, string password, string camerasJson)
        {
            _username = username;
            _password = password;
            _cameras = JsonConvert.DeserializeObject<List<Camera>>(camerasJson);
            Address = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(Address);
            _listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = _listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    Task.Run(() => Handle(context));
                }
            });
        }

        public void Dispose()
        {
            _listener.Close();
        }

        void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                var path = request.Url.AbsolutePath;
                var query = request.QueryString;
                // Media and clip addresses carry their credentials in the auth token; the rest in
                // the Authorization header.
                var media = path.StartsWith("/media/") || path.StartsWith("/hls/");
                if (path == "/api/getNonce")
                {
                    Send(response, 200, "application/json", JsonConvert.SerializeObject(new { reply = new { realm = Realm, nonce = NewNonce() } }));
                }
                else if (media ? !ValidStreamToken(query["auth"]) : !Authorized(request))
                {
                    Send(response, 401, "text/html", "<html><body>error: unauthorized</body></html>");
                }
                else if (media)
                {
                    SendMedia(response, path, query["duration"]);
                }
                else if (path == "/ec2/getSettings")
                {
                    Send(response, 200, "application/json", JsonConvert.SerializeObject(new[] { new { name = "systemName", value = "Elmebex stand-in" } }));
                }
                else if (path == "/ec2/getCamerasEx")
                {
                    Send(response, 200, "application/json", JsonConvert.SerializeObject(_cameras));
                }
                else if (path == "/ec2/cameraThumbnail" && Find(query["cameraId"]) != null)
                {
                    Send(response, 200, "image/bmp", Bitmap(16, 9));
                }
                else if (path == "/api/ptz" && Find(query["cameraId"]) is Camera camera)
                {
                    Ptz(response, camera, query);
                }
                else
                {
                    Send(response, 404, "text/html", "<html><body>not found</body></html>");
                }
            }
            catch (Exception e)
            {
                Send(response, 500, "text/html", "<html><body>error: " + WebUtility.HtmlEncode(e.Message) + "</body></html>");
            }
        }

        void Ptz(HttpListenerResponse response, Camera camera, System.Collections.Specialized.NameValueCollection query)
        {
            lock (camera)
            {
                switch (query["command"])
                {
                    case "ContinuousMovePtzCommand":
                        camera.x += double.Parse(query["xSpeed"]);
                        camera.y += double.Parse(query["ySpeed"]);
                        camera.z += double.Parse(query["zSpeed"]);
                        break;
                    case "GetDevicePositionPtzCommand":
                        break;
                    default:
                        Send(response, 400, "text/html", "<html><body>error: unknown command</body></html>");
                        return;
                }
                Send(response, 200, "application/json", JsonConvert.SerializeObject(new[] { new { camera.x, camera.y, camera.z } }));
            }
        }

        /// <summary>
        /// /media/ID.EXT is a stream and /hls/ID.EXT?duration=S a clip of S seconds.
        /// </summary>
        void SendMedia(HttpListenerResponse response, string path, string duration)
        {
            var name = path.Substring(path.LastIndexOf('/') + 1);
            var dot = name.LastIndexOf('.');
            var extension = dot < 0 ? string.Empty : name.Substring(dot + 1);
            var clip = path.StartsWith("/hls/");
            if (dot < 0 || Find(name.Substring(0, dot)) == null)
            {
                Send(response, 404, "text/html", "<html><body>Camera not found</body></html>");
            }
            else if (!(clip ? ClipExtensions : StreamExtensions).Contains(extension))
            {
                Send(response, 415, "text/html", "<html><body>Format ." + WebUtility.HtmlEncode(extension) + " is unsupported</body></html>");
            }
            else
            {
                var length = clip ? int.Parse(duration) * ClipBytesPerSecond : 64 * 1024;
                Send(response, 200, "video/" + extension, Enumerable.Range(0, length).Select(i => (byte)i).ToArray());
            }
        }

        /// <summary>
        /// Basic credentials, or a Digest header whose response matches the one recomputed from the
        /// configured login, a nonce this server issued and the request's own path.
        /// </summary>
        bool Authorized(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"] ?? string.Empty;
            if (header.StartsWith("Basic "))
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))) == _username + ":" + _password;
            }
            if (!header.StartsWith("Digest "))
            {
                return false;
            }

            var fields = Regex.Matches(header.Substring(7), "(\\w+)=(?:\"([^\"]*)\"|([^,\\s]*))")
                .Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value);
            string username, realm, nonce, uri, digest;
            return fields.TryGetValue("username", out username) && string.Equals(username, _username, StringComparison.OrdinalIgnoreCase)
                && fields.TryGetValue("realm", out realm) && realm == Realm
                && fields.TryGetValue("nonce", out nonce) && Issued(nonce)
                && fields.TryGetValue("uri", out uri) && uri == request.Url.AbsolutePath
                && fields.TryGetValue("response", out digest) && digest == Digest(nonce, uri);
        }

        /// <summary>
        /// The token is Base64 of "username:nonce:digest", the digest taken over an empty uri.
        /// </summary>
        bool ValidStreamToken(string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                return false;
            }
            var parts = Encoding.UTF8.GetString(Convert.FromBase64String(token)).Split(':');
            return parts.Length == 3 && parts[0] == _username && Issued(parts[1]) && parts[2] == Digest(parts[1], string.Empty);
        }

        string Digest(string nonce, string uri)
        {
            var ha1 = Md5(_username.ToLower() + ":" + Realm + ":" + _password);
            return Md5(ha1 + ":" + nonce + ":" + Md5("GET:" + uri));
        }

        static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.ASCII.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        string NewNonce()
        {
            var nonce = Guid.NewGuid().ToString("N");
            lock (_nonces)
            {
                _nonces.Add(nonce);
            }
            return nonce;
        }

        bool Issued(string nonce)
        {
            lock (_nonces)
            {
                return _nonces.Contains(nonce);
            }
        }

        Camera Find(string cameraId)
        {
            return _cameras.FirstOrDefault(c => c.id.Trim('{', '}') == cameraId);
        }

        /// <summary>
        /// A blank grey 24-bit BMP, standing in for a frame the server would take from the camera.
        /// </summary>
        static byte[] Bitmap(int width, int height)
        {
            var stride = (width * 3 + 3) / 4 * 4;
            var bytes = new byte[54 + stride * height];
            Encoding.ASCII.GetBytes("BM").CopyTo(bytes, 0);
            BitConverter.GetBytes(bytes.Length).CopyTo(bytes, 2);
            BitConverter.GetBytes(54).CopyTo(bytes, 10);
            BitConverter.GetBytes(40).CopyTo(bytes, 14);
            BitConverter.GetBytes(width).CopyTo(bytes, 18);
            BitConverter.GetBytes(height).CopyTo(bytes, 22);
            BitConverter.GetBytes((short)1).CopyTo(bytes, 26);
            BitConverter.GetBytes((short)24).CopyTo(bytes, 28);
            BitConverter.GetBytes(stride * height).CopyTo(bytes, 34);
            for (var i = 54; i < bytes.Length; i++)
            {
                bytes[i] = 0x80;
            }
            return bytes;
        }

        static void Send(HttpListenerResponse response, int status, string contentType, string text)
        {
            Send(response, status, contentType, Encoding.UTF8.GetBytes(text));
        }

        static void Send(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        public class Camera
        {
            public string id { get; set; }
            public string name { get; set; }
            public bool isPtz { get; set; }
            [JsonIgnore] public double x;
            [JsonIgnore] public double y;
            [JsonIgnore] public double z;
        }
    }
}
