/*
 * Zoom commands for PTZ cameras, with Stop as the zero value.
 */
namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    public enum ZoomType
    {
        Stop = 0,
        In = 1,
        Out = 2
    }
}
