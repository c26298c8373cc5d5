/*
 * A saved login for one server, plus the root list that is serialized to JSON for the host to
 * store.
 */
using System.Collections.Generic;

namespace Lanmerel.Keep.Windows.Plugins.ExacqVision
{
    public class UserCredentials
    {
        public string Server { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public class RootObject
        {
            public List<UserCredentials> UserCredentials { get; set; } = new List<UserCredentials>();
        }
    }
}
