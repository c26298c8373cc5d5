using System.Collections.Generic;

namespace Elmebex.Models
{
    /// <summary>
    /// Login for one Elmebex server; RootObject is the JSON shape the plug-in saves and reads back.
    /// </summary>
    public class UserCredentials
    {
        public string Url { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
        public bool DigestAuth { get; set; }
        public Transports Transport { get; set; }

        public class RootObject
        {
            public List<UserCredentials> UserCredentials { get; set; } = new List<UserCredentials>();
        }
    }
}
