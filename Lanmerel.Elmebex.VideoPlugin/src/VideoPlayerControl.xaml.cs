/*
 * WPF control that plays a stream by pointing an embedded Chromium browser at its URL. Every new
 * URL replaces the browser with a fresh instance and new handlers. After each frame finishes
 * loading, the page source is checked for error words, and ConnectionError is raised if any are
 * found. Mouse-up events are forwarded asynchronously to each VideoMouseUp subscriber.
 */
using CefSharp;
using CefSharp.Wpf;
using Lanmerel.Elmebex.VideoPlugin.Models;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Lanmerel.Elmebex.VideoPlugin
{
	public partial class VideoPlayerControl
	{
		public string Url { get; set; }

		public event EventHandler<MouseButtonEventArgs> VideoMouseUp;
		public event EventHandler<ConnectionErrorEventArgs> ConnectionError;

		public VideoPlayerControl()
		{
			InitializeComponent();
		}

		public void Close()
		{
			browser.Dispose();
		}
    
		public void SetCameraUrl(string url)
		{
			// The old browser is disposed and a new one created for each URL. Handlers are
			// attached to each new instance, because the old instance's subscriptions go with it.
			browser.Dispose();
			grid.Children.Clear();
			browser = new ChromiumWebBrowser();
			browser.PreviewMouseUp += browserMouseUp;
			browser.FrameLoadEnd += Browser_FrameLoadEnd;
			grid.Children.Add(browser);
			// Url is set before Address so that an error raised during the load reports the new
			// URL.
			Url = url;
			browser.Address = Url;
		}

		private void browserMouseUp(object sender, MouseEventArgs e)
		{
			if (VideoMouseUp != null)
			{
				// Each subscriber is started separately on the thread pool with null event
				// arguments. EndAsyncEvent completes each call and discards its exception, so one
				// failing handler does not affect the others.
				foreach (var subscriber in VideoMouseUp.GetInvocationList())
				{
					((EventHandler<MouseButtonEventArgs>) subscriber)?.BeginInvoke(this, null, EndAsyncEvent, null);
				}
			}
		}

		private void EndAsyncEvent(IAsyncResult iar)
		{
			var ar = (System.Runtime.Remoting.Messaging.AsyncResult)iar;
			var invokedMethod = (EventHandler<MouseButtonEventArgs>)ar.AsyncDelegate;

			try
			{
				invokedMethod.EndInvoke(iar);
			}
			catch (Exception)
			{
				// Handle any exceptions that were caught while sending connection messages
				// to subscribers.  Since this was an asynchronous operation; the exception
				// will be occured on a different thread.

			}
		}

		private void Browser_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
		{
			browser.GetSourceAsync().ContinueWith(taskHtml =>
			{
				string html = taskHtml.Status == TaskStatus.RanToCompletion ? taskHtml.Result : null;
				// The source is read in a continuation off the UI thread. A failed read, empty text,
				// or a case-sensitive match of "error", "unsupported" or "not found" anywhere in the
				// page, counts as a failed stream.
				if (string.IsNullOrEmpty(html) ||
				    html.Contains("error") ||
				    html.Contains("unsupported") ||
				    html.Contains("not found"))
				{
					ConnectionError?.Invoke(this, new ConnectionErrorEventArgs
					{
						Url = Url,
						Error = html
					});
				}
			});
		}
	}
}
