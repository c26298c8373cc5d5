using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Lanmerel.Keep.Windows.Contracts.VideoPlayer;

namespace Standalone
{
    /// <summary>
    /// Loads a video player plug-in the way the host does: MEF composes the IVideoPlayerPlugin
    /// exports of the assemblies in a folder.
    /// </summary>
    public class Plugin
    {
        [ImportMany(typeof(IVideoPlayerPlugin))]
        public IEnumerable<IVideoPlayerPlugin> Plugins { get; set; }

        /// <summary>
        /// The plug-in whose PluginName is given, else the first found. The container stays open for
        /// the life of the program, since disposing it would dispose the plug-in.
        /// </summary>
        public static IVideoPlayerPlugin Load(string folder, string pluginName)
        {
            var plugin = new Plugin();
            new CompositionContainer(new DirectoryCatalog(folder)).ComposeParts(plugin);
            return plugin.Plugins.FirstOrDefault(p => p.PluginName == pluginName) ?? plugin.Plugins.First();
        }
    }
}
