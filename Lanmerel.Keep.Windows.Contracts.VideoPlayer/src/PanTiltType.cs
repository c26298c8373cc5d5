/*
 * Pan-tilt directions for PanTilt: Stop is zero, then values 1 to 8 run clockwise from top-left.
 */
namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    public enum PanTiltType
    {
        Stop = 0,
        LeftTop = 1,
        CenterTop = 2,
        RightTop = 3,
        RightCenter = 4,
        RightBottom = 5,
        CenterBottom = 6,
        LeftBottom = 7,
        LeftCenter = 8
    }
}
