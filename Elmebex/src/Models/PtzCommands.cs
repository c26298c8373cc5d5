namespace Elmebex.Models
{
    /// <summary>
    /// Sent by name as the command parameter of /api/ptz.
    /// </summary>
    public enum PtzCommands
    {
        ContinuousMovePtzCommand,
        GetDevicePositionPtzCommand
    }
}
