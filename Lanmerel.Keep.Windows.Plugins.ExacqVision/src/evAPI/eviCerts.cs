/*
 * Declares three evCore.dll functions that take a program name and a caller-supplied buffer with
 * its int length; progname marshals with DllImport's default Ansi character set.
 */
using System;
using System.Runtime.InteropServices;

namespace evAPI
{
    public static class eviCerts
    {
        /* Function Prototypes */
        [DllImport("evCore.dll")]
        public static extern int evCoreCreateCertPath(string progname, IntPtr buffer, int buflen);

        [DllImport("evCore.dll")]
        public static extern int evCoreCreateCertFile(string progname, IntPtr buffer, int buflen);

        [DllImport("evCore.dll")]
        public static extern int evCoreCreateXMLPath(string progname, IntPtr buffer, int buflen);
    }
}
