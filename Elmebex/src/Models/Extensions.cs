using System;
using System.ComponentModel;

namespace Elmebex.Models
{
    public static class Extensions
    {
        /// <summary>
        /// The camera id without its braces, as the server's addresses take it.
        /// </summary>
        public static string GetCameraId(this string cameraId)
        {
            return cameraId.Replace("{", string.Empty).Replace("}", string.Empty);
        }

        /// <summary>
        /// Milliseconds since the Unix epoch, reading an unspecified kind as local time; null stays
        /// null.
        /// </summary>
        public static long? GetEpochTime(this DateTime? date)
        {
            return date.HasValue ? new DateTimeOffset(date.Value).ToUnixTimeMilliseconds() : (long?)null;
        }

        /// <summary>
        /// The value's DescriptionAttribute text, else its name.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
