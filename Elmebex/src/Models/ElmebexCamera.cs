/*
 * One camera in the server's camera list, which the plug-in maps to Camera.
 */
namespace Elmebex.Models
{
    [ApiDetails(GetPath = "/ec2/getCamerasEx")]
    public class ElmebexCamera
    {
        public string id { get; set; }
        public string name { get; set; }
        public bool isPtz { get; set; }
    }
}
