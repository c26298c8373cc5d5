/*
 * Stand-in for CefSharp.Wpf's embedded Chromium browser, which NuGet does not serve here; a
 * renderer is not rebuilt. It holds only what VideoPlayerControl uses: setting Address loads that
 * address's text over HTTP (the error page's text where the server answers with an error) and
 * then raises FrameLoadEnd, and GetSourceAsync hands that text back. It draws a plain black area
 * where the video would be, so that, as the real browser, it is hit-tested and gets mouse events.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Media;

namespace CefSharp.Wpf
{
    public class ChromiumWebBrowser : Border, IDisposable
    {
        static readonly HttpClient Http = new HttpClient();
        string _address;

        internal Task<string> Source { get; private set; } = Task.FromResult(string.Empty);

        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        public ChromiumWebBrowser()
        {
            Background = Brushes.Black;
        }

        public string Address
        {
            get { return _address; }
            set
            {
                _address = value;
                Source = Load(value);
                Source.ContinueWith(loaded => FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs()));
            }
        }

        async Task<string> Load(string address)
        {
            try
            {
                using (var response = await Http.GetAsync(address).ConfigureAwait(false))
                {
                    return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                return "error: " + e.Message;
            }
        }

        public void Dispose()
        {
            FrameLoadEnd = null;
        }
    }
}

namespace CefSharp
{
    public class FrameLoadEndEventArgs : EventArgs
    {
    }

    public static class WebBrowserExtensions
    {
        /// <summary>
        /// The text of the page last loaded.
        /// </summary>
        public static Task<string> GetSourceAsync(this Wpf.ChromiumWebBrowser browser)
        {
            return browser.Source;
        }
    }
}
