/*
 * Lets a host application list cameras from a recording server and show live or recorded video
 * from them through the native evAPI library, drawing frames into a WPF Image placed inside the
 * Border the host supplies. SetUserCredentials has to come before ImportCamerasAsync,
 * SetCameraAsync and ExportClip, because those read the saved logins. ShowVideoPlayer and
 * SetCameraAsync set the handle, container, camera and resolution that the playback calls use. On
 * each tick a 10 ms DispatcherTimer calls EVAPI_Select and maps the stopwatch time, scaled by
 * PlaybackRate and shifted by OffsetSeconds, to the nearest frame time that Callback has appended
 * to Frames. It then selects that frame and paints it. Exports run on a second handle that shares
 * the same Callback and is told apart by its userdata value.
 */
using Lanmerel.Keep.Windows.Contracts.VideoPlayer;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Newtonsoft.Json;

namespace Lanmerel.Keep.Windows.Plugins.ExacqVision
{
    /// <summary>
    /// One instance keeps a single selected camera, frame list and rate, so Live, Playback, Seek
    /// and the PTZ calls all act on the camera last passed to SetCameraAsync.
    /// </summary>
    [Export(typeof(IVideoPlayerPlugin))]
    public class ExacqVisionPlugin : IVideoPlayerPlugin, IDisposable
    {
        public event EventHandler<SaveUserCredentialsEventArgs> SaveUserCredentials;
        public event EventHandler<VideoPlayerMouseUpEventArgs> VideoPlayerMouseUp;

        public string PluginName { get { return "exacqVision (Exacq)"; } }
        public PluginType PluginType { get { return PluginType.WPF; } }

        private const string UnableToConnectMessage = "Unable to connect to the remote server. Please check the server address, username and password.";

        /// <summary>
        /// Library handle for live view, playback and PTZ. It is created on first need by
        /// ImportCamerasAsync or ShowVideoPlayer and released in Dispose.
        /// </summary>
        private IntPtr EvAPIHandle;
        /// <summary>
        /// Kept in a field so the delegate handed to native code stays referenced and is not
        /// garbage collected while the library can still call it; both handles use it.
        /// </summary>
        private evAPI.EVAPI_CallbackExDelegate CallbackDelegate;
        /// <summary>
        /// Null until SetUserCredentials runs; every other reader expects it to be set.
        /// </summary>
        private UserCredentials.RootObject UserCredentialsList;
        private Camera Camera;
        /// <summary>
        /// Native resolution read in SetCameraAsync; GetFrame scales width and height by one ratio
        /// to fit the container.
        /// </summary>
        private int CameraWidth;
        private int CameraHeight;
        private Border VideoPlayerContainer;
        private Image Image;
        private Window VideoPlayerWindow;
        private ExportProgressDialog ExportProgressDialog;
        private DateTime StartDate;
        private DateTime EndDate;
        /// <summary>
        /// Playback range in whole Unix seconds, held as IntPtr because EVAPI_SearchCamera takes
        /// them by ref.
        /// </summary>
        private IntPtr StartEpoch;
        private IntPtr EndEpoch;
        /// <summary>
        /// Number of frames collected when a search reports completion; null after ResetPlayback
        /// until the next SearchComplete.
        /// </summary>
        private int? FrameCount = null;
        /// <summary>
        /// 1-based position in Frames of the selected frame; 0 means none is selected, and
        /// PlaybackPosition then returns StartDate.
        /// </summary>
        private int CurrentFrame = 0;
        private DispatcherTimer Timer = new DispatcherTimer() { Interval = TimeSpan.FromMilliseconds(10) };
        /// <summary>
        /// Its elapsed seconds times PlaybackRate, plus OffsetSeconds, give the playback time in
        /// seconds after StartDate.
        /// </summary>
        private Stopwatch PlaybackWatch = new Stopwatch();
        /// <summary>
        /// Seconds after StartEpoch of each non-export stored frame, in arrival order.
        /// </summary>
        private List<double> Frames = new List<double>();
        /// <summary>
        /// Speed multiplier kept between -16 and 16 by Rewind and Forward; negative values make the
        /// computed playback time run backwards.
        /// </summary>
        private double PlaybackRate = 1;
        /// <summary>
        /// Playback time banked whenever the stopwatch is reset, so that time continues from the
        /// same point.
        /// </summary>
        private double OffsetSeconds = 0;
        /// <summary>
        /// Set by Seek so that the Playback call it makes does not start the timer; Playback clears
        /// it again.
        /// </summary>
        private bool IsScrubbing = false;
        /// <summary>
        /// Consecutive ticks that picked the same frame; reaching 10 moves the offset on in
        /// TimerTick.
        /// </summary>
        private int DuplicateFrameCount = 0;
        /// <summary>
        /// Zero until the first ExportClip. Its value is also the callback userdata that marks
        /// export data.
        /// </summary>
        private IntPtr EvAPIExportHandle;
        /// <summary>
        /// Frame count returned by the last playback search; the watch does not start until more
        /// than a tenth of it has arrived.
        /// </summary>
        private int TotalFrames;
        /// <summary>
        /// Target path of the running export; cleared after the move so a later SearchComplete does
        /// not move the file again.
        /// </summary>
        private string FileName;

