/*
 * Enums and a struct that mirror values of the native evAPI library for use through interop. In
 * the access-control status and operator-error enums, values named as failures are negative and
 * those at zero or above are success or progress states. Only ActionSuccessful is declared in
 * EVAPI_Action, so other login results appear as undeclared numbers.
 */
using System.Runtime.InteropServices;

namespace evAPI
{
    public enum EVAPI_AccessControlDeviceStatus
    {
        BadMessageFormat = -13,
        CommandNotSupported = -12,
        InternalError = -11,
        OperatorError = -6,
        CommandFailed = -5,
        AuthenticationError = -4,
        ConnectionError = -3,
        Ok = 0,
        NotConnected = 1,
        Connecting = 2,
        ConnectionSuccessful = 3,
        Authenticating = 4,
        CommandRequest = 5,
    }

    public enum EVAPI_AccessControlOperatorError
    {
        PermissionError = -10,
        InvalidCommand = -9,
        CommandTimeout = -8,
        InvalidSession = -7,
        Other = -6,
        CommandOk = 0,
    }

    public enum EVAPI_AccessControlSensorActionFlags
    {
        /// <summary>
        /// Each value is a distinct bit from 0x0001 to 0x8000, so several fit in one 16-bit mask.
        /// </summary>
        None = 0x0001,
        Lock = 0x0002,
        Unlock = 0x0004,
        Arm = 0x0008,
        Disarm = 0x0010,
        Activate = 0x0020,
        Deactivate = 0x0040,
        EnableReader = 0x0080,
        DisableReader = 0x0100,
        CardPresented = 0x0200,
        InputSupervised = 0x0400,
        InputUnsupervised = 0x0800,
        InputNormal = 0x1000,
        ArmAway = 0x2000,
        ArmStay = 0x4000,
        ArmNoEntryDelay = 0x8000
    }

    public enum EVAPI_AccessControlSensorDirection
    {
        /// <summary>
        /// None is -1, outside the 0 to 2 range of real directions.
        /// </summary>
        None = -1,
        In = 0,
        Out = 1,
        InOut = 2
    }

    /// <summary>
    /// Result of EVAPI_Login; ActionSuccessful is EVAPI_LOGIN_ERROR_NONE.
    /// </summary>
    public enum EVAPI_Action
    {
        ActionSuccessful = 0,
    }

    public enum EVAPI_DayOfWeek
    {
        /// <summary>
        /// Numbered from Sunday at 0, in the same order as System.DayOfWeek.
        /// </summary>
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
    }

    /// <summary>
    /// Passed by value to the callbacks: the time of the data in seconds since 1970 and its
    /// millisecond part.
    /// </summary>
    public struct EVAPI_Payload
    {
        public long time;
        public ushort ms;
    }
}
