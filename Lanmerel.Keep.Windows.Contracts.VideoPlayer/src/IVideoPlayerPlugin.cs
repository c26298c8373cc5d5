using System;
using System.Threading.Tasks;

namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    /// <summary>
    /// Contract every video player plugin implements; disposing it releases the plugin's resources.
    /// </summary>
    public interface IVideoPlayerPlugin : IDisposable
    {
        string PluginName { get; }
        /// <summary>
        /// Tells the host which UI technology the object given to ShowVideoPlayer belongs to.
        /// </summary>
        PluginType PluginType { get; }

        Task<Camera[]> ImportCamerasAsync();

        /// <summary>
        /// Raised whenever user credentials
        /// have been validated which the host
        /// can then chose to save.
        /// </summary>
        event EventHandler<SaveUserCredentialsEventArgs> SaveUserCredentials;
        /// <summary>
        /// Takes credentials as a string, while SaveUserCredentials hands them out as an object.
        /// </summary>
        void SetUserCredentials(string userCredentials);
        /// <summary>
        /// The container is untyped so WinForms and WPF hosts can share this contract.
        /// </summary>
        void ShowVideoPlayer(object videoPlayerContainer);
        Task SetCameraAsync(Camera camera);

        void Live();
        void Playback(DateTime start, DateTime end);
        DateTime PlaybackPosition();
        void Seek(DateTime position);
        void Play();
        void Pause();
        /// <summary>
        /// Both speed calls return a double, the playback speed after the change.
        /// </summary>
        double Rewind();
        double Forward();

        /// <summary>
        /// Allow host to subscribe to VideoPlayer's MouseUp event.
        /// </summary>
        event EventHandler<VideoPlayerMouseUpEventArgs> VideoPlayerMouseUp;

        byte[] TakeSnapshot();

        /// <summary>
        /// Export video clip to file.
        /// </summary>
        /// <param name="fileName">Full path of file name</param>
        void ExportClip(string fileName);

        /// <summary>
        /// Perform pan tilt operation on PTZ cameras.
        /// </summary>
        void PanTilt(PanTiltType panTilt);

        /// <summary>
        /// Perform zoom operation on PTZ cameras.
        /// </summary>
        /// <param name="zoom">In, Out or Stop</param>
        void Zoom(ZoomType zoom);

        void Disconnect();
    }
}
