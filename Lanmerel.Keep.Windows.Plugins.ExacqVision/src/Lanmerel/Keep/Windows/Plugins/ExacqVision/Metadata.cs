/*
 * Camera metadata saved as JSON, naming the server the camera came from.
 */
namespace Lanmerel.Keep.Windows.Plugins.ExacqVision
{
    public class Metadata
    {
        public string Server { get; set; }
    }
}
