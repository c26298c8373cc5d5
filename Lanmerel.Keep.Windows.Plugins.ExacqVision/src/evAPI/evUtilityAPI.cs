/*
 * Declares evCore.dll exports that allocate and release native buffers. Results are raw IntPtr
 * values the garbage collector doesn't track, so callers hold each pointer until a free call; the
 * secure free also takes the byte count.
 */
using System;
using System.Runtime.InteropServices;

namespace evAPI
{
    public static class evUtilityAPI
    {
        /* Function Prototypes */
        [DllImport("evCore.dll")]
        public static extern IntPtr evCoreEvAlloc(UIntPtr numBytes);

        [DllImport("evCore.dll")]
        public static extern IntPtr evCoreEvAllocSecure(UIntPtr numBytes);

        [DllImport("evCore.dll")]
        public static extern IntPtr evCoreEvMalloc(UIntPtr sizeBytes);

        [DllImport("evCore.dll")]
        public static extern int evCoreEvFree(IntPtr buffer);

        [DllImport("evCore.dll")]
        public static extern int evCoreEvFreeSecure(IntPtr buffer, UIntPtr size);
    }
}