        /// <summary>
        /// Shows the login dialog, connects and logs in, and returns the server's cameras in a
        /// completed task. The task result is null if the dialog is cancelled or the login fails; a
        /// failed login also shows a message box.
        /// </summary>
        public Task<Camera[]> ImportCamerasAsync()
        {
            if (EvAPIHandle == IntPtr.Zero) EvAPIHandle = evAPI.Library.EVAPI_Init();

            var login = new Login();
            if (login.ShowDialog() == true)
            {
                evAPI.Library.EVAPI_Open(EvAPIHandle, login.ServerAddress, 22609);
                if (evAPI.Library.EVAPI_Login(EvAPIHandle, login.Username, login.Password) == evAPI.EVAPI_Action.ActionSuccessful)
                {
                    var cameraList = new List<Camera>();
                    // Cameras are read by position from 0 to count-1, and each position yields the
                    // id that later calls use.
                    var cameraCount = (int)evAPI.Library.EVAPI_NumCameras(EvAPIHandle);
                    for (var i = 0; i < cameraCount; i++)
                    {
                        var cameraId = evAPI.Library.EVAPI_GetCameraId(EvAPIHandle, (nuint)i);
                        var cameraName = new System.Text.StringBuilder(90);
                        // The buffer's capacity, 90, is passed as the length of the name buffer.
                        evAPI.Library.EVAPI_GetCameraName(EvAPIHandle, cameraId, cameraName, (nuint)cameraName.Capacity);
                        cameraList.Add(new Camera
                        {
                            Id = cameraId.ToString(),
                            CommonName = cameraName.ToString(),
                            IsPTZ = evAPI.Library.EVAPI_IsPTZEnabled(EvAPIHandle, cameraId) != 0,
                            Metadata = JsonConvert.SerializeObject(new Metadata { Server = login.ServerAddress })
                        });

                        // One login per server is stored; a later login with a different username
                        // or password replaces it.
                        if (!UserCredentialsList.UserCredentials.Any(x => x.Server == login.ServerAddress && x.Username == login.Username && x.Password == login.Password))
                        {
                            UserCredentialsList.UserCredentials.RemoveAll(x => x.Server == login.ServerAddress);
                            UserCredentialsList.UserCredentials.Add(new UserCredentials { Server = login.ServerAddress, Username = login.Username, Password = login.Password });
                            SaveUserCredentials?.Invoke(this, new SaveUserCredentialsEventArgs { UserCredentials = UserCredentialsList });
                        }
                    }
                    
                    return Task.FromResult(cameraList.ToArray());
                }

                MessageBox.Show(UnableToConnectMessage);
            }
            return Task.FromResult<Camera[]>(null);
        }

