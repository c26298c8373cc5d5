using Lanmerel.Keep.Windows.Contracts.VideoPlayer;

namespace Standalone
{
    /// <summary>
    /// This class has no members yet.
    /// </summary>
    public class Plugin
    {

    }
}
