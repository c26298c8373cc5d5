/*
 * Carries one camera's identity, name, PTZ flag and metadata between plugin and host.
 */
namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    public class Camera
    {
        public string Id { get; set; }
        public string CommonName { get; set; }
        public bool IsPTZ { get; set; }
        public string Metadata { get; set; }
    }
}