        /// <summary>
        /// Takes the JSON the host kept from SaveUserCredentials; null starts an empty list.
        /// </summary>
        public void SetUserCredentials(string userCredentials)
        {
            UserCredentialsList = userCredentials == null ? new UserCredentials.RootObject() : JsonConvert.DeserializeObject<UserCredentials.RootObject>(userCredentials);
        }

        /// <summary>
        /// Expects a Border. Its child is replaced by the frame Image, and its nearest Window
        /// ancestor later owns the export dialog.
        /// </summary>
        public void ShowVideoPlayer(object videoPlayerContainer)
        {
            if (EvAPIHandle == IntPtr.Zero) EvAPIHandle = evAPI.Library.EVAPI_Init();

            Image = new Image() { Stretch = System.Windows.Media.Stretch.Fill };
            // A click on the video reports the current camera to the host.
            Image.MouseUp += (sender, e) => { VideoPlayerMouseUp?.Invoke(this, new VideoPlayerMouseUpEventArgs { SelectedCamera = Camera }); };

            VideoPlayerContainer = (Border)videoPlayerContainer;
            VideoPlayerContainer.Child = Image;
            VideoPlayerWindow = Extensions.FindVisualParent<Window>(VideoPlayerContainer);

            CallbackDelegate = new evAPI.EVAPI_CallbackExDelegate(Callback);
            // The main handle is passed as its own userdata, which Callback compares with
            // EvAPIExportHandle.
            evAPI.Library.EVAPI_SetCallbackEx(EvAPIHandle, CallbackDelegate, EvAPIHandle);

            // Ticks do nothing until SetCameraAsync sets Camera.
            Timer.Tick += TimerTick;
            Timer.Start();
        }

        /// <summary>
        /// Shared native callback for both handles. It handles only stored video and search
        /// completion, ignores other parameter types and returns 0 every time.
        /// </summary>
        private int Callback(evAPI.EVAPI_ParamType param, IntPtr value, evAPI.EVAPI_Payload payload, uint length, IntPtr userdata)
        {
            switch (param)
            {
                case evAPI.EVAPI_ParamType.StoredVideo:
                    // Example: payload time 1000010 s, StartEpoch 1000000, 250 ms gives 10.25. Export
                    // frames only advance the progress bar.
                    if (userdata != EvAPIExportHandle) Frames.Add(payload.time - (long)StartEpoch + payload.ms / 1000.0);
                    if (userdata == EvAPIExportHandle && ExportProgressDialog != null)
                        ExportProgressDialog.ProgressBar.Value = ExportProgressDialog.ProgressBar.Value + 1;
                    break;
                case evAPI.EVAPI_ParamType.SearchComplete:
                    // Runs for both handles, so a finishing export also sets FrameCount.
                    FrameCount = Frames.Count();
                    // The export is written to the working directory and then moved to the chosen
                    // path, replacing a file already there; the dialog closes only if the export
                    // exists.
                    if (userdata == EvAPIExportHandle && FileName != null)
                        if (File.Exists(Directory.GetCurrentDirectory() + "\\" + Path.GetFileName(FileName)))
                        {
                            var destination = Path.GetDirectoryName(FileName) + "\\" + Path.GetFileName(FileName);
                            // Skipped when the chosen folder is the working directory, where
                            // deleting the destination would delete the export itself.
                            if (!string.Equals(Path.GetDirectoryName(FileName), Directory.GetCurrentDirectory(), StringComparison.OrdinalIgnoreCase))
                                File.Delete(destination);
                            File.Move(Directory.GetCurrentDirectory() + "\\" + Path.GetFileName(FileName), destination);
                            FileName = null;
                            ExportProgressDialog.Close();
                        }
                    break;
            }
            return 0;
        }

