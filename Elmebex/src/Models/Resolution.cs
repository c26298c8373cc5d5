/*
 * A stream resolution; GetDescription returns its text "720p" instead of r720p.
 */
using System.ComponentModel;

namespace Elmebex.Models
{
    public enum Resolution
    {
        [Description("720p")]
        r720p
    }
}
