using System;

namespace Lanmerel.Elmebex.VideoPlugin.Models
{
    /// <summary>
    /// Raised when a stream page reports an error: the stream address and the page's text.
    /// </summary>
    public class ConnectionErrorEventArgs : EventArgs
    {
        public string Url { get; set; }
        public string Error { get; set; }
    }
}
