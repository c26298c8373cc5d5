/*
 * Talks to a video surveillance server over HTTP, turning the credentials' address, port and login
 * into requests. Every call builds on the same normalized base address, and each request
 * authenticates either with basic auth or with a digest header built from a freshly fetched nonce,
 * so no session state is kept between calls. Get finds the endpoint path from an ApiDetails
 * attribute on the requested type and blocks on Flurl's async calls through .Result. The
 * thumbnail, PTZ, stream-address and clip methods reuse that base address, Get and the digest
 * helpers, and Connect only probes the server without storing anything.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Flurl;
using Flurl.Http;
using log4net;
using Newtonsoft.Json;
using Elmebex.Models;
using System.Net.Http;
using System.IO;
using NullValueHandling = Flurl.NullValueHandling;

namespace Elmebex
{
    public class ElmebexClient
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public UserCredentials Login;
        private string BaseUrl
        {
            get
            {
                if(!Login.Url.StartsWith("http://") && !Login.Url.StartsWith("https://"))
                {
                    Login.Url = "http://" + Login.Url;
                }
                if(Login.Url.EndsWith("/"))
                {
                    Login.Url = Login.Url.Substring(0, Login.Url.Length - 1);
                }

                if (Login.Port != 0)
                {
                    return new UriBuilder(Login.Url) { Port = Login.Port }.Uri.ToString().TrimEnd('/');
                }

                return Login.Url;
            }
        }

        /// <summary>
        /// Rejects a null login or an empty address with ArgumentNullException; Login stays a
        /// public field, so it can be swapped after construction.
        /// </summary>
        public ElmebexClient(UserCredentials login)
        {
            log.Debug("Creating new elmebex client");

            if (login == null || string.IsNullOrEmpty(login.Url))
            {
                log.Error("API login information is not valid");
                throw new ArgumentNullException("Login cannot be null");
            }

            Login = login;
            log.Debug("Elmebex api url: [" + Login.Url + "]");
        }

        /// <summary>
        /// Every call fetches a new nonce through Get&lt;Nonce&gt;, which sends no credentials, and
        /// the header's uri is the bare method path, which must match the one hashed into the
        /// response.
        /// </summary>
        public string GenerateAuth(HttpMethod httpMethod, string method)
        {
            log.Debug("Generating authentication string for method [" + method + "]");

            var response = Get<Nonce>()?.FirstOrDefault();

            var auth = CalculateAuth(response, httpMethod, method);

            return "Digest username=\"" + Login.Username + "\", realm=\"" + response.reply.realm + "\", nonce=\"" + response.reply.nonce +
                "\", uri=\"" + method + "\", algorithm=MD5, response=\"" + auth + "\"";
        }

        /// <summary>
        /// Digest response without qop: HA1 is MD5 of lowercased username, realm and password, HA2
        /// is MD5 of the verb ("GET" for HttpMethod.Get) and path, and the result is MD5 of HA1,
        /// nonce and HA2. With no nonce it yields an empty string.
        /// </summary>
        private string CalculateAuth(Nonce response, HttpMethod httpMethod, string method)
        {
            if (response == null)
            {
                return string.Empty;
            }

            log.Debug("Calculate authentication");

            var ha1 = CalculateMd5Hash(Login.Username.ToLower() + ":" + response.reply.realm + ":" + Login.Password);
            var ha2 = CalculateMd5Hash(httpMethod.ToString() + ":" + method);

            return CalculateMd5Hash(ha1 + ":" + response.reply.nonce + ":" + ha2);
        }

        /// <summary>
        /// ASCII encoding turns any non-ASCII character into '?' before hashing; the output is
        /// always 32 lowercase hex characters.
        /// </summary>
        private string CalculateMd5Hash(string input)
        {
            log.Debug("Calculate MD5 hash");

            var inputBytes = Encoding.ASCII.GetBytes(input);
            byte[] hash;
            using (var md5 = System.Security.Cryptography.MD5.Create()) hash = md5.ComputeHash(inputBytes);
                        
            var sb = new StringBuilder();            
            foreach (var value in hash)
            {
                sb.Append(value.ToString("x2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Any failure while reading settings, including errors wrapped by the blocking .Result, is
        /// logged and reported as false rather than thrown.
        /// </summary>
        public bool Connect()
        {
            log.Debug("Connecting to [" + Login.Url + "]");

            try
            {
                Get<Setting>();
                return true;
            }
            catch(Exception e)
            {
                log.Error("Exception caught getting the settings from [" + Login.Url + "]", e);
                return false;
            }
        }

        /// <summary>
        /// An explicit url is used as given, but digest auth still signs the attribute's path. The
        /// response body is read as a JSON array of T.
        /// </summary>
        public IEnumerable<T> Get<T>(string url = "", Dictionary<string, string> parameters = null)
        {
            log.Debug("Getting [" + typeof(T).Name + "]...");

            var api = (ApiDetails)Attribute.GetCustomAttribute(typeof(T), typeof(ApiDetails));
            Url u = url;
            if(string.IsNullOrEmpty(url))
            {
                u = BaseUrl;
                // Flurl's Url.AppendPathSegment changes u in place, so the returned value need not
                // be kept.
                u.AppendPathSegment(api.GetPath);
            }
            
            var json = string.Empty;

            // The nonce request returns before parameters and credentials are added, because
            // digest auth needs a nonce before it can sign anything.
            if(typeof(T) == typeof(Nonce))
            {
                log.Debug("Get the nonce");
                var result = u.GetJsonAsync<T>().Result;
                return new List<T> { result };
            }

            if (parameters != null)
            {
                foreach (var p in parameters)
                {
                    u.QueryParams.Add(p.Key, p.Value);
                }
            }
            log.Debug(string.Format("Request URL [{0}]", u));

            if (Login.DigestAuth)
            {
                var auth = GenerateAuth(HttpMethod.Get, api.GetPath);

                json = u.WithHeader("Authorization", auth).GetStringAsync().Result;
            }
            else
            {
                json = u.WithBasicAuth(Login.Username, Login.Password).GetStringAsync().Result;
            }
                        
            // A reply field of null makes the method return null instead of an empty sequence.
            if (json.Contains("\"reply\":null"))
            {
                return null;
            }

            return JsonConvert.DeserializeObject<List<T>>(json);
        }

        /// <summary>
        /// Digest auth signs the literal path "/ec2/cameraThumbnail"; any failure in either branch
        /// is logged and yields null.
        /// </summary>
        public byte[] GetThumbnail(string cameraId, DateTime? date = null)
        {
            log.Debug("Getting thumbnail for [" + cameraId + "...]");
            var path = "/ec2/cameraThumbnail";
            
            var u = new Url(BaseUrl).AppendPathSegment(path);
            u.SetQueryParam("cameraId", cameraId.GetCameraId(), false, NullValueHandling.Remove);

            if (date.HasValue)
            {
                u.SetQueryParam("time", date.GetEpochTime(), NullValueHandling.Remove);
            }

            if (Login.DigestAuth)
            {
                try
                {
                    var auth = GenerateAuth(HttpMethod.Get, path);

                    return u.WithHeader("Authorization", auth).GetBytesAsync().Result;
                }
                catch(Exception e)
                {
                    log.Error("Exception caught getting thumbnail for camera [" + cameraId + "] using digest authentication", e);
                    return null;
                }
            }
            else
            {
                try
                {                    
                    return u.WithBasicAuth(Login.Username, Login.Password).GetBytesAsync().Result;
                }
                catch (Exception e)
                {
                    log.Error("Exception caught getting thumbnail for camera [" + cameraId + "] using basic authentication", e);
                    return null;
                }
            }
        }

        /// <summary>
        /// Being async void, callers cannot await the download or see its errors; download failures
        /// are only logged. Filenames ending other than ".ts" or ".mkv" return without any request.
        /// </summary>
        public async void SaveClip(string cameraId, string filename, DateTime start, DateTime end)
        {
            log.Debug("Saving clip for [" + cameraId + "...]");

            var extension = Path.GetExtension(filename);
            if (extension != ".ts" && extension != ".mkv")
            {
                return;
            }

            var u = new Url(BaseUrl).AppendPathSegment("/hls");
            // Braces are stripped from the camera id so the id forms a plain file name in the
            // path.
            u.AppendPathSegment(cameraId.GetCameraId() + extension);
            // start keeps its kind, so a UTC start is not read as local time.
            u.SetQueryParam("pos", ((DateTime?)start).GetEpochTime(), NullValueHandling.Remove);
            // Duration is truncated to whole seconds, so a 90.7-second span is sent as 90.
            u.SetQueryParam("duration", ((int)(end - start).TotalSeconds).ToString());
            u.SetQueryParam("auth", GetStreamAuth(), false, NullValueHandling.Remove);
            
            try
            {                
                await u.DownloadFileAsync(Path.GetDirectoryName(filename), Path.GetFileName(filename));                
            }
            catch (Exception e)
            {
                log.Error("Exception caught saving clip", e);                
            }
        }

        public PtzSettings GetPtz(string cameraId)
        {
            log.Debug("Getting ptz settings for [" + cameraId + "...]");

            // A null reply from Get makes FirstOrDefault throw, which the catch logs, so both a
            // failed request and an empty reply end in null.
            var parameters = new Dictionary<string, string> { { "cameraId", cameraId.GetCameraId() }, { "command", PtzCommands.GetDevicePositionPtzCommand.ToString() } };

            PtzSettings ptz = null;
            try
            {
                ptz = Get<PtzSettings>(parameters: parameters).FirstOrDefault();
            }
            catch(Exception e)
            {
                log.Error("Exception caught getting PTZ settings", e);
            }

            return ptz;
        }

        public void SetPtz(string cameraId, double xSpeed, double ySpeed, double zSpeed)
        {
            log.Debug("Setting ptz for [" + cameraId + "...]");

            // The speeds are sent as invariant-culture strings and the server's reply is discarded;
            // errors are only logged.
            var parameters = new Dictionary<string, string> { { "cameraId", cameraId.GetCameraId() }, { "command", PtzCommands.ContinuousMovePtzCommand.ToString() }, { "xSpeed", xSpeed.ToString(CultureInfo.InvariantCulture) }, { "ySpeed", ySpeed.ToString(CultureInfo.InvariantCulture) }, { "zSpeed", zSpeed.ToString(CultureInfo.InvariantCulture) } };
            try
            {
                Get<PtzSettings>(parameters: parameters);
            }
            catch(Exception e)
            {
                log.Error("Exception caught setting PTZ", e);
            }
        }

        /// <summary>
        /// Three shapes: with no start it requests a live stream (rt=true); with a start it seeks
        /// to pos; with both dates it also adds endPos, rt and sfd. The extension comes from
        /// Login.Transport, and the Url converts to its string form on return.
        /// </summary>
        public string GetStreamUrl(string cameraId, DateTime? startDate = null, DateTime? endDate = null)
        {
            log.Debug("Get video stream for camera [" + cameraId + "]...");
            
            var u = new Url(BaseUrl).AppendPathSegment("media");
            u.AppendPathSegment(cameraId.GetCameraId() + "." + Login.Transport.ToString());
            u.SetQueryParam("resolution", Resolution.r720p.GetDescription(), false, NullValueHandling.Remove);

            if (startDate.HasValue)
            {
                u.SetQueryParam("accurate_seek", true, NullValueHandling.Remove);
                u.SetQueryParam("pos", startDate.GetEpochTime(), NullValueHandling.Remove);

                if (endDate.HasValue)
                {
                    u.SetQueryParam("endPos", endDate.GetEpochTime(), NullValueHandling.Remove);
                    u.SetQueryParam("rt", true, NullValueHandling.Remove);
                    // Setting resolution again replaces the earlier value with the same one,
                    // leaving a single parameter.
                    u.SetQueryParam("resolution", Resolution.r720p.GetDescription(), false, NullValueHandling.Remove);
                    u.SetQueryParam("sfd", true, NullValueHandling.Remove);
                }
            } else
            {
                u.SetQueryParam("rt", true, NullValueHandling.Remove);
            }

            u.SetQueryParam("auth", GetStreamAuth(), false, NullValueHandling.Remove);

            log.Debug(string.Format("Camera stream url [{0}]", u));

            return u;
        }

        /// <summary>
        /// Builds the stream "auth" token as Base64 of "username:nonce:digest", where the digest is
        /// computed over an empty uri; without a nonce it returns an empty string.
        /// </summary>
        private string GetStreamAuth()
        {
            var response = Get<Nonce>().FirstOrDefault();
            if(response == null)
            {
                return string.Empty;
            }

            var auth = CalculateAuth(response, HttpMethod.Get, string.Empty);

            return Convert.ToBase64String(Encoding.UTF8.GetBytes(Login.Username + ":" + response.reply.nonce + ":" + auth));
        }
    }
}
