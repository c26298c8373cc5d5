namespace Elmebex.Models
{
    /// <summary>
    /// A camera's pan (x), tilt (y) and zoom (z) position.
    /// </summary>
    [ApiDetails(GetPath = "/api/ptz")]
    public class PtzSettings
    {
        public double x { get; set; }
        public double y { get; set; }
        public double z { get; set; }
    }
}
