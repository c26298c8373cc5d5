/*
 * Converts the Elmebex client's camera models into the player contract's Camera objects, copying
 * each camera's id, name and PTZ flag unchanged, including the braces in the id.
 */
using System.Collections.Generic;
using System.Linq;
using Elmebex.Models;
using Lanmerel.Keep.Windows.Contracts.VideoPlayer;

namespace Lanmerel.Elmebex.VideoPlugin
{
    public static class Extensions
    {
        /// <summary>
        /// Maps the server's cameras to the contract's cameras.
        /// </summary>
        public static IEnumerable<Camera> GetCameras(this IEnumerable<ElmebexCamera> cameras)
        {
            // Select is deferred, so each enumeration of the result builds new Camera objects from
            // the source again.
            return cameras.Select(camera => new Camera
            {
                Id = camera.id,
                CommonName = camera.name,
                IsPTZ = camera.isPtz
            });
        }
    }
}
