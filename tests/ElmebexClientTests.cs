using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Elmebex.Models;
using Flurl.Http.Testing;
using Xunit;

namespace Tests
{
    /// <summary>
    /// IClassFixture makes xUnit create the fixture once and pass it to this constructor for each
    /// test. Tests in one class do not run in parallel, so the shared server sees one test at a
    /// time.
    /// </summary>
    public class ElmebexClientTests : IClassFixture<ElmebexServerFixture>
    {
        /// <summary>
        /// The id keeps its braces here; the stream address test expects them to be stripped.
        /// </summary>
        const string PtzCameraId = "{8a7b6c5d-4e3f-4a1b-8c9d-0e1f2a3b4c5d}";
        readonly ElmebexServerFixture _server;

        public ElmebexClientTests(ElmebexServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void ConnectAcceptsBasicAndDigestAndRefusesAWrongPasswordOrNoServer()
        {
            Assert.True(_server.Client(digest: false).Connect());
            Assert.True(_server.Client(digest: true).Connect());
            Assert.False(_server.Client(digest: false, password: "wrong").Connect());
            Assert.False(_server.Client(digest: true, password: "wrong").Connect());
            // The address names port 1 on loopback, where the test expects no listener. Connect
            // must then return false, not throw.
            Assert.False(new Elmebex.ElmebexClient(new UserCredentials { Url = "http://127.0.0.1:1/", Username = "u", Password = "p" }).Connect());
        }

        [Fact]
        public void GetListsTheCameras()
        {
            var cameras = _server.Client().Get<ElmebexCamera>().ToList();

            // Assert.Equal compares the sequences in order, so the server must list the cameras in
            // this order.
            Assert.Equal(new[] { "Entrance", "Car park", "Loading bay" }, cameras.Select(c => c.name));
            Assert.Equal(PtzCameraId, cameras.Single(c => c.isPtz).id);
        }

        [Fact]
        public void GetThumbnailReturnsAnImageForAKnownCameraAndNullOtherwise()
        {
            var client = _server.Client();

            var thumbnail = client.GetThumbnail(PtzCameraId, DateTime.Now.AddMinutes(-5));

            Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(thumbnail, 0, 2));
            // The id is one the test expects no camera to have; the client must return null, not
            // throw.
            Assert.Null(client.GetThumbnail("{00000000-0000-0000-0000-000000000000}"));
        }

        [Fact]
        public async Task GetStreamUrlBuildsLiveAndRangeAddressesTheServerAccepts()
        {
            var client = _server.Client(digest: false);
            var start = new DateTime(2026, 12, 1, 10, 0, 0);

            var live = client.GetStreamUrl(PtzCameraId);
            var range = client.GetStreamUrl(PtzCameraId, start, start.AddMinutes(1));

            // Checks that the braces are dropped from the id and that the live address goes under
            // /media/ with the webm extension.
            Assert.StartsWith("http://127.0.0.1:" + _server.Port + "/media/8a7b6c5d-4e3f-4a1b-8c9d-0e1f2a3b4c5d.webm?", live);
            Assert.Contains("rt=True", live);
            Assert.DoesNotContain("pos=", live);
            // The expected pos and endPos come from DateTimeOffset on a date of unspecified kind,
            // which reads it as local time, the same reading GetEpochTime makes.
            Assert.Contains("&pos=" + new DateTimeOffset(start).ToUnixTimeMilliseconds(), range);
            Assert.Contains("&endPos=" + new DateTimeOffset(start.AddMinutes(1)).ToUnixTimeMilliseconds(), range);
            using (var http = new HttpClient())
            {
                // The plain HttpClient sends no Authorization header, so both addresses must be
                // accepted on the credentials they carry in their own query.
                Assert.True((await http.GetAsync(live)).IsSuccessStatusCode);
                Assert.True((await http.GetAsync(range)).IsSuccessStatusCode);
            }
        }

        [Fact]
        public void SaveClipWritesMkvOfTheDurationAndIgnoresOtherExtensions()
        {
            var client = _server.Client();
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var mkv = Path.Combine(folder, "clip.mkv");
            var avi = Path.Combine(folder, "clip.avi");
            var start = DateTime.Now.AddHours(-1);
            // 10 seconds at ClipBytesPerSecond (1024) gives 10240 bytes expected.
            var expected = 10 * ElmebexServer.Server.ClipBytesPerSecond;

            // SaveClip is async void: wait for the file to reach its length.
            client.SaveClip(PtzCameraId, mkv, start, start.AddSeconds(10));
            client.SaveClip(PtzCameraId, avi, start, start.AddSeconds(10));
            // Polls up to 100 times, 100 ms apart (about 10 s). If the file never appears, the
            // FileInfo.Length below throws FileNotFoundException rather than failing the
            // assertion.
            for (var i = 0; i < 100 && !(File.Exists(mkv) && new FileInfo(mkv).Length == expected); i++)
            {
                Thread.Sleep(100);
            }

            Assert.Equal(expected, new FileInfo(mkv).Length);
            // The .avi request must leave no file behind.
            Assert.False(File.Exists(avi));

            // A UTC start names the same instant in any local time zone.
            var utcStart = DateTime.UtcNow.AddHours(-1);
            var previousZone = Environment.GetEnvironmentVariable("TZ");
            // On Unix, .NET reads the local zone from TZ. ClearCachedData drops the cached local
            // zone so the change takes effect, here and again when the variable is restored.
            Environment.SetEnvironmentVariable("TZ", "America/New_York");
            TimeZoneInfo.ClearCachedData();
            try
            {
                // HttpTest records the Flurl calls made in its scope and answers them itself, so
                // no request reaches the server. ShouldHaveCalled then checks the recorded query.
                using (var httpTest = new HttpTest())
                {
                    client.SaveClip(PtzCameraId, Path.Combine(folder, "utc.mkv"), utcStart, utcStart.AddSeconds(10));
                    // A UTC DateTime gives DateTimeOffset a zero offset, so the expected pos does
                    // not depend on TZ. If the client read the value as local time, New York's
                    // offset (5 hours in winter) would shift pos by 18,000,000 ms.
                    httpTest.ShouldHaveCalled("*/hls/*").WithQueryParamValue("pos", new DateTimeOffset(utcStart).ToUnixTimeMilliseconds());
                }
            }
            finally
            {
                // A previous value of null removes the variable again.
                Environment.SetEnvironmentVariable("TZ", previousZone);
                TimeZoneInfo.ClearCachedData();
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SetPtzMovesTheCameraThatGetPtzReads()
        {
            var client = _server.Client();
            // Only relative movement is checked, because other tests on the shared server may
            // already have moved this camera.
            var before = client.GetPtz(PtzCameraId);

            client.SetPtz(PtzCameraId, 0.1, -0.1, 0.1);
            var after = client.GetPtz(PtzCameraId);

            // The precision of 6 decimal places allows for the rounding in sums of 0.1, which
            // binary doubles do not hold exactly.
            Assert.Equal(before.x + 0.1, after.x, 6);
            Assert.Equal(before.y - 0.1, after.y, 6);
            Assert.Equal(before.z + 0.1, after.z, 6);

            // A culture that writes decimal commas still sends the server decimal points.
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE, 0.1 is written "0,1"; the test expects the value sent to the server to
            // still move x by exactly 0.1.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                client.SetPtz(PtzCameraId, 0.1, 0, 0);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // The expected value builds on after.x, which holds only because no other test moves
            // the camera between these calls.
            Assert.Equal(after.x + 0.1, client.GetPtz(PtzCameraId).x, 6);
        }
    }
}
