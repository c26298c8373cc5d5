namespace Elmebex.Models
{
    /// <summary>
    /// Stream formats; each name is the file extension of the stream address.
    /// </summary>
    public enum Transports
    {
        webm,
        mpjpeg
    }
}
