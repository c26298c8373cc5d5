using System.Linq;
using Elmebex.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The plug-in's windows need WPF, which does not run here; its camera import path does not.
    /// </summary>
    public class VideoPluginTests : IClassFixture<ElmebexServerFixture>
    {
        readonly ElmebexServerFixture _server;

        public VideoPluginTests(ElmebexServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void ImportedCamerasCarryTheServersIdNameAndPtzFlag()
        {
            var cameras = Lanmerel.Elmebex.VideoPlugin.Extensions.GetCameras(_server.Client().Get<ElmebexCamera>("", null)).ToArray();

            Assert.Equal(3, cameras.Length);
            Assert.Equal("{8a7b6c5d-4e3f-4a1b-8c9d-0e1f2a3b4c5d}", cameras[1].Id);
            Assert.Equal("Car park", cameras[1].CommonName);
            Assert.Equal(new[] { false, true, false }, cameras.Select(c => c.IsPTZ));
        }
    }
}