        private void TimerTick(object sender, EventArgs e)
        {
            if (Camera != null)
            {
                // Called on every tick before the frame logic, in live view as well as playback.
                evAPI.Library.EVAPI_Select(EvAPIHandle, 10);
                
                // Example: with TotalFrames 300, integer division gives 30, so the watch starts
                // once 31 frames have arrived.
                if (!PlaybackWatch.IsRunning && Frames.Count() > TotalFrames / 10) // Wait for a few frames before starting the playback timer
                    PlaybackWatch.Start();
                if (PlaybackWatch.IsRunning)
                {
                    // Example: 4 s elapsed at rate 2 with offset 10 gives 18 s after StartDate.
                    var currentTimeSeconds = PlaybackWatch.Elapsed.TotalSeconds * PlaybackRate + OffsetSeconds;
                    // Picks the frame time nearest the target, with ties going to the later
                    // element, then adds 1 to the first index of that value. Example: Frames [0,
                    // 0.5, 1.0] and time 0.7 give 0.5, index 1, frame 2.
                    var currentFrame = Frames.IndexOf(Frames.Aggregate((x, y) => Math.Abs(x - currentTimeSeconds) < Math.Abs(y - currentTimeSeconds) ? x : y)) + 1;
                    // Picking the same frame again counts as a possible stall, except at the last
                    // expected frame.
                    if (CurrentFrame == currentFrame && CurrentFrame != TotalFrames)
                    {
                        if (++DuplicateFrameCount >= 10)
                        {
                            // ElementAt(CurrentFrame) is the time of the next frame, so after a
                            // stall playback resumes from it, or from the last loaded frame while
                            // the next has not arrived.
                            OffsetSeconds = Frames.ElementAt(Math.Min(CurrentFrame, Frames.Count - 1));
                            // Resetting makes the clock run on from the new offset once the watch
                            // starts again.
                            PlaybackWatch.Reset();
                            DuplicateFrameCount = 0;
                        }
                    }
                    else DuplicateFrameCount = 0;
                    CurrentFrame = currentFrame;
                    // Selects the frame in the library before GetFrame draws it below.
                    evAPI.Library.EVAPI_SetFrame(EvAPIHandle, (nuint)CurrentFrame);
                }

                // The GDI bitmap is disposed here after its pixels are copied into the Image
                // source.
                using (var frame = GetFrame())
                    if (frame != null) Image.Source = frame.ToBitmapImage(); // Paint the current frame
            }
        }

