/*
 * Event data for SaveUserCredentials, holding the validated credentials as an untyped object.
 */
using System;

namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    public class SaveUserCredentialsEventArgs : EventArgs
    {
        public object UserCredentials { get; set; }
    }
}
