/*
 * Event data for VideoPlayerMouseUp, passing the host a Camera through SelectedCamera.
 */
using System;

namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    public class VideoPlayerMouseUpEventArgs : EventArgs
    {
        public Camera SelectedCamera { get; set; }
    }
}
