/*
 * Example host: Standalone.exe PLUGIN_FOLDER [PLUGIN_NAME]
 * Loads the plug-in from its build folder, hands it the credentials saved earlier (beside this
 * program, as PLUGIN_NAME.credentials.json) and saves the ones it raises, then shows the player,
 * imports the cameras and plays the first one live.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Newtonsoft.Json;

namespace Standalone
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var plugin = Plugin.Load(args[0], args.Length > 1 ? args[1] : null);
            var credentials = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, plugin.PluginName + ".credentials.json");
            var border = new Border();
            var window = new Window { Title = plugin.PluginName, Width = 960, Height = 600, Content = border };
            var application = new Application();

            plugin.SaveUserCredentials += (sender, e) => File.WriteAllText(credentials, JsonConvert.SerializeObject(e.UserCredentials));
            plugin.SetUserCredentials(File.Exists(credentials) ? File.ReadAllText(credentials) : null);

            // The player goes in once the window is shown, since a plug-in may look for its window.
            window.Loaded += async (sender, e) =>
            {
                plugin.ShowVideoPlayer(border);
                var cameras = await plugin.ImportCamerasAsync();
                if (cameras == null || cameras.Length == 0)
                {
                    return;
                }
                await plugin.SetCameraAsync(cameras[0]);
                plugin.Live();
            };
            window.Closed += (sender, e) =>
            {
                plugin.Disconnect();
                plugin.Dispose();
            };
            application.Run(window);
        }
    }
}
