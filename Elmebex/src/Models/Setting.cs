/*
 * A name and value pair, which Get requests from /ec2/getSettings.
 */
namespace Elmebex.Models
{
    [ApiDetails(GetPath = "/ec2/getSettings")]
    public class Setting
    {
        public string name { get; set; }
        public string value { get; set; }
    }
}
