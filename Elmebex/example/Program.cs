/*
 * Example of the Elmebex client:
 *   ElmebexExample.exe SERVER PORT USERNAME PASSWORD basic|digest webm|mpjpeg
 * Connects, lists the cameras, prints a live and a playback stream address, saves a thumbnail and
 * a 10-second clip into the current folder, and moves the first PTZ camera.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Elmebex;
using Elmebex.Models;

namespace ElmebexExample
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Fewer than six arguments prints the usage and exits with 2; any arguments past the
            // sixth are ignored.
            if (args.Length < 6)
            {
                Console.Error.WriteLine("usage: ElmebexExample SERVER PORT USERNAME PASSWORD basic|digest webm|mpjpeg");
                return 2;
            }

            // The port must be an integer or int.Parse throws. Only the exact text "digest" turns
            // on Digest, so "basic" or anything else means Basic. The transport is matched to the
            // enum name without regard to case, and a name that is not one throws.
            var client = new ElmebexClient(new UserCredentials
            {
                Url = args[0],
                Port = int.Parse(args[1]),
                Username = args[2],
                Password = args[3],
                DigestAuth = args[4] == "digest",
                Transport = (Transports)Enum.Parse(typeof(Transports), args[5], true)
            });

            var connected = client.Connect();
            Console.WriteLine("Connect: " + connected);
            // A failed connection exits with 1 before any other call.
            if (!connected)
            {
                return 1;
            }

            var cameras = client.Get<ElmebexCamera>().ToList();
            foreach (var camera in cameras)
            {
                Console.WriteLine("Camera {0} {1}{2}", camera.id, camera.name, camera.isPtz ? " (PTZ)" : string.Empty);
            }

            // First throws if the server lists no camera. The playback range, thumbnail and clip
            // all use the same 10 seconds, starting one hour ago in local time.
            var first = cameras.First();
            var start = DateTime.Now.AddHours(-1);
            Console.WriteLine("Live: " + client.GetStreamUrl(first.id));
            Console.WriteLine("Playback: " + client.GetStreamUrl(first.id, start, start.AddSeconds(10)));

            var thumbnail = client.GetThumbnail(first.id, start);
            // WriteAllBytes throws if GetThumbnail gives null.
            File.WriteAllBytes("thumbnail.bmp", thumbnail);
            Console.WriteLine("Thumbnail: thumbnail.bmp, {0} bytes", thumbnail.Length);

            // SaveClip returns before the download ends, so wait until the file stops growing.
            var clip = Path.GetFullPath("clip.mkv");
            // Deleting first keeps a clip left from an earlier run from being taken as the
            // finished download; Delete does nothing when there is no file.
            File.Delete(clip);
            client.SaveClip(first.id, clip, start, start.AddSeconds(10));
            long length = -1;
            // The loop ends when two reads 200 ms apart give the same positive length, or after
            // 100 passes (about 20 s). For example, reads of 4096 then 10240 go on, and a further
            // 10240 stops it. While the file is absent, length stays -1, and the short-circuit
            // keeps FileInfo.Length from being read and throwing.
            for (var i = 0; i < 100 && (length <= 0 || length != new FileInfo(clip).Length); i++)
            {
                length = File.Exists(clip) ? new FileInfo(clip).Length : -1;
                Thread.Sleep(200);
            }
            Console.WriteLine("Clip: clip.mkv, {0} bytes", length);

            // With no PTZ camera, FirstOrDefault gives null and the PTZ step is skipped.
            var ptzCamera = cameras.FirstOrDefault(c => c.isPtz);
            if (ptzCamera != null)
            {
                client.SetPtz(ptzCamera.id, 0.1, 0.1, 0);
                var ptz = client.GetPtz(ptzCamera.id);
                Console.WriteLine("PTZ {0}: x={1} y={2} z={3}", ptzCamera.name, ptz.x, ptz.y, ptz.z);
            }
            return 0;
        }
    }
}
