/*
 * MEF-exported video plug-in that the host drives through IVideoPlayerPlugin. The host must call
 * ShowVideoPlayer first to supply the Border container, then SetCameraAsync, then Live, Playback,
 * Pause, Seek and the other actions. The playback position is tracked as _startPos plus the time
 * elapsed on _stopWatch, which DisplayVideo starts. The camera and client are static, so all
 * instances share them. Credentials come either as JSON through SetUserCredentials or from the
 * login window, which also raises SaveUserCredentials so the host can store them. The container
 * shows either the browser control playing a stream URL or, while paused, a still Image.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using Lanmerel.Keep.Windows.Contracts.VideoPlayer;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.IO;
using System.Diagnostics;
using Lanmerel.Elmebex.VideoPlugin.Models;
using Elmebex;
using Elmebex.Models;
using Newtonsoft.Json;
using Application = System.Windows.Application;
using Image = System.Windows.Controls.Image;
using log4net;

namespace Lanmerel.Elmebex.VideoPlugin
{
    [Export(typeof(IVideoPlayerPlugin))]
    public class VideoPlayer : IVideoPlayerPluginV2, IDisposable
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Border supplied by the host. Its single child is swapped between the browser control and
        /// a paused still image.
        /// </summary>
        private Border _videoContainer;
        private VideoPlayerControl _player;
        /// <summary>
        /// Static, so every plug-in instance shares the selected camera. Most actions return early
        /// while it is null.
        /// </summary>
        private static Camera _camera;
        /// <summary>
        /// Timestamp at which the current recorded stream or still frame began. It stays null for
        /// live viewing started right after a camera change, and CurrentPositionUtc then returns
        /// the current time.
        /// </summary>
        private DateTime? _startPos;
        /// <summary>
        /// Restarted by every DisplayVideo call. Setting it to null makes CurrentPositionUtc return
        /// _startPos unchanged.
        /// </summary>
        private Stopwatch _stopWatch;
        /// <summary>
        /// End of the requested playback range. It is kept until the camera changes or another call
        /// supplies a new end, and ExportClip needs it.
        /// </summary>
        private DateTime? _endPos;
        /// <summary>
        /// Static and shared across instances. It is replaced by the login window or
        /// SetUserCredentials, and set to null by UpdateCredentials or empty credentials.
        /// </summary>
        private static ElmebexClient _client;
        /// <summary>
        /// Set by ConnectionError only when a playback position exists. While set, it blocks Pause,
        /// ExportClip, TakeSnapshot and any DisplayVideo call that passes a start time. A
        /// DisplayVideo call without a start, or a camera change, clears it.
        /// </summary>
        private bool _playbackError;
        /// <summary>
        /// True after Pause. Seek then fetches a new still instead of restarting the stream, and
        /// DisplayVideo clears it.
        /// </summary>
        private bool _paused;

        public string PluginName
        {
            get { return "Elmebex"; }
        }
        /// <summary>
        /// Get stream url of current camera
        /// </summary>
        public string Url
        {
            get { return _player.Url; }
        }
        /// <summary>
        /// Get current timestamp
        /// </summary> 
        public DateTime CurrentPositionUtc
        {
            // Three cases: no start position gives the current UTC time; a start with no
            // stopwatch gives the start itself; a start with a stopwatch gives start plus elapsed
            // time. Example: a start of 10:00:00 with 2500 ms elapsed gives 10:00:02.5.
            get
            {
                if (_startPos != null && _stopWatch == null)
                {
                    return _startPos.Value;
                }

                if (_startPos != null && _stopWatch != null)
                {
                    return _startPos.Value.AddMilliseconds(_stopWatch.ElapsedMilliseconds);
                }

                return DateTime.UtcNow;
            }
        }
        /// <summary>
        /// Plugin Type; ShowVideoPlayer takes a WPF Border
        /// </summary>
        public PluginType PluginType
        {
            get
            {
                return PluginType.WPF;
            }
        }


        /// <summary>
        /// Save username & password
        /// </summary>
        public event EventHandler<SaveUserCredentialsEventArgs> SaveUserCredentials;

        /// <summary>
        /// Mouse up event
        /// </summary>
        public event EventHandler<VideoPlayerMouseUpEventArgs> VideoPlayerMouseUp;

        /// <summary>
        /// disconnect from VMS server
        /// </summary>
        public void Disconnect()
        {
            // Closes the browser and clears the shared camera, so later guarded calls do nothing
            // until SetCameraAsync runs again.
            if (_camera == null) return;
            _player.Close();
            _camera = null;
        }

        /// <summary>
        /// Dispose of plugin
        /// </summary>
        public void Dispose()
        {
            // Unlike Disconnect, this keeps the shared camera and only closes the browser.
            if (_camera == null) return;
            _player.Close();
        }

        /// <summary>
        /// Export video clip
        /// </summary>
        /// <param name="fileName"></param>
        public void ExportClip(string fileName)
        {
            log.Debug($"Exporting clip [{fileName}]");
            // An export needs a camera, a start and an end position. The end exists only after
            // Playback or a Play that carried one. The start may have been moved by a Pause or
            // Seek, so the clip begins at that moved position.
            if (_playbackError)
                return;

            if (string.IsNullOrEmpty(fileName)) return;
            if (!ValidateClientConnection()) return;
            if (_camera == null || _startPos == null || _endPos == null)
                return;

            _client.SaveClip(_camera.Id, fileName, _startPos.GetValueOrDefault(), _endPos.GetValueOrDefault());
        }

        /// <summary>
        /// Fast forward +10 seconds
        /// </summary>
        /// <returns>Playback speed</returns>
        public double Forward()
        {
            log.Debug($"Forward camera [{_camera}] [{CurrentPositionUtc}]");
            var currentPosition = CurrentPositionUtc;
            // Jumps ahead only when the position is more than 10 seconds behind the current time;
            // otherwise it switches to live. Example: at 9:59:45 with the clock at 10:00:00, 15
            // seconds remain, so it seeks to 9:59:55. At 9:59:55 only 5 seconds remain, so it goes
            // live.
            if ((DateTime.UtcNow - currentPosition).TotalSeconds > 10)
            {
                Seek(currentPosition.AddSeconds(10));
            }
            else
            {
                DisplayVideo();
            }

            // Always reports normal speed, because forward is a jump, not a speed change.
            return 1;
        }

        /// <summary>
        /// Import cameras from VMS Server asynchronously
        /// </summary>
        /// <returns></returns>
        public Task<Camera[]> ImportCamerasAsync()
        {
            log.Debug("Importing cameras");
            // Runs on the thread pool. A failed connection can still open the login window,
            // because ValidateClientConnection marshals it onto the UI thread. A failed login
            // yields an empty array.
            return Task.Run(() =>
            {
                return !ValidateClientConnection() 
                    ? new Camera[0] 
                    : Extensions.GetCameras(_client.Get<ElmebexCamera>("", null)).ToArray();
            });
        }

        /// <summary>
        /// validate whether client is connected
        /// </summary>
        /// <returns></returns>
        bool ValidateClientConnection()
        {
            log.Debug("Validate client connection");
            // First tries the existing client. If that fails, it shows the login window
            // synchronously on the UI thread, then tries again with whatever client the login
            // left. A cancelled login leaves _client unchanged, so the second attempt reuses the
            // first client. With no client at all the result is false.
            if (_client != null && _client.Connect())
            {
                return true;
            }

            Application.Current.Dispatcher.Invoke(() =>
            {
                ElmebexLogin();
            });

            if (_client != null && _client.Connect())
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Raise login window to login to Elmebex server
        /// </summary>
        /// <returns></returns>
        public bool ElmebexLogin()
        {
            log.Debug("Display login window");
            var window = new LoginWindow();
            // When the operator confirms, the credentials are wrapped as a one-entry list, the
            // same JSON shape SetUserCredentials reads back. The host is asked to store them, and
            // the shared client is replaced. Cancelling returns false and leaves the client as it
            // was.
            if (window.ShowDialog() == true)
            {
                var credentials = new UserCredentials
                {
                    Username = window.Username,
                    Url = window.Server,
                    Port = window.Port,
                    Password = window.Password,
                    Transport = (Transports)Enum.Parse(typeof(Transports), window.Transport, true),
                    DigestAuth = window.DigestAuthentication
                };

                var login = new UserCredentials.RootObject
                {
                    UserCredentials = new System.Collections.Generic.List<UserCredentials>
                    {
                        credentials
                    }
                };

                SaveCredentials(login);

                _client = new ElmebexClient(credentials);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Play live video
        /// </summary>
        public void Live()
        {
            log.Debug($"Play live video for camera [{_camera}]");
            DisplayVideo();
        }

        /// <summary>
        /// Pan tilt PTZ functionality
        /// </summary>
        /// <param name="panTilt"></param>
        public void PanTilt(PanTiltType panTilt)
        {
            log.Debug($"Pan tilt [{panTilt.ToString()}] for camera [{_camera}]");
            if (_client == null) return;
            if (_camera == null || _camera.IsPTZ == false) return;
            // Each direction sends a fixed velocity of 0.1 on the pan and tilt axes, with zoom
            // held at 0. Left and down are negative, right and up are positive. Stop sends all
            // zeros. Calls for non-PTZ cameras are ignored.
            switch (panTilt)
            {
                case PanTiltType.Stop:
                    _client.SetPtz(_camera.Id, 0, 0, 0);
                    break;
                case PanTiltType.LeftTop:
                    _client.SetPtz(_camera.Id, -0.1, 0.1, 0);
                    break;
                case PanTiltType.CenterTop:
                    _client.SetPtz(_camera.Id, 0, 0.1, 0);
                    break;
                case PanTiltType.RightTop:
                    _client.SetPtz(_camera.Id, 0.1, 0.1, 0);
                    break;
                case PanTiltType.RightCenter:
                    _client.SetPtz(_camera.Id, 0.1, 0, 0);
                    break;
                case PanTiltType.RightBottom:
                    _client.SetPtz(_camera.Id, 0.1, -0.1, 0);
                    break;
                case PanTiltType.CenterBottom:
                    _client.SetPtz(_camera.Id, 0, -0.1, 0);
                    break;
                case PanTiltType.LeftBottom:
                    _client.SetPtz(_camera.Id, -0.1, -0.1, 0);
                    break;
                case PanTiltType.LeftCenter:
                    _client.SetPtz(_camera.Id, -0.1, 0, 0);
                    break;
            }
        }

        /// <summary>
        /// Pause camera/timer
        /// </summary>
        public void Pause()
        {
            log.Debug($"Pause camera [{_camera}]");
            // if no current camera, dont attempt to play anything
            if (_playbackError) return;
            if (_camera == null || _client == null) return;
            // The paused flag is set before the thumbnail fetch, so Seek treats the player as
            // paused even when no still image could be shown.
            _paused = true;

            // The stopwatch is stopped, the current position is stored as the new start and the
            // stopwatch is cleared, so the position holds still while paused. When Seek calls this
            // with the stopwatch cleared, the stored position is exactly the seek target.
            _stopWatch?.Stop();
            _startPos = CurrentPositionUtc;
            _stopWatch = null;

            var thumbnail = _client.GetThumbnail(_camera.Id, _startPos);
            // With no thumbnail, the container keeps its current child.
            if (thumbnail == null || thumbnail.Length == 0) return;
            var bitmap = new BitmapImage();
            using (var stream = new MemoryStream(thumbnail))
            {
                stream.Position = 0;
                bitmap.BeginInit();
                bitmap.CreateOptions = BitmapCreateOptions.PreservePixelFormat;
                // OnLoad decodes the whole image during EndInit, so the MemoryStream can be
                // disposed when the using block ends.
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.UriSource = null;
                bitmap.StreamSource = stream;
                bitmap.EndInit();
            }

            // Freezing makes the bitmap read-only, so it can be used from whichever thread set the
            // container's child.
            bitmap.Freeze();
            var uiElement = new Image();
            uiElement.Source = bitmap;
            // Replaces the browser with the still image in the container. The browser control
            // itself is not closed and is put back by DisplayVideo.
            _videoContainer.Child = uiElement;
        }
        /// <summary>
        /// Play video
        /// </summary>
        public void Play()
        {
            log.Debug($"Play camera [{_camera}] timestamp [{CurrentPositionUtc}]");
            // With no position yet, this plays live. Otherwise playback resumes from the current
            // position through the saved end time.
            if (_startPos == null)
            {
                DisplayVideo();
            }
            else
            {
                // use start and end time from pause position
                DisplayVideo(CurrentPositionUtc, _endPos);
            }
        }

        /// <summary>
        /// Playback video in order to support playback button
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        public void Playback(DateTime start, DateTime end)
        {
            log.Debug($"Play camera [{_camera}] start time [{start}] end time [{end}]");
            DisplayVideo(start, end);
        }

        /// <summary>
        /// Get current timestamp
        /// </summary>
        /// <returns></returns>
        public DateTime PlaybackPosition()
        {
            log.Debug($"Playback position [{_camera}] [{CurrentPositionUtc}]");
            return CurrentPositionUtc;
        }

        /// <summary>
        /// Fast rewind -10 seconds
        /// </summary>
        /// <returns>Playback speed</returns>
        public double Rewind()
        {
            log.Debug($"Rewind [{_camera}] [{CurrentPositionUtc}]");
            // No lower bound is applied. The result always goes through Seek, so a paused player
            // shows a new still instead of playing.
            Seek(CurrentPositionUtc.AddSeconds(-10));
            return 1;
        }
        
        /// <summary>
        /// Set video player to the specified time
        /// </summary>
        /// <param name="position"></param>
        public void Seek(DateTime position)
        {
            log.Debug($"Seek [{_camera}] [{position}]");
            // While paused, the target becomes the new start and the stopwatch is cleared, so
            // Pause fetches the still for exactly that time and the player stays paused. Otherwise
            // the stream restarts at the target with no end requested, while _endPos keeps its
            // earlier value.
            if (_paused)
            {
                _startPos = position;
                _stopWatch = null;
                Pause();
            }
            else
            {
                DisplayVideo(position);
            }
        }

        /// <summary>
        /// Set current camera
        /// </summary>
        /// <param name="camera"></param>
        public Task SetCameraAsync(Camera camera)
        {
            log.Debug($"Set camera [{_camera}]");
            // Position state and the playback error are cleared synchronously, before the returned
            // task runs. The camera itself is assigned on the thread pool, and a failed connection
            // is only logged.
            _playbackError = false;
            _stopWatch = null;
            _startPos = null;
            _endPos = null;
            return Task.Run(() =>
            {
                _camera = camera;
                if (!ValidateClientConnection())
                {
                    log.Debug("VMS connection failed");
                }
            });
        }


        /// <summary>
        /// Set user servername, username & password of Elmebex server
        /// </summary>
        /// <param name="userCredentials"></param>
        public void SetUserCredentials(string userCredentials)
        {
            log.Debug("Set user credentials");
            // Expects the JSON written through SaveUserCredentials and uses only the first entry.
            // A parsed object with no entries changes nothing. An empty string clears both the
            // client and the camera.
            if (!string.IsNullOrEmpty(userCredentials))
            {
                var login = JsonConvert.DeserializeObject<UserCredentials.RootObject>(userCredentials);
                if (login != null)
                {
                    if (login.UserCredentials.Any())
                    {
                        _client = new ElmebexClient(login.UserCredentials.FirstOrDefault());
                        return;
                    }
                }
            }
            else
            {
                _client = null;
                _camera = null;
            }
        }

        /// <summary>
        /// Save server name, username & password of Elmebex server
        /// </summary>
        /// <param name="login"></param>
        void SaveCredentials(UserCredentials.RootObject login)
        {
            log.Debug("Save credentials");
            // The event carries the object itself; storing or serialising it is left to the host.
            if (login == null)
                return;

            SaveUserCredentials?.Invoke(this, new SaveUserCredentialsEventArgs
            {
                UserCredentials = login
            });
        }

        /// <summary>
        /// Display the video player user control into the video player container
        /// </summary>
        /// <param name="videoPlayerContainer"></param>
        public void ShowVideoPlayer(object videoPlayerContainer)
        {
            log.Debug($"Show video player camera [{_camera}]");
            // Each call creates a new control and subscribes to it. This must happen before any
            // display call, because _player and _videoContainer are used without null checks.
            _player = new VideoPlayerControl();


            // The host container must be a Border; the cast throws otherwise.
            _videoContainer = (Border)videoPlayerContainer;
            _player.VideoMouseUp += PlayerMouseUp;
            _player.ConnectionError += ConnectionError;
        }

        void PlayerMouseUp(object sender, MouseButtonEventArgs e)
        {
            log.Debug("Mouse up event received");
            // The control invokes this handler asynchronously on a thread-pool thread, so host
            // handlers for this event run off the UI thread.
            VideoPlayerMouseUp?.Invoke(this, new VideoPlayerMouseUpEventArgs
            {
                SelectedCamera = _camera
            });
        }

        void ConnectionError(object sender, ConnectionErrorEventArgs e)
        {
            log.Debug("Connection error while playing the video");
            // This runs on a task continuation thread after a page load. Clearing the stopwatch
            // first makes CurrentPositionUtc return _startPos, so the position stays at the last
            // start or pause point. The error flag is set only for recorded playback, never for
            // live video started with no position.
            _stopWatch = null;
            if (_startPos != null)
            {
                _startPos = CurrentPositionUtc;
                _playbackError = true;
            }
            MessageBox.Show("Video stream is unavailable.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

		
		/// <summary>
        /// Display video onto player
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        void DisplayVideo(DateTime? start = null, DateTime? end = null)
        {
            log.Debug($"Display video [{_camera}] [{start}] [{end}]");
            // After a playback error, requests with a start time are ignored. Only a live request,
            // with no start, clears the flag.
            if (_playbackError && start != null)
                return;
            if (_camera == null || _client == null)
            {
                log.Debug("Camera or client is null");
                return;
            }


            _playbackError = false;
            // Start and end are stored only when given, so a call without an end keeps the
            // previous _endPos.
            if (start != null)
            {
                _startPos = start.Value;
            }

            if (end != null)
            {
                _endPos = end;
            }

            _paused = false;
            // The client receives the raw start and end values, including nulls, to build the
            // stream URL that the browser control loads.
            _player.SetCameraUrl(_client.GetStreamUrl(_camera.Id, start, end));

            // Puts the browser back in place of any paused still image. UpdateLayout applies the
            // swap immediately.
            _videoContainer.Child = _player;
            _videoContainer.UpdateLayout();
            // The stopwatch starts from zero here, so CurrentPositionUtc becomes _startPos plus
            // the time since this call.
            _stopWatch = Stopwatch.StartNew();
        }

        /// <summary>
        /// Take snapshot
        /// </summary>
        /// <returns></returns>
        public byte[] TakeSnapshot()
        {
            log.Debug($"Take snapshot [{_camera}]");
            if (_playbackError)
                return null;
            
            if (_camera == null || _client == null)
            {
                return null;
            }

            // The frame is taken at the computed position. During live viewing with no start
            // position, this is the current time.
            return _client.GetThumbnail(_camera.Id, CurrentPositionUtc);
        }

        /// <summary>
        /// Zoom plugin
        /// </summary>
        /// <param name="zoom"></param>
        public void Zoom(ZoomType zoom)
        {
            if (_client == null) return;
            if (_camera == null || _camera.IsPTZ == false) return;
            // Zoom uses the third velocity component at plus or minus 0.1, with pan and tilt held
            // at 0.
            switch (zoom)
            {
                case ZoomType.Stop:
                    _client.SetPtz(_camera.Id, 0, 0, 0);
                    break;
                case ZoomType.In:
                    _client.SetPtz(_camera.Id, 0, 0, 0.1);
                    break;
                case ZoomType.Out:
                    _client.SetPtz(_camera.Id, 0, 0, -0.1);
                    break;
            }
        }
        /// <summary>
        /// Update user credentials and Camera list
        /// </summary>
        /// <returns></returns>
        public Task<Camera[]> UpdateCredentials()
        {
            log.Debug("Update credentials");
            // Clearing the client makes ValidateClientConnection fail its first attempt, which
            // forces the login window before the camera list is imported again.
            _client = null;
            return ImportCamerasAsync();
        }
    }
}
