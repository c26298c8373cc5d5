/*
 * Reports through a plugin's PluginType property whether it targets WinForms or WPF.
 */
namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    public enum PluginType
    {
        WinForms = 0,
        WPF = 1
    }
}
