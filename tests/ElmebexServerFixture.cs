/*
 * Runs a test server with the cameras listed in cameras.json next to the test binaries, on a free
 * loopback port, and builds clients for it. The constructor picks the port and starts the server,
 * Client connects with the fixed username, and Dispose stops the server.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Elmebex;
using Elmebex.Models;

namespace Tests
{
    /// <summary>
    /// The Elmebex stand-in server on a free loopback port, with the cameras it ships.
    /// </summary>
    public class ElmebexServerFixture : IDisposable
    {
        public const string Username = "Operator";
        public const string Password = "s3cret";
        readonly ElmebexServer.Server _server;

        public int Port { get; }

        public ElmebexServerFixture()
        {
            // Binding port 0 lets the OS pick a free port, and stopping the probe frees it for the
            // server.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = new ElmebexServer.Server(Port, Username, Password, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cameras.json")));
            _server.Start();
        }

        /// <summary>
        /// Passing a different password or digest false lets a test try rejected or non-digest
        /// logins.
        /// </summary>
        public ElmebexClient Client(bool digest = true, string password = Password)
        {
            return new ElmebexClient(new UserCredentials { Url = "127.0.0.1", Port = Port, Username = Username, Password = password, DigestAuth = digest, Transport = Transports.webm });
        }

        public void Dispose()
        {
            _server.Dispose();
        }
    }
}