        /// <summary>
        /// Logs the main handle in to the camera's server with the saved login, or asks for one
        /// when none is saved, then reads the camera resolution. Camera is set even when no login
        /// results.
        /// </summary>
        public Task SetCameraAsync(Camera camera)
        {
            var metadata = JsonConvert.DeserializeObject<Metadata>(camera.Metadata);
            // Matched on the server address stored in the camera metadata only.
            var userCredentialsEntry = UserCredentialsList.UserCredentials.SingleOrDefault(x => x.Server == metadata.Server);
            var usedLogin = false;
            Camera = camera;
            
            if (userCredentialsEntry == null)
            {
                var login = new Login();
                if (login.ShowDialog() == true)
                {
                    evAPI.Library.EVAPI_Open(EvAPIHandle, login.ServerAddress, 22609);
                    if (evAPI.Library.EVAPI_Login(EvAPIHandle, login.Username, login.Password) == evAPI.EVAPI_Action.ActionSuccessful)
                    {
                        // Marks the handle as already logged in so it is not opened a second time
                        // below.
                        usedLogin = true;
                        userCredentialsEntry = new UserCredentials { Server = login.ServerAddress, Username = login.Username, Password = login.Password };
                        UserCredentialsList.UserCredentials.Add(userCredentialsEntry);
                        SaveUserCredentials?.Invoke(this, new SaveUserCredentialsEventArgs { UserCredentials = UserCredentialsList });
                    }
                    else MessageBox.Show(UnableToConnectMessage);
                }
            }

            if (userCredentialsEntry != null)
            {
                if (!usedLogin)
                {
                    evAPI.Library.EVAPI_Open(EvAPIHandle, userCredentialsEntry.Server, 22609);
                    // A failed saved login only shows a message; the resolution is still
                    // requested.
                    if (evAPI.Library.EVAPI_Login(EvAPIHandle, userCredentialsEntry.Username, userCredentialsEntry.Password) != evAPI.EVAPI_Action.ActionSuccessful)
                        MessageBox.Show(UnableToConnectMessage);
                }
                // Camera.Id goes through uint.Parse here and in every library call, so it must be
                // a decimal unsigned number.
                evAPI.Library.EVAPI_GetCameraResolution(EvAPIHandle, uint.Parse(Camera.Id), out CameraWidth, out CameraHeight);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Clears playback state and streams the camera; TotalFrames keeps its last value.
        /// </summary>
        public void Live()
        {
            ResetPlayback();
            evAPI.Library.EVAPI_StreamCamera(EvAPIHandle, uint.Parse(Camera.Id));
            Play();
        }

        /// <summary>
        /// Starts a search for stored video between the two dates. Frames then arrive through
        /// Callback and are timed from StartEpoch.
        /// </summary>
        public void Playback(DateTime startDate, DateTime endDate)
        {
            ResetPlayback();
            StartDate = startDate;
            EndDate = endDate;
            // ToUniversalTime treats an unspecified kind as local time; the cast drops fractions,
            // so 90.9 s after the epoch becomes 90.
            StartEpoch = (IntPtr)StartDate.ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            EndEpoch = (IntPtr)EndDate.ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            var searchStart = StartEpoch - 1; // Trying to set EuEventRetrieval to the staring epoch gets a 0 frame count, subtracting 1 seems to fix it. Also using setplaymode later seems to fix it too but has latency.
            TotalFrames = evAPI.Library.EVAPI_SearchCamera(EvAPIHandle, uint.Parse(Camera.Id), ref searchStart, ref EndEpoch); // This initiates the search which returns the total frames. If total frames aren't enough it early outs the search loop.

            if (!IsScrubbing) Play(); // Play if it's not just scrubbing
            IsScrubbing = false;
        }

        /// <summary>
        /// Stops the current search and clears frame timing, so the next search starts with an
        /// empty Frames list and frame 0. PlaybackRate and TotalFrames are kept.
        /// </summary>
        public void ResetPlayback()
        {
            var zero = IntPtr.Zero;
            evAPI.Library.EVAPI_SearchCamera(EvAPIHandle, uint.Parse(Camera.Id), ref zero, ref zero); // Reset the search loop, might not be needed
            PlaybackWatch.Reset();
            CurrentFrame = 0;
            Frames.Clear();
            FrameCount = null;
            OffsetSeconds = 0;
        }

        public DateTime PlaybackPosition()
        {
            // Example: CurrentFrame 3 with Frames [0, 0.5, 1.2] returns StartDate plus 1.2 s;
            // frame 0 gives StartDate and the last expected frame gives EndDate.
            return CurrentFrame == 0 ? StartDate : CurrentFrame == TotalFrames ? EndDate : StartDate.AddSeconds(Frames.ElementAt(CurrentFrame - 1));
        }

        public void Seek(DateTime position)
        {
            // Truncated to whole seconds after StartDate; a position before StartDate gives a
            // negative value.
            var offsetSeconds = (int)position.Subtract(StartDate).TotalSeconds;
            if (Frames.Any(x => offsetSeconds < x)) // Seek to frame if it's within the limits
            {
                OffsetSeconds = offsetSeconds;
                PlaybackWatch.Reset();
                // Uses the same nearest-frame rule as TimerTick; the watch starts again from this
                // offset on a later tick.
                CurrentFrame = Frames.IndexOf(Frames.Aggregate((x, y) => Math.Abs(x - OffsetSeconds) < Math.Abs(y - OffsetSeconds) ? x : y)) + 1;
                evAPI.Library.EVAPI_SetFrame(EvAPIHandle, (nuint)CurrentFrame);
            }
            else // Seek to time
            {
                // Keeps Playback from calling Play, so a seek alone does not start a paused timer.
                IsScrubbing = true;
                // Searches again from the target to the same end. StartDate moves to the target,
                // so later offsets count from there.
                Playback(position, EndDate);
                evAPI.Library.EVAPI_Select(EvAPIHandle, 10);
                evAPI.Library.EVAPI_SetFrame(EvAPIHandle, (UIntPtr)1u); // This seems like it's required to get the frame, but not sure why. Changing this value has no effect
            }

            using (var frame = GetFrame())
                if (frame != null) Image.Source = frame.ToBitmapImage(); // Paint the current frame
        }

        /// <summary>
        /// Only resumes ticks; TimerTick restarts the stopwatch once enough frames are loaded.
        /// </summary>
        public void Play()
        {
            Timer.Start();
        }

        public void Pause()
        {
            // Stopping without a reset keeps the elapsed time, so Play resumes from the same
            // position.
            Timer.Stop();
            PlaybackWatch.Stop();
        }

        /// <summary>
        /// Steps the rate down the sequence 16, 8, 4, 2, 1, 0.5, 0.25, -0.25, -0.5, -1 … -16 and
        /// returns the new rate; at -16 it stays unchanged.
        /// </summary>
        public double Rewind()
        {
            if (PlaybackRate <= -16) return PlaybackRate;
            // Banks the elapsed position at the old rate before the rate changes.
            OffsetSeconds = PlaybackWatch.Elapsed.TotalSeconds * PlaybackRate + OffsetSeconds;
            PlaybackWatch.Reset();
            if (PlaybackRate < 0.5)
                PlaybackRate = PlaybackRate == 0.25 ? -0.25 : -Math.Abs(PlaybackRate * 2);
            else
                PlaybackRate /= 2;
            return PlaybackRate;
        }

        /// <summary>
        /// Reverse of Rewind: -16 goes to -8, and so on through -0.25 to 0.25, then doubles up to
        /// 16, where it stops.
        /// </summary>
        public double Forward()
        {
            if (PlaybackRate >= 16) return PlaybackRate;
            OffsetSeconds = PlaybackWatch.Elapsed.TotalSeconds * PlaybackRate + OffsetSeconds;
            PlaybackWatch.Reset();
            if (PlaybackRate > -0.5)
                PlaybackRate = PlaybackRate == -0.25 ? 0.25 : PlaybackRate * 2;
            else
                PlaybackRate = -Math.Abs(PlaybackRate / 2);
            return PlaybackRate;
        }

        public byte[] TakeSnapshot()
        {
            // GetFrame returns null when no frame is ready, and so does this.
            using (var frame = GetFrame())
                return frame?.ToBytes();
        }

        /// <summary>
        /// Draws the selected frame into a new 24-bit bitmap fitted inside the container at the
        /// camera's aspect ratio. The caller disposes the returned bitmap.
        /// </summary>
        private System.Drawing.Bitmap GetFrame()
        {
            // Example: a 1920x1080 camera in an 800x600 container gives min(0.4167, 0.5556), so
            // the frame is 800x450.
            var ratio = Math.Min(VideoPlayerContainer.ActualWidth / CameraWidth, VideoPlayerContainer.ActualHeight / CameraHeight);
            evAPI.dib_header_t header;
            var length = evAPI.Library.EVAPI_GetDibSizedEx(EvAPIHandle, uint.Parse(Camera.Id), IntPtr.Zero, (UIntPtr)0u, out header, 
                (int)(CameraWidth * ratio), (int)(CameraHeight * ratio)); // Get length for the frame
            if (length != 0 && header.width == 0) return null; // No bitmap handle available, early out
            var bitmap = new System.Drawing.Bitmap((int)(CameraWidth * ratio), (int)(CameraHeight * ratio), System.Drawing.Imaging.PixelFormat.Format24bppRgb); // Create bitmap to hold frame
            var bitmapData = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat); // Lock bits for the GetDIB to draw to it
            length = evAPI.Library.EVAPI_GetDibSizedEx(EvAPIHandle, uint.Parse(Camera.Id), bitmapData.Scan0, (nuint)length, out header, bitmap.Width, bitmap.Height); // Get frame
            bitmap.UnlockBits(bitmapData); // Unlock bits for the GetDIB to finish drawing
            if (length == 0) return bitmap; // Success
            // Any non-zero result from the drawing call counts as failure, and the bitmap is
            // released.
            bitmap.Dispose();
            return null;
        }

        /// <summary>
        /// Exports the current StartEpoch to EndEpoch range as AVI on a second handle logged in
        /// with the saved login, and shows a progress dialog. It does nothing if no login is saved.
        /// Callback moves the file to fileName when the search completes.
        /// </summary>
        public void ExportClip(string fileName)
        {
            var metadata = JsonConvert.DeserializeObject<Metadata>(Camera.Metadata);
            var userCredentialsEntry = UserCredentialsList.UserCredentials.SingleOrDefault(x => x.Server == metadata.Server);
            if (userCredentialsEntry != null)
            {
                FileName = fileName;
                var zero = IntPtr.Zero;
                var searchStart = StartEpoch - 1; // Trying to set EuEventRetrieval to the staring epoch gets a 0 frame count, subtracting 1 seems to fix it. Also using setplaymode later seems to fix it too but has latency.
                // The export handle is created once and registered with the shared callback, using
                // its own value as userdata.
                if (EvAPIExportHandle == IntPtr.Zero)
                {
                    EvAPIExportHandle = evAPI.Library.EVAPI_Init();
                    evAPI.Library.EVAPI_SetCallbackEx(EvAPIExportHandle, CallbackDelegate, EvAPIExportHandle);
                }
                // Opened and logged in for every export, since Disconnect closes the connection.
                evAPI.Library.EVAPI_Open(EvAPIExportHandle, userCredentialsEntry.Server, 22609);
                evAPI.Library.EVAPI_Login(EvAPIExportHandle, userCredentialsEntry.Username, userCredentialsEntry.Password);
                // Clears any previous search on the export handle before the export is set up.
                evAPI.Library.EVAPI_SearchCamera(EvAPIExportHandle, uint.Parse(Camera.Id), ref zero, ref zero);
                evAPI.Library.EVAPI_Export(EvAPIExportHandle, Path.GetFileName(fileName), (int)evAPI.evAPIExportExportType.Avi); // Must use a filename without any directories for on premises otherwise it fails
                var exportFrames = evAPI.Library.EVAPI_SearchCamera(EvAPIExportHandle, uint.Parse(Camera.Id), ref searchStart, ref EndEpoch); // This initiates the search which returns the total frames. If total frames aren't enough it early outs the search loop.

                // Pumps only the export handle; it stops when the dialog closes, which Callback
                // does once the file is moved.
                var exportTimer = new DispatcherTimer() { Interval = TimeSpan.FromMilliseconds(10) };
                exportTimer.Tick += (sender, e) => { evAPI.Library.EVAPI_Select(EvAPIExportHandle, 10); };
                exportTimer.Start();

                ExportProgressDialog = new ExportProgressDialog() { Owner = VideoPlayerWindow };
                ExportProgressDialog.Closed += (sender, e) => { exportTimer.Stop(); };
                // Each export frame seen by Callback adds one toward the total returned by the
                // search.
                ExportProgressDialog.ProgressBar.Maximum = exportFrames;
                ExportProgressDialog.Show();
            }
        }

        /// <summary>
        /// Sets pan speed 40, then drives pan and tilt: pan -1 left, 1 right; tilt 1 up, -1 down; 0
        /// stops. Directions that name one axis leave the other unset.
        /// </summary>
        public void PanTilt(PanTiltType panTilt)
        {
            evAPI.Library.EVAPI_PTZSetPanSpeed(EvAPIHandle, uint.Parse(Camera.Id), 40);
            switch (panTilt)
            {
                case PanTiltType.Stop:
                    evAPI.Library.EVAPI_PTZPan(EvAPIHandle, uint.Parse(Camera.Id), 0);
                    evAPI.Library.EVAPI_PTZTilt(EvAPIHandle, uint.Parse(Camera.Id), 0);
                    break;
                case PanTiltType.LeftTop:
                    evAPI.Library.EVAPI_PTZPan(EvAPIHandle, uint.Parse(Camera.Id), -1);
                    evAPI.Library.EVAPI_PTZTilt(EvAPIHandle, uint.Parse(Camera.Id), 1);
                    break;
                case PanTiltType.CenterTop:
                    evAPI.Library.EVAPI_PTZTilt(EvAPIHandle, uint.Parse(Camera.Id), 1);
                    break;
                case PanTiltType.RightTop:
                    evAPI.Library.EVAPI_PTZPan(EvAPIHandle, uint.Parse(Camera.Id), 1);
                    evAPI.Library.EVAPI_PTZTilt(EvAPIHandle, uint.Parse(Camera.Id), 1);
                    break;
                case PanTiltType.RightCenter:
                    evAPI.Library.EVAPI_PTZPan(EvAPIHandle, uint.Parse(Camera.Id), 1);
                    break;
                case PanTiltType.RightBottom:
                    evAPI.Library.EVAPI_PTZPan(EvAPIHandle, uint.Parse(Camera.Id), 1);
                    evAPI.Library.EVAPI_PTZTilt(EvAPIHandle, uint.Parse(Camera.Id), -1);
                    break;
                case PanTiltType.CenterBottom:
                    evAPI.Library.EVAPI_PTZTilt(EvAPIHandle, uint.Parse(Camera.Id), -1);
                    break;
                case PanTiltType.LeftBottom:
                    evAPI.Library.EVAPI_PTZPan(EvAPIHandle, uint.Parse(Camera.Id), -1);
                    evAPI.Library.EVAPI_PTZTilt(EvAPIHandle, uint.Parse(Camera.Id), -1);
                    break;
                case PanTiltType.LeftCenter:
                    evAPI.Library.EVAPI_PTZPan(EvAPIHandle, uint.Parse(Camera.Id), -1);
                    break;
            }
        }

        public void Zoom(ZoomType zoom) // In theory v1.0.6 of the exacqSDK has EVAPI_PTZ4d_t which allows a single function call for pan, tilt and zoom!
        {
            // Sets zoom speed 40; then 1 zooms in, -1 zooms out and 0 stops.
            evAPI.Library.EVAPI_PTZSetZoomSpeed(EvAPIHandle, uint.Parse(Camera.Id), 40);
            switch (zoom)
            {
                case ZoomType.Stop:
                    evAPI.Library.EVAPI_PTZZoom(EvAPIHandle, uint.Parse(Camera.Id), 0);
                    break;
                case ZoomType.In:
                    evAPI.Library.EVAPI_PTZZoom(EvAPIHandle, uint.Parse(Camera.Id), 1);
                    break;
                case ZoomType.Out:
                    evAPI.Library.EVAPI_PTZZoom(EvAPIHandle, uint.Parse(Camera.Id), -1);
                    break;
            }
        }

        /// <summary>
        /// Clears playback and closes both connections. The handle fields keep their values, and
        /// ExportClip opens the export handle again.
        /// </summary>
        public void Disconnect()
        {
            ResetPlayback();
            if(EvAPIExportHandle != IntPtr.Zero) evAPI.Library.EVAPI_Close(EvAPIExportHandle);
            evAPI.Library.EVAPI_Close(EvAPIHandle);
        }

        /// <summary>
        /// Stops the playback timer and releases both library handles.
        /// </summary>
        public void Dispose()
        {
            Timer.Stop();
            if (EvAPIExportHandle != IntPtr.Zero) evAPI.Library.EVAPI_Cleanup(EvAPIExportHandle);
            evAPI.Library.EVAPI_Cleanup(EvAPIHandle);
        }
    }

}
