/*
 * Declares the managed entry points into the native evAPI.dll: a long run of extern methods bound
 * with DllImport, numeric constants used as sentinel ids, flags and sizes, and a few helpers that
 * turn native ANSI string pointers into managed strings. Most externs take an opaque IntPtr as
 * their first argument, which the managed side never reads. EVAPI_Init is the one public extern
 * that produces an IntPtr from no arguments. Data crosses the boundary in a few recurring shapes:
 * LPStr text converted to ANSI, StringBuilder buffers paired with a size, structs passed by ref,
 * and enumeration through a count followed by per-index getters. The private Wrap class holds the
 * externs that return raw string pointers, and the public helpers copy those into managed strings.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace evAPI
{
	/// <summary>
	/// Holds only static members, constants and nested classes, so nothing in it depends on
	/// instance state; it is not marked static, so an instance can be created but carries no data.
	/// </summary>
	public class Library
	{
    #region Constants
		/// <summary>
		/// A signed -1 sentinel; unlike most constants here it is int, so comparing it with a uint
		/// value needs a cast, and read as uint it becomes 4294967295.
		/// </summary>
		public const int EVAPI_INVALID_BIAS = -1;

    /// <summary>
    /// 2147483647 is int.MaxValue held in a uint, half the uint range; it converts to int without
    /// overflow, which the all-ones constants further down do not.
    /// </summary>
    public const uint EVAPI_INVALID_OFFSET_SECONDS = 2147483647;

    /// <summary>
    /// Declared int with value -1, the same type EVAPI_GetSocket returns and EVAPI_SetSocket takes,
    /// so it compares with those values directly without a cast.
    /// </summary>
    public const int EVAPI_INVALID_SOCKET = -1;

    /// <summary>
    /// 255 covers bits 0 to 7. Every EVAPI_LOGIN_ERROR_ value below fits in that range, while
    /// EVAPI_LOGIN_KERBEROS (256) is bit 8, outside it; so a combined value of 262 (256 + 6) ANDed
    /// with this mask yields 6, and ANDed with 256 yields 256.
    /// </summary>
    public const uint EVAPI_LOGIN_STATUS_MASK = 255;

    /// <summary>
    /// The first bit above EVAPI_LOGIN_STATUS_MASK, so it can sit in the same uint as any login
    /// error code without changing what the mask extracts.
    /// </summary>
    public const uint EVAPI_LOGIN_KERBEROS = 256;

    /// <summary>
    /// The EVAPI_LOGIN_ERROR_ values run 0 through 8 plus 255, all distinct and all within the
    /// 8-bit mask, so a switch over the masked value can cover each one separately.
    /// </summary>
    public const uint EVAPI_LOGIN_ERROR_NONE = 0;

    public const uint EVAPI_LOGIN_ERROR_SERVER_SIDE_LDAP_FAIL = 1;

    public const uint EVAPI_LOGIN_ERROR_SERVER_SIDE_LDAP_UNAUTHORIZED = 2;

    public const uint EVAPI_LOGIN_ERROR_SERVER_SIDE_KERBEROS_FAIL = 3;

    public const uint EVAPI_LOGIN_ERROR_NOT_ENTERPRISE_SYSTEM = 4;

    public const uint EVAPI_LOGIN_ERROR_INVALID_OR_MISSING_USER_ACCOUNTS_XML = 5;

    public const uint EVAPI_LOGIN_ERROR_INVALID_USER_OR_PASSWORD = 6;

    public const uint EVAPI_LOGIN_ERROR_SEND_REQUEST_FAILED = 7;

    public const uint EVAPI_LOGIN_ERROR_PASSWORD_CHANGE_REQUIRED = 8;

    /// <summary>
    /// Equal to EVAPI_LOGIN_STATUS_MASK itself, the largest value the mask can yield; 9 through 254
    /// have no constant here.
    /// </summary>
    public const uint EVAPI_LOGIN_ERROR_OTHER = 255;

    /// <summary>
    /// 4294967295 is uint.MaxValue, all 32 bits set, so no smaller id can equal it; cast unchecked
    /// to int it reads -1.
    /// </summary>
    public const uint EVAPI_EVENT_LINK_CREATE = 4294967295;

    /// <summary>
    /// Same value as EVAPI_EVENT_LINK_CREATE, so the number alone cannot tell the two apart; the
    /// parameter it is passed to decides which meaning applies.
    /// </summary>
    public const uint EVAPI_EVENT_LINK_ID_ANY = 4294967295;

    /// <summary>
    /// Zero, the same value as EVAPI_SERIAL_ID_CREATE, EVAPI_TARGET_RECORD and
    /// EVAPI_SERIAL_SEARCH_STRING; each constant only carries meaning at the parameter it is used
    /// for.
    /// </summary>
    public const uint EVAPI_DEVICE_ID_CREATE = 0;

    /// <summary>
    /// The two EVAPI_WPARAM_ values, 1 and 2, are distinct, so one uint can be tested against
    /// either with ==.
    /// </summary>
    public const uint EVAPI_WPARAM_SYSTEMTIME = 1;

    public const uint EVAPI_WPARAM_FRAME_INDEX = 2;

    public const uint EVAPI_TARGET_RECORD = 0;

    /// <summary>
    /// Declared uint while the EVAPI_PTZSet*Speed externs take int, so passing it needs a cast; 50
    /// converts without change.
    /// </summary>
    public const uint EVAPI_PTZ_DEFAULT_SPEED = 50;

    /// <summary>
    /// Declared uint, whereas StringBuilder capacities are int and most buffer sizes here are
    /// nuint, so it needs a cast before use as a capacity; 38 fits all of these types exactly.
    /// </summary>
    public const uint EVAPI_NULL_TERMINATED_LICENSE_SIZE = 38;

    public const uint EVAPI_SERIAL_SEARCH_STRING = 0;

    public const uint EVAPI_SERIAL_ID_CREATE = 0;
    
    #endregion Constants

    #region Pinvoke Methods

    /// <summary>
    /// Takes nothing and returns an IntPtr, the same type as the first parameter of the other
    /// externs; the managed code never dereferences it. With no EntryPoint given, every extern here
    /// binds to the evAPI.dll export whose name matches the method name exactly.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern IntPtr EVAPI_Init ();

    /// <summary>
    /// The delegate is marshalled to a native function pointer. The marshaller does not keep the
    /// delegate alive after this call returns, so the caller must hold a reference, for example in
    /// a field, for as long as native code may invoke it, or the garbage collector can reclaim it.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCallback (IntPtr handle, EVAPI_CallbackDelegate callback);

    /// <summary>
    /// The same keep-alive rule applies to this delegate. userdata is a raw IntPtr; if it stands
    /// for a managed object, that object needs its own GCHandle, because the pointer value alone
    /// does not keep the object reachable.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCallbackEx (IntPtr handle, EVAPI_CallbackExDelegate callback, IntPtr userdata);

    /// <summary>
    /// Both the flags argument and the result are uint; the declaration places no limit on which
    /// bits may be set.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_SetCoreFlags (System.IntPtr handle, uint flags);

    /// <summary>
    /// The enum is marshalled as its underlying integer, so the native side receives the numeric
    /// value of the EVAPI_ServerSetting member.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerInt (System.IntPtr handle, EVAPI_ServerSetting srvs);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetServerInt (System.IntPtr handle, EVAPI_ServerSetting srvs, int value);

    /// <summary>
    /// hostname is converted for the call to a null-terminated ANSI string in the system code page
    /// and freed afterwards; characters that code page cannot represent do not survive. ushort
    /// limits port to 0-65535, so 70000 cannot be passed without an explicit cast, which would wrap
    /// it to 4464.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_Open (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string hostname, ushort port);

    /// <summary>
    /// Returns the EVAPI_Action enum rather than int; the native integer is reinterpreted as that
    /// enum with no check that it names a defined member.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern EVAPI_Action EVAPI_Login (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string username, [In][MarshalAs (UnmanagedType.LPStr)] string password);

    /// <summary>
    /// The token is raw memory: ptoken points at cbToken bytes the caller has allocated or pinned,
    /// and nuint makes the length pointer-sized, 4 bytes in a 32-bit process and 8 in a 64-bit one.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_LoginWithToken (System.IntPtr handle, IntPtr ptoken, nuint cbToken);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_Close (System.IntPtr handle);

    /// <summary>
    /// Declared void, unlike EVAPI_Close which returns int, so no status comes back to managed code
    /// from this call.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern void EVAPI_Cleanup (System.IntPtr handle);

    /// <summary>
    /// timeout is uint, so a negative value cannot be passed without an unchecked cast; -1 would
    /// arrive as 4294967295.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_Select (System.IntPtr handle, uint timeout);

    [DllImport ("evAPI.dll")]
    public static extern void EVAPI_SetTimeout (System.IntPtr handle, uint timeout);

    /// <summary>
    /// With [Out] and LPStr, the marshaller allocates a native buffer from the builder's Capacity,
    /// lets native code fill it, then converts the ANSI bytes up to the first null back into the
    /// builder. bufsize travels separately and nothing compares it with Capacity, so it should not
    /// exceed it: new StringBuilder(64) pairs with a bufsize of 64. Because only [Out] is set, text
    /// already in the builder is not sent in.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerModel (System.IntPtr handle, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerSerial (System.IntPtr handle, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerDescription (System.IntPtr handle, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    /// <summary>
    /// Input text is a plain string marshalled as LPStr, so no capacity or length is involved; only
    /// the ANSI conversion limits what it can carry.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetServerDescription (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string description);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerVersion (System.IntPtr handle, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerPackageType (System.IntPtr handle, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    /// <summary>
    /// Returns a bare int; EVAPI_GetServerTimezoneInfo is the struct-based counterpart that fills
    /// an EVAPI_TimezoneInfo.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerTimezone (System.IntPtr handle);

    /// <summary>
    /// ref passes the address of the caller's struct, so the call can read fields set beforehand
    /// and write new ones. A blittable struct is pinned in place; any other is copied out and back
    /// by the marshaller, so results are read from the same variable after the call returns.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerTimezoneInfo (System.IntPtr handle, ref EVAPI_TimezoneInfo tzInfo);

    /// <summary>
    /// utcTime is a 64-bit long, and the timezone struct goes by ref even on this setter, so the
    /// call can also write back into the caller's copy.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetServerTime (System.IntPtr handle, long utcTime, ref EVAPI_TimezoneInfo tzInfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTimeServers (System.IntPtr handle, ref EVAPI_TimeServers ptimeServers);

    /// <summary>
    /// The same struct type serves both get and set, so a value filled by EVAPI_GetTimeServers can
    /// be edited and passed straight back here.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetTimeServers (System.IntPtr handle, ref EVAPI_TimeServers ptimeServers);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsServerDST (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsServerUTF8 (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_EnableUTF8 (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetMemoryThrottle (System.IntPtr handle);

    /// <summary>
    /// All three strings go through ANSI conversion and none has a length argument, so each relies
    /// on its null terminator alone.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ServerUpdateRequest (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string location, [In][MarshalAs (UnmanagedType.LPStr)] string checksum, [In][MarshalAs (UnmanagedType.LPStr)] string to_version);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_Discover (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ExportServerSettings (System.IntPtr handle);

    /// <summary>
    /// Both the pointer and the size are ref, so the native side can place its own pointer in the
    /// IntPtr and write a size beside it. The IntPtr is only an address; copying its bytes into a
    /// managed array takes Marshal.Copy with the size cast to int.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerSettings (System.IntPtr handle, ref System.IntPtr settings, ref nuint buf_size);

    /// <summary>
    /// Import goes the other way, with the buffer and its length by value, so the caller supplies
    /// memory it owns; a byte[] can be pinned with fixed or GCHandle to obtain the IntPtr.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ImportServerSettings (System.IntPtr handle, System.IntPtr buffer, nuint length);

    /// <summary>
    /// stop is an int passed as is, so no bool marshalling is involved.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DetectIPCameras (System.IntPtr handle, int stop);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SupportsIncrementalScan (System.IntPtr handle);

    /// <summary>
    /// rates is declared as a ref to one struct, but with the ref count it follows the array
    /// pattern: the caller passes ref to the first element of an array with its length in cRates,
    /// and the native side can write a new count back. The whole array is exposed only when
    /// EVAPI_NetworkRate is blittable; otherwise the marshaller copies just that one element.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAvailableNetworkRates (System.IntPtr handle, ref EVAPI_NetworkRate rates, ref nuint cRates);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNetworkInfo (System.IntPtr handle, ref EVAPI_NetworkInfo networkInfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateNetworkInfo (System.IntPtr handle, ref EVAPI_NetworkInfo networkInfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_NumBandwidthGroups (System.IntPtr handle);

    /// <summary>
    /// index is nuint while EVAPI_NumBandwidthGroups returns int, so a count needs an explicit
    /// conversion before use as an index; an unchecked cast turns -1 into nuint.MaxValue.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetBandwidthGroup (System.IntPtr handle, nuint index, ref EVAPI_BandwidthGroup bandwidth_group);

    /// <summary>
    /// Unlike EVAPI_NumBandwidthGroups, this count comes back as nuint and feeds nuint parameters
    /// without a cast.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumBandwidthGroupsSupported (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_AddBandwidthGroup (System.IntPtr handle, ref EVAPI_BandwidthGroup bandwidth_group);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateBandwidthGroup (System.IntPtr handle, ref EVAPI_BandwidthGroup bandwidth_group);

    /// <summary>
    /// Deletion takes the whole struct by ref rather than an id, so the caller passes a struct such
    /// as one filled by EVAPI_GetBandwidthGroup.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteBandwidthGroup (System.IntPtr handle, ref EVAPI_BandwidthGroup bandwidth_group);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNetworkAdapter (System.IntPtr handle, nuint index, ref EVAPI_NetworkAdapter networkAdapter);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateNetworkAdapter (System.IntPtr handle, ref EVAPI_NetworkAdapter networkAdapter);

    /// <summary>
    /// deviceId is a 32-bit uint while portIndex in the next call is a pointer-sized nuint, the
    /// id-versus-index split that most calls in this class follow.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPoeDeviceInfo (System.IntPtr handle, uint deviceId, ref EVAPI_PoeDeviceInfo pinfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPoePortInfo (System.IntPtr handle, uint deviceId, nuint portIndex, ref EVAPI_PoePortInfo pinfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PoePollRequest (System.IntPtr handle);

    /// <summary>
    /// portNumber is uint, a different type from the nuint portIndex of EVAPI_GetPoePortInfo, so
    /// moving between the two needs a conversion.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PowerCyclePoePort (System.IntPtr handle, uint deviceId, uint portNumber);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUserAccountSecurityCapabilities (System.IntPtr handle, ref EVAPI_UserAccountSecurityCapabilities user_account_security_capabilities);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUserAccountSecuritySettings (System.IntPtr handle, ref EVAPI_UserAccountSecuritySettings user_account_security_settings);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetUserAccountSecuritySettings (System.IntPtr handle, ref EVAPI_UserAccountSecuritySettings user_account_security_settings);

    /// <summary>
    /// Returns uint, and EVAPI_GetServerAccessSchedule takes a uint index, so this pair needs no
    /// conversion, unlike the many nuint count and index pairs elsewhere.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_NumServerAccessSchedules (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerAccessSchedule (System.IntPtr handle, uint index, ref EVAPI_ServerAccessSchedule schedule);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CreateServerAccessSchedule (System.IntPtr handle, ref EVAPI_ServerAccessSchedule schedule);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateServerAccessSchedule (System.IntPtr handle, ref EVAPI_ServerAccessSchedule schedule);

    /// <summary>
    /// Schedules are removed by GUID text rather than by index, passed as ANSI with no length.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteServerAccessSchedule (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string scheduleGuid);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUserPermissions (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAdminAccess (System.IntPtr handle);

    /// <summary>
    /// index and length are both nuint, and the name comes back through an [Out] builder as in
    /// EVAPI_GetServerModel.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUserName (System.IntPtr handle, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUsernameRequirements (System.IntPtr handle, ref EVAPI_UsernameRequirements username_requirements);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPasswordRequirements (System.IntPtr handle, ref EVAPI_PasswordRequirements password_requirements);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetUsernameRequirements (System.IntPtr handle, ref EVAPI_UsernameRequirements username_requirements);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetPasswordRequirements (System.IntPtr handle, ref EVAPI_PasswordRequirements password_requirements);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ValidateUsernameWithRequirements (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string username);

    /// <summary>
    /// Both strings are marshalled as ANSI, so a password with characters outside the system code
    /// page reaches native code changed.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ValidatePasswordWithRequirements (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string username, [In][MarshalAs (UnmanagedType.LPStr)] string password);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetPassword (System.IntPtr handle, nuint index, [In][MarshalAs (UnmanagedType.LPStr)] string buf);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CanChangeOwnPassword (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ChangePassword (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string current_password, [In][MarshalAs (UnmanagedType.LPStr)] string new_password);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_UnlockableStatusBits (System.IntPtr handle);

    /// <summary>
    /// isLdap is an int flag, passed straight through as a 4-byte integer.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UnlockUserAccount (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string username, int isLdap);

    /// <summary>
    /// Returns uint while EVAPI_GetUserInfo takes an nuint index; uint widens to nuint implicitly,
    /// so the count feeds the index without a cast.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetNumUsers (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUserInfo (System.IntPtr handle, nuint index, ref EVAPI_UserInfo puser);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUserInfoForLoggedInUser (System.IntPtr handle, ref EVAPI_UserInfo puser);

    /// <summary>
    /// Takes a user struct and a group struct together, both by ref, so the call can read and write
    /// back either one.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateUser (System.IntPtr handle, ref EVAPI_UserInfo puser, ref EVAPI_CustomUserGroup pgroup);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_GetNumUserGroups (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUserGroup (System.IntPtr handle, nuint index, ref EVAPI_CustomUserGroup pgroup);

    /// <summary>
    /// The GUID is passed as a raw IntPtr to memory the caller owns, not as text; most other
    /// GUID-bearing calls in this class take LPStr strings instead.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUserGroupForGuid (System.IntPtr handle, System.IntPtr pguid, ref EVAPI_CustomUserGroup pgroup);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUserGroupForUsername (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string username, ref EVAPI_CustomUserGroup pgroup);

    /// <summary>
    /// Role lookups fill EVAPI_BasicUserGroup, a different struct from the EVAPI_CustomUserGroup
    /// used by the index, GUID and username lookups.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUserGroupForRole (System.IntPtr handle, EVAPI_UserRole role, ref EVAPI_BasicUserGroup pgroup);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDirectoryServiceInfo (System.IntPtr handle, ref EVAPI_DirectoryServiceInfo pinfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetDirectoryServiceInfo (System.IntPtr handle, ref EVAPI_DirectoryServiceInfo pinfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_QueryDirectoryService (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string filter);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumDevicePlugins (System.IntPtr handle);

    /// <summary>
    /// The struct comes before the index here, unlike most index getters in this class, which take
    /// the index first; positional arguments must follow this order.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDevicePlugin (System.IntPtr handle, ref EVAPI_DevicePlugin pPlugin, nuint index);

    /// <summary>
    /// optionsArray follows the array-by-ref pattern, but arraySize is by value, so no count can
    /// come back through it. pluginName has no [In], but string parameters are in-only by default,
    /// so it marshals like the others.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetConnectionProtocolOptions (IntPtr handle, [MarshalAs (UnmanagedType.LPStr)] string pluginName, ref EVAPI_ConnectionProtocolOption optionsArray, nuint arraySize);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPluginForDevice (System.IntPtr handle, ref EVAPI_DevicePlugin pPlugin, uint device_id);

    /// <summary>
    /// Returns the new device's id as uint; the config struct goes by ref, so its fields can also
    /// change during the call.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_AddDevice (System.IntPtr handle, ref EVAPI_DeviceConfig deviceConfig, [In][MarshalAs (UnmanagedType.LPStr)] string pluginName);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateDevice (System.IntPtr handle, uint deviceId, ref EVAPI_DeviceConfig deviceConfig);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteDevice (System.IntPtr handle, uint deviceId);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumDevices (System.IntPtr handle);

    /// <summary>
    /// EVAPI_NumDevices returns nuint and this takes nuint, so enumeration runs count then one id
    /// per index, and each uint id feeds the per-device calls that follow.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetDeviceId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsDeviceEnabled (System.IntPtr handle, uint device_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceModel (System.IntPtr handle, uint device_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceName (System.IntPtr handle, uint device_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    /// <summary>
    /// The size is ref nuint here: the value passed in and any value written back share the
    /// caller's variable, and the builder's Capacity must cover the size passed in.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceFirmware (System.IntPtr handle, uint device_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, ref nuint bufsize);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceIP (System.IntPtr handle, uint device_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceConnectionProtocolOption (System.IntPtr handle, uint device_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDevicePort (System.IntPtr handle, uint device_id);

    /// <summary>
    /// Returns the EVAPI_VideoStandard enum, reinterpreted from the native integer without a range
    /// check.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern EVAPI_VideoStandard EVAPI_GetDeviceVideoStandard (System.IntPtr handle, uint device_id);

    /// <summary>
    /// Two output builders, each with its own ref size; both need a Capacity that covers the size
    /// passed for them.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceCredentials (System.IntPtr handle, uint device_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder user, ref nuint user_size, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder pass, ref nuint pass_size);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceSerial (System.IntPtr handle, uint device_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceSerialCanonical (System.IntPtr handle, uint device_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetDeviceAlarms (System.IntPtr handle, uint device_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceMessage (System.IntPtr handle, uint device_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buffer, ref nuint length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsPoeDevice (System.IntPtr handle, uint device_id);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumDeviceAnalytics (System.IntPtr handle, uint device_id);

    /// <summary>
    /// Returns int, while the rule calls below take uint rule_id, so an id needs an explicit cast;
    /// an unchecked -1 becomes 4294967295.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAnalyticsRuleId (System.IntPtr handle, uint device_id, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAnalyticsRuleName (System.IntPtr handle, uint device_id, uint rule_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, ref nuint length);

    /// <summary>
    /// These name the first parameter hev instead of handle; it holds the same position and the
    /// same IntPtr type.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAnalyticsRuleMetadataEnabled (System.IntPtr hev, uint device_id, uint rule_id);

    /// <summary>
    /// enable is an int, so the caller chooses the integer passed.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetAnalyticsRuleMetadataEnabled (System.IntPtr hev, uint device_id, uint rule_id, int enable);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAnalyticsRuleOSDInfo (System.IntPtr hev, uint device_id, uint rule_id, ref EVAPI_AnalyticsOSDInfo osd_info);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetAnalyticsRuleOSDInfo (System.IntPtr hev, uint device_id, uint rule_id, ref EVAPI_AnalyticsOSDInfo osd_info);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsEDVRBoard (System.IntPtr handle, uint device_id);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumVideoOutputs (System.IntPtr handle, uint device_id);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetVideoOutputId (System.IntPtr handle, uint device_id, nuint index);

    /// <summary>
    /// video_output_id is a uint from EVAPI_GetVideoOutputId, and the name size is ref nuint.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetVideoOutputName (System.IntPtr handle, uint video_output_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder name, ref nuint cbName);

    /// <summary>
    /// The event source, health event and event target getters share the array shape: ref to the
    /// first element plus a ref count the native side can write back.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSupportedEventSources (System.IntPtr handle, ref EVAPI_EventSource eventSources, ref nuint numEventSources);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSupportedHealthEvents (System.IntPtr handle, ref EVAPI_HealthEvent healthEvents, ref nuint numHealthEvents);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSupportedEventTargets (System.IntPtr handle, ref EVAPI_EventTarget eventTargets, ref nuint numEventTargets);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_EventLinkingSupportsThreshold (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumEventLinks (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetEventLinkId (System.IntPtr handle, nuint index);

    /// <summary>
    /// No separate id argument; the only per-call input besides the handle is the struct passed by
    /// ref, which also receives the result.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetEventLinkInfo (System.IntPtr handle, ref EVAPI_EventLink pevt);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateEventLink (System.IntPtr handle, ref EVAPI_EventLink pevt);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumEventProfiles (System.IntPtr handle);

    /// <summary>
    /// The profile name is read by nuint index into an [Out] builder with a ref size, as in
    /// EVAPI_GetDeviceFirmware.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetEventMonitoringProfileName (System.IntPtr handle, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder profilename, ref nuint size);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetEventMonitoringProfile (System.IntPtr handle, ref EVAPI_EventProfile profile);

    /// <summary>
    /// Mixes an [Out] builder, a raw IntPtr buffer of caller memory and a ref count, cguids, for
    /// that buffer.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetEventMonitoringGuids (System.IntPtr handle, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder profilename, System.IntPtr guids, ref nuint cguids);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetEventMonitoringProfileEvent (System.IntPtr handle, ref EVAPI_ProfileEventLink evt, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder profilename);

    /// <summary>
    /// numevts is int rather than the nuint used by most counts, and evts is ref to the first
    /// element of the array it counts.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateEventMonitoringProfile (System.IntPtr hev, ref EVAPI_EventProfile profile, ref EVAPI_ProfileEventLink evts, int numevts);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteEventMonitoringProfile (System.IntPtr handle, ref EVAPI_EventProfile profile);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateEventMonitoringEventByGuid (System.IntPtr hev, ref EVAPI_ProfileEventLink evt, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder profilename);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_NumEventSourceSearchKeys (System.IntPtr handle, ref EVAPI_EventSourceIdentifier event_source);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetEventSourceSearchKey (System.IntPtr handle, ref EVAPI_EventSourceIdentifier event_source, nuint key_index, ref EVAPI_EventSourceSearchKey key);

    /// <summary>
    /// Takes the source identifier struct by ref, the key as ANSI text and an nuint option index,
    /// and writes the option into an [Out] builder whose size is ref.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetEventSourceSearchKeyOption (System.IntPtr handle, ref EVAPI_EventSourceIdentifier event_source, [In][MarshalAs (UnmanagedType.LPStr)] string key, nuint option_index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder option_buffer, ref nuint option_buffer_size);

    /// <summary>
    /// Takes no handle argument, unlike almost every extern here; operators and num_operators
    /// follow the array-with-ref-count pattern.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetOperatorsForMetadataValueType (EVAPI_MetadataValueType type, ref EVAPI_ComparisonOperator operators, ref nuint num_operators);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SearchEventMetadataSupported (System.IntPtr handle);

    /// <summary>
    /// start and end are 64-bit longs, and events with num_events follow the array pattern, with
    /// the count by value.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SearchEvents (System.IntPtr handle, long start, long end, ref EVAPI_SearchEventParameters events, nuint num_events);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumAccessControlDevices (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetAccessControlDeviceId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumAccessControlSensors (System.IntPtr handle, uint device_id);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetAccessControlSensorId (System.IntPtr handle, uint device_id, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAccessControlSensorInfo (System.IntPtr handle, ref EVAPI_AccessControlSensorInfo sensor_info);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetAccessControlSensorInfo (System.IntPtr handle, ref EVAPI_AccessControlSensorInfo sensor_info);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumAccessControlOutputs (System.IntPtr handle, uint device_id);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetAccessControlOutputId (System.IntPtr handle, uint device_id, nuint index);

    /// <summary>
    /// The output getters and setters use EVAPI_AccessControlSensorInfo, the same struct as the
    /// sensor calls above.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAccessControlOutputInfo (System.IntPtr handle, ref EVAPI_AccessControlSensorInfo sensor_info);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetAccessControlOutputInfo (System.IntPtr handle, ref EVAPI_AccessControlSensorInfo sensor_info);

    /// <summary>
    /// Username and password are ANSI-marshalled for this call only; the declaration keeps no copy
    /// of them.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_AccessControlLogin (System.IntPtr handle, uint device_id, [In][MarshalAs (UnmanagedType.LPStr)] string username, [In][MarshalAs (UnmanagedType.LPStr)] string password);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_AccessControlLoginProvided (System.IntPtr handle, uint device_id);

    /// <summary>
    /// The action flags enum passes as its underlying integer, and actionTimeout is a 64-bit long.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PerformAccessControlSensorAction (System.IntPtr handle, uint sensor_id, EVAPI_AccessControlSensorActionFlags actionFlag, long actionTimeout);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumAccessControlStatusMetadata (System.IntPtr handle);

    /// <summary>
    /// Fills the same EVAPI_EventSearchResultMetadata struct as EVAPI_GetStatusMetadata at the end
    /// of the list, indexed by nuint.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAccessControlStatusMetadata (System.IntPtr handle, nuint index, ref EVAPI_EventSearchResultMetadata metadata);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSecondaryAuthenticationRequirement (System.IntPtr handle, uint device_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_AreSensorNamesReadOnly (System.IntPtr handle, uint device_id);

    /// <summary>
    /// Template ids are uint, found by plugin name and nuint index; the property and option getters
    /// then address items by template id, property index and option index.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetDeviceTemplateId (System.IntPtr handle, [MarshalAs (UnmanagedType.LPStr)] string pluginName, nuint templIndex);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceTemplate (System.IntPtr handle, uint templateId, ref EVAPI_DeviceTemplate ptemplate);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceTemplateProperty (System.IntPtr handle, uint templateId, nuint propIndex, ref EVAPI_DeviceTemplateProperty pprop);

    /// <summary>
    /// The addressing nests template id, property index, option index, and the option text returns
    /// in an [Out] builder with a ref size.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDeviceTemplatePropertyOption (System.IntPtr handle, uint templateId, nuint propIndex, nuint optIndex, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder option, ref nuint cbOption);

    /// <summary>
    /// values with numValues form an array passed by ref to its first element, and enabled is an
    /// int flag.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateDeviceUsingTemplates (System.IntPtr handle, uint deviceId, ref EVAPI_DeviceTemplateValue values, nuint numValues, int enabled);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumTemplateDeviceProperties (System.IntPtr handle, uint deviceId);

    /// <summary>
    /// The value struct precedes the index, as with EVAPI_GetDevicePlugin.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTemplateDeviceProperty (System.IntPtr handle, uint deviceId, ref EVAPI_DeviceTemplateValue ptemplValue, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetType (System.IntPtr handle, uint camera_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buffer, nuint length);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumCameras (System.IntPtr handle);

    /// <summary>
    /// Camera ids come from a count and an nuint index, like device ids; the multistream pair below
    /// uses the same pattern over a separate list.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetCameraId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumMultistreamCameras (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetMultistreamCameraId (System.IntPtr handle, nuint index);

    /// <summary>
    /// Takes and returns a uint camera id, so the result passes straight to any camera_id
    /// parameter.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetParentCameraId (System.IntPtr handle, uint camera_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsCropped (System.IntPtr handle, uint camera_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsPrimary (System.IntPtr handle, uint camera_id);

    /// <summary>
    /// The camera id parameter is named camera here rather than camera_id; it is the same uint
    /// value.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraName (System.IntPtr handle, uint camera, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buffer, nuint length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraName (System.IntPtr handle, uint camera, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraOSDInfo (System.IntPtr handle, uint camera, ref EVAPI_OSDInfo posdinfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraOSDInfo (System.IntPtr handle, uint camera, ref EVAPI_OSDInfo posdinfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraOSDDisplay (System.IntPtr handle, uint camera);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraOSDPosition (System.IntPtr handle, uint camera);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetCamerasDeviceId (System.IntPtr handle, uint camera_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraInputNumber (System.IntPtr handle, uint camera_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraFormat (System.IntPtr handle, uint camera_id);

    /// <summary>
    /// The out ints are passed by address, and C# treats width and height as assigned after the
    /// call whatever native code writes.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraResolution (System.IntPtr handle, uint camera_id, out int width, out int height);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraFramerate (System.IntPtr handle, uint camera_id);

    /// <summary>
    /// The int variant above cannot carry a fraction; a rate like 7.5 is representable only through
    /// this float return.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern float EVAPI_GetCameraFramerateFloat (System.IntPtr handle, uint camera_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraQuality (System.IntPtr handle, uint camera_id);

    /// <summary>
    /// cFormats is by value, so the caller sizes the array and no count comes back through this
    /// parameter.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTranscodingFormats (System.IntPtr handle, uint cameraId, ref EVAPI_TranscodingFormat formats, nuint cFormats);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetValidResolutions (System.IntPtr handle, uint cameraId, ref EVAPI_Resolution resolutions, ref nuint cres);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetValidFormats (System.IntPtr handle, uint cameraId, ref EVAPI_VideoRecordingFormat formats, ref nuint cformats);

    /// <summary>
    /// res goes by ref as one struct, while framerates is ref to the first float of an array
    /// counted by cframerates; float is blittable, so ref framerates[0] pins the array and exposes
    /// all of it.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetValidFrameRatesForResolution (System.IntPtr handle, uint cameraId, ref EVAPI_Resolution res, ref float framerates, ref nuint cframerates);

    /// <summary>
    /// Six parallel arrays, each passed as ref to its first element, share one count. For two
    /// cameras, cameraIds, resolutions, framerates, quality, formats and camsenabled each hold at
    /// least 2 elements and count is 2; the native side reads element i of each for camera i, so an
    /// array shorter than count leaves it reading past its end.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsValidSettings (System.IntPtr handle, ref uint cameraIds, ref EVAPI_Resolution resolutions, ref float framerates, ref nuint quality, ref EVAPI_VideoRecordingFormat formats, ref int camsenabled, nuint count);

    /// <summary>
    /// Single-camera form of EVAPI_IsValidSettings: framerate and quality go by value, while
    /// resolution and format still go by ref.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsValidSetting (System.IntPtr handle, uint cameraId, ref EVAPI_Resolution resolution, float framerate, nuint quality, ref EVAPI_VideoRecordingFormat format, int enabled);

    /// <summary>
    /// Takes the same six arrays and count as EVAPI_IsValidSettings, so arrays already passed there
    /// can be passed here unchanged.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCamerasRecordSettings (System.IntPtr handle, ref uint cameraIds, ref EVAPI_Resolution resolutions, ref float framerates, ref nuint quality, ref EVAPI_VideoRecordingFormat formats, ref int camsenabled, nuint count);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraRecordSetting (System.IntPtr handle, uint cameraId, ref EVAPI_Resolution resolution, float framerate, nuint quality, ref EVAPI_VideoRecordingFormat format, int enabled);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraImageSettings (System.IntPtr handle, uint cameraId, ref EVAPI_ImageSettings settings);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraImageSettings (System.IntPtr handle, uint cameraId, ref EVAPI_ImageSettings settings);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraRotationAndMirror (System.IntPtr handle, uint cameraId, ref EVAPI_RotationAndMirror adjustments);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraRotationAndMirror (System.IntPtr handle, uint cameraId, ref EVAPI_RotationAndMirror adjustments);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraMotionMask (System.IntPtr handle, uint cameraId, ref EVAPI_MotionMask mask);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraMotionMask (System.IntPtr handle, uint cameraId, ref EVAPI_MotionMask mask);

    /// <summary>
    /// numwindows is ref uint rather than nuint, and windows is ref to the first struct of the
    /// array it counts.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraMotionWindows (System.IntPtr handle, uint cameraId, ref EVAPI_MotionWindow windows, ref uint numwindows);

    /// <summary>
    /// On set, numwindows is by value, so the caller's count is only read.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraMotionWindows (System.IntPtr handle, uint cameraId, ref EVAPI_MotionWindow windows, uint numwindows);

    /// <summary>
    /// The ROI pair repeats the motion-window shape: ref uint count on get, by-value uint on set.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraROI (System.IntPtr handle, uint cameraId, ref EVAPI_ROI roi, ref uint numROI);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraROI (System.IntPtr handle, uint cameraId, ref EVAPI_ROI roi, uint numROI);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraWDR (System.IntPtr handle, uint cameraId, ref EVAPI_WDR wdr);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraWDR (System.IntPtr handle, uint cameraId, ref EVAPI_WDR wdr);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CameraSupportsStreamSettings (System.IntPtr handle, uint cameraId);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CameraSupportedStreamModes (System.IntPtr handle, uint cameraId, ref EVAPI_StreamMode stream_modes, ref uint cStreamModes);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraStreamSettings (System.IntPtr handle, uint cameraId, ref EVAPI_StreamSettings settings);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraStreamSettings (System.IntPtr handle, uint cameraId, ref EVAPI_StreamSettings settings);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraMotionSmoothing (System.IntPtr handle, uint cameraId, ref EVAPI_MotionSmoothing smooth);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraMotionSmoothing (System.IntPtr handle, uint cameraId, ref EVAPI_MotionSmoothing smooth);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraCropArea (System.IntPtr handle, uint cameraId, ref EVAPI_CropWindow crop);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraCropArea (System.IntPtr handle, uint cameraId, ref EVAPI_CropWindow crop);

    /// <summary>
    /// The video mask reuses EVAPI_CropWindow, the same struct as the crop area calls.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraVideoMask (System.IntPtr handle, uint cameraId, ref EVAPI_CropWindow mask);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraVideoMask (System.IntPtr handle, uint cameraId, ref EVAPI_CropWindow mask);

    /// <summary>
    /// Returns nuint, but EVAPI_GetAvailableStreamInfo takes a uint index, so the count needs an
    /// explicit narrowing cast before use as an index.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_GetNumAvailableStreams (System.IntPtr handle, uint camid);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAvailableStreamInfo (System.IntPtr handle, uint camid, uint index, ref EVAPI_AvailableStream stream);

    /// <summary>
    /// context is a uint passed unchanged.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_AddAvailableStream (System.IntPtr handle, uint camid, uint context);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteStream (System.IntPtr handle, uint camid);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsCameraEnabled (System.IntPtr handle, uint camera_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_StreamCamera (System.IntPtr handle, uint camera);

    /// <summary>
    /// The uint[] is blittable, so LPArray pins it and passes its address; count travels separately
    /// and must not exceed cameras.Length, or native code reads past the array.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_StreamMultiCamera (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPArray)] uint[] cameras, nuint count);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_StreamAddCamera (System.IntPtr handle, uint camera);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_StreamDelCamera (System.IntPtr handle, uint camera);

    /// <summary>
    /// start and end are ref IntPtr rather than long, so their width follows the process: 4 bytes
    /// in a 32-bit process, 8 in a 64-bit one, and the call can write new values into both.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SearchCamera (System.IntPtr handle, uint camera, ref IntPtr start, ref IntPtr end);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SearchMultiCamera (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPArray)] uint[] cameras, nuint count, ref IntPtr start, ref IntPtr end);

    /// <summary>
    /// interval is by-value IntPtr, while start and end are ref as in EVAPI_SearchCamera.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SearchCameraEx (System.IntPtr handle, uint camera, ref IntPtr start, ref IntPtr end, IntPtr interval);

    /// <summary>
    /// search_list is ref to the first EVAPI_FrameSearch of an array of list_count elements.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SearchFrames (System.IntPtr handle, ref EVAPI_FrameSearch search_list, nuint list_count);

    /// <summary>
    /// start and end are by-value IntPtr here, unlike the ref IntPtr of EVAPI_SearchCamera, so
    /// nothing comes back through them.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SearchMetaData (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPArray)] uint[] cameras, nuint count, System.IntPtr start, System.IntPtr end);

    /// <summary>
    /// mbMax is an int and path is ANSI text with no length.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetTempfile (System.IntPtr handle, int mbMax, [In][MarshalAs (UnmanagedType.LPStr)] string path);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DisableTempfile (System.IntPtr handle, int disable);

    /// <summary>
    /// hWndParent and the returned value are raw IntPtr values the managed side never interprets;
    /// nMsg is a uint.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern IntPtr EVAPI_CreateWindow (System.IntPtr handle, System.IntPtr hWndParent, uint nMsg);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetPlaySpeed (System.IntPtr handle, int speed);

    /// <summary>
    /// buf is caller memory of buf_size bytes, for example from Marshal.AllocHGlobal, that native
    /// code fills; header is out, so the dib_header_t is written by the call. width and height are
    /// ints by value.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDibSized (System.IntPtr handle, System.IntPtr buf, nuint buf_size, out dib_header_t header, int width, int height);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDibSizedEx (System.IntPtr handle, uint camera_id, System.IntPtr buf, nuint buf_size, out dib_header_t header, int width, int height);

    /// <summary>
    /// reuse is an int flag; the Ex form adds a cameras array with an nuint count, pinned like the
    /// one in EVAPI_StreamMultiCamera.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDibMulti (System.IntPtr handle, System.IntPtr buf, nuint buf_size, out dib_header_t header, int width, int height, int reuse);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDibMultiEx (System.IntPtr handle, System.IntPtr buf, nuint buf_size, out dib_header_t header, int width, int height, [In][MarshalAs (UnmanagedType.LPArray)] uint[] cameras, nuint count, int reuse);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDib (System.IntPtr handle, System.IntPtr buf, nuint buf_size, out dib_header_t header);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDibEx (System.IntPtr handle, uint camera_id, System.IntPtr buf, nuint buf_size, out dib_header_t header);

    /// <summary>
    /// The Save forms write to a file named by ANSI text instead of filling a caller buffer, so no
    /// size argument is needed.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SaveDibMulti (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string fn, int width, int height);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SaveDibMultiEx (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string fn, int width, int height, [In][MarshalAs (UnmanagedType.LPArray)] uint[] cameras, nuint count);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SaveDib (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string fn);

    /// <summary>
    /// quality is a byte, limited to 0-255; an int needs an explicit cast that keeps only the low 8
    /// bits, so 300 becomes 44.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetJpeg (System.IntPtr handle, System.IntPtr buf, nuint buf_size, byte quality);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetJpegEx (System.IntPtr handle, uint camera_id, System.IntPtr buf, nuint buf_size, byte quality);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetJpegSized (System.IntPtr handle, System.IntPtr buf, nuint buf_size, int width, int height, byte quality);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetJpegSizedEx (System.IntPtr handle, uint camera_id, System.IntPtr buf, nuint buf_size, int width, int height, byte quality);

    /// <summary>
    /// buf is ref IntPtr, so the native side can write a pointer back into it; width, height and
    /// stride are ints.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetYUV (System.IntPtr handle, EVAPI_YUV type, uint camera_id, ref System.IntPtr buf, int width, int height, int stride);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetFrame (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCompressedFrame (System.IntPtr handle, nuint index);

    /// <summary>
    /// Returns nuint, the type EVAPI_SetFrame and EVAPI_SetCompressedFrame take, so a value read
    /// can be passed back without conversion.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_GetFrame (System.IntPtr handle);

    /// <summary>
    /// types is ref to the first int of an array, and numTypes carries its length in and the native
    /// count back out.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_AvailableExportTypes (System.IntPtr handle, ref int types, ref nuint numTypes);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CanExportTypeBeDerived (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string file_extension);

    /// <summary>
    /// type is a plain int, the same element type EVAPI_AvailableExportTypes writes, so its values
    /// pass here directly.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_Export (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string fn, int type);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_EndExport (System.IntPtr handle);

    /// <summary>
    /// Declared void with an int switch, so no status returns.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern void EVAPI_EnableDecompression (System.IntPtr handle, int on);

    /// <summary>
    /// Same shape as EVAPI_GetServerSettings: the pointer and its size both go by ref and can both
    /// change.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCompressedFrame (System.IntPtr handle, ref System.IntPtr buf, ref nuint bufsize);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_GetNumTargets (System.IntPtr handle);

    /// <summary>
    /// EVAPI_GetNumTargets returns nuint, while target ids in this group are int, unlike the uint
    /// ids used elsewhere.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTargetId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetArchivingInfo (System.IntPtr handle, ref EVAPI_Archiving parchiving);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTargetInfo (System.IntPtr handle, int id, ref EVAPI_Target ptarget);

    /// <summary>
    /// Credentials travel as separate ANSI strings alongside the struct rather than inside it.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CreateNewTarget (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string username, [In][MarshalAs (UnmanagedType.LPStr)] string password, ref EVAPI_Target ptarget);

    /// <summary>
    /// Eight by-value arguments; targetType, percent and enabled are all int, so swapping two of
    /// them still compiles.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateTarget (System.IntPtr handle, int id, [In][MarshalAs (UnmanagedType.LPStr)] string address, [In][MarshalAs (UnmanagedType.LPStr)] string username, [In][MarshalAs (UnmanagedType.LPStr)] string password, int targetType, int percent, int enabled);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateTargetEx (System.IntPtr handle, int id, [In][MarshalAs (UnmanagedType.LPStr)] string username, [In][MarshalAs (UnmanagedType.LPStr)] string password, ref EVAPI_Target ptarget);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteTarget (System.IntPtr handle, int id);

    /// <summary>
    /// id is uint, targetid int, and schedule a raw IntPtr to caller memory; no size argument
    /// accompanies the pointer.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetRecordArchiveSchedule (System.IntPtr handle, uint id, int targetid, System.IntPtr schedule);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetRecordArchiveSchedule (System.IntPtr handle, uint id, int targetid, System.IntPtr schedule);

    /// <summary>
    /// timeLapse is ref uint in both get and set, so even the setter can write back to the caller's
    /// variable.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetRecordArchiveTimeLapse (System.IntPtr handle, uint id, int targetid, ref uint timeLapse);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetRecordArchiveTimeLapse (System.IntPtr handle, uint id, int targetid, ref uint timeLapse);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumDrives (System.IntPtr handle);

    /// <summary>
    /// Drive names come by nuint index into an [Out] builder with a by-value size.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDriveName (System.IntPtr handle, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buffer, nuint length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDrive (System.IntPtr handle, nuint index, ref EVAPI_StorageDrive drive);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateDrive (System.IntPtr handle, nuint index, ref EVAPI_StorageDrive drive);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDriveMessage (System.IntPtr handle, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buffer, nuint length);

    /// <summary>
    /// Returns ushort; assigning it to an int needs no cast.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern ushort EVAPI_SupportedRecordingExpirationLevels (System.IntPtr handle);

    /// <summary>
    /// Per-camera expiration has set, get, update and delete forms keyed by uint id, while the
    /// global forms take only the struct.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetCameraRecordingExpiration (System.IntPtr handle, uint id, ref EVAPI_RecordingExpiration expiration);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCameraRecordingExpiration (System.IntPtr handle, uint id, ref EVAPI_RecordingExpiration expiration);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateCameraRecordingExpiration (System.IntPtr handle, uint id, ref EVAPI_RecordingExpiration expiration);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteCameraRecordingExpiration (System.IntPtr handle, uint id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetGlobalRecordingExpiration (System.IntPtr handle, ref EVAPI_RecordingExpiration expiration);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateGlobalRecordingExpiration (System.IntPtr handle, ref EVAPI_RecordingExpiration expiration);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAudioExpirationTiedToVideo (System.IntPtr handle);

    /// <summary>
    /// set is an int passed straight through; the getter above returns the counterpart as int.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetAudioExpirationTiedToVideo (System.IntPtr handle, int set);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumStorages (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStorageMessage (System.IntPtr handle, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buffer, nuint length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStorageType (System.IntPtr handle, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buffer, nuint length);

    /// <summary>
    /// Returns the EVAPI_StorageType enum, reinterpreted from the native integer, for the storage
    /// at the nuint index.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern EVAPI_StorageType EVAPI_GetEnumeratedStorageType (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStorageController (System.IntPtr handle, nuint index, ref EVAPI_StorageController controller);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStorageVolume (System.IntPtr handle, nuint index, ref EVAPI_StorageVolume volume);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStorageDisk (System.IntPtr handle, nuint index, ref EVAPI_StorageDisk disk);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_MarkDiskAsHotspare (System.IntPtr handle, nuint index, int isHotspare);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStorageName (System.IntPtr handle, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buffer, nuint length);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_GetStorageNumDrives (System.IntPtr handle, nuint index);

    /// <summary>
    /// Takes two nuint indexes: the storage index and a drive index within that storage.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStorageDrive (System.IntPtr handle, nuint index, nuint drive_index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buffer, nuint length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStorageContentAge (System.IntPtr handle, ref EVAPI_StorageContentAge storage_age);

    /// <summary>
    /// desired_seconds is a 64-bit long, so it holds spans far beyond what an int can.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetDesiredContentAge (System.IntPtr handle, long desired_seconds);

    /// <summary>
    /// type is the enum and name ANSI text; EVAPI_StoragePrepAbort takes the same pair.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_StoragePrepStart (System.IntPtr handle, EVAPI_StorageType type, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_StoragePrepAbort (System.IntPtr handle, EVAPI_StorageType type, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    /// <summary>
    /// attributes with count form the array-with-ref-count pattern, so count can change during the
    /// call.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStorageAttributes (System.IntPtr handle, nuint index, ref EVAPI_SmartAttributeType attributes, ref nuint count);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStorageAttributeInfo (System.IntPtr handle, nuint index, ref EVAPI_SmartAttribute attr);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CanDeleteTemperatureThreshold (System.IntPtr handle);

    /// <summary>
    /// index is nuint, and min and max are ints by value.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CreateTemperatureThreshold (System.IntPtr handle, nuint index, int min, int max);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateTemperatureThreshold (System.IntPtr handle, nuint index, int min, int max);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteTemperatureThreshold (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNumSensors (System.IntPtr handle);

    /// <summary>
    /// EVAPI_GetNumSensors returns int, this takes an nuint index, and the sensor calls after it
    /// take an int id, so the group needs both an int-to-nuint and an id conversion.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSensorId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSensorType (System.IntPtr handle, int id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSensorLabel (System.IntPtr handle, int id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buffer, ref nuint length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSensorValue (System.IntPtr handle, int id);

    /// <summary>
    /// System.Int32 is int, so min_val and max_val marshal as two 4-byte integers by reference.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSensorBounds (System.IntPtr handle, int id, ref System.Int32 min_val, ref System.Int32 max_val);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SendSensorRequest (IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumSoftTriggers (System.IntPtr handle);

    /// <summary>
    /// Returns an int id, while the name, GUID and set calls take a uint trigger, so each use needs
    /// an explicit cast.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSoftTriggerId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSoftTriggerName (System.IntPtr handle, uint soft_trigger, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint len);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSoftTriggerGuid (System.IntPtr handle, uint soft_trigger, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint len);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetSoftTrigger (System.IntPtr handle, uint trigger, int on);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_CreateSoftTrigger (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    /// <summary>
    /// Returns the new uint id like EVAPI_CreateSoftTrigger and also takes the GUID as ANSI text.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_CreateSoftTriggerWithGuid (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, [In][MarshalAs (UnmanagedType.LPStr)] string guid);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteSoftTrigger (System.IntPtr handle, uint id);

    /// <summary>
    /// trigger_ids with count plus by-value IntPtr start and end, the same shape as
    /// EVAPI_SearchMetaData.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SearchSoftTriggers (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPArray)] uint[] trigger_ids, nuint count, System.IntPtr start, System.IntPtr end);

    /// <summary>
    /// pre_roll, post_roll and log are ints by value, and trigger is uint here.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_LinkRecording (System.IntPtr handle, uint trigger, uint camera_id, int pre_roll, int post_roll, int log);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumLinkRecordings (System.IntPtr handle);

    /// <summary>
    /// Returns the link's uint id while its other fields come back through the ref parameters;
    /// trigger is ref int here, not uint as in EVAPI_LinkRecording.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetLinkRecordingId (System.IntPtr handle, nuint index, ref int trigger, ref uint camera_id, ref int pre_roll, ref int post_roll, ref int log);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteLinkRecording (System.IntPtr handle, uint id);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumTimeTriggers (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetTimeTriggerId (System.IntPtr handle, nuint index);

    /// <summary>
    /// Like EVAPI_GetEventLinkInfo, the time trigger is identified only through the struct passed
    /// by ref.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTimeTriggerInfo (System.IntPtr handle, ref EVAPI_TimeTrigger ptmtrg);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateTimeTrigger (System.IntPtr handle, ref EVAPI_TimeTrigger ptmtrg);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumInputTriggers (System.IntPtr handle, uint device_id);

    /// <summary>
    /// Addresses an input by device id and nuint trigger index, while EVAPI_GetInputTriggerNameEx
    /// takes a single uint trigger id.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetInputTriggerName (System.IntPtr handle, uint device_id, nuint trigger, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint bufsize);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetInputTriggerNameEx (System.IntPtr handle, uint trigger_id, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint length);

    /// <summary>
    /// Returns an int id, but EVAPI_SearchInputTriggers takes a uint[], so ids need a cast when
    /// building that array.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetInputTriggerId (System.IntPtr handle, uint device_id, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SearchInputTriggers (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPArray)] uint[] trigger_ids, nuint count, System.IntPtr start, System.IntPtr end);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumOutputTriggers (System.IntPtr handle, uint device_id);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetOutputTriggerId (System.IntPtr handle, uint device_id, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetOutputTriggerInfo (System.IntPtr handle, uint id, ref EVAPI_OutputTrigger potrig);

    /// <summary>
    /// on is an int passed straight through.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetOutputTrigger (System.IntPtr handle, uint id, int on);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_GetNumViews (System.IntPtr handle);

    /// <summary>
    /// len is ref here but by value in EVAPI_GetViewDescription; both fill [Out] builders.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetViewName (System.IntPtr handle, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, ref nuint len);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetViewDescription (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint len);

    /// <summary>
    /// After the index call, views are addressed by their name as ANSI text.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetViewOrder (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetViewLayout (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetCameraInView (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, int slot);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetAudioForView (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    /// <summary>
    /// type is ref EVAPI_ItemType, so the item kind comes back beside the uint result.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetViewItem (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, int slot, ref EVAPI_ItemType type);

    /// <summary>
    /// width, height and slot go in; x, y, w and h come out through out parameters.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPositionInView (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, int width, int height, int slot, out int x, out int y, out int w, out int h);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDigitalPTZTypeForView (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, int slot);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ApplyDigitalPTZSettingsForView (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, int slot, uint camid);

    /// <summary>
    /// The Ex forms repeat the view calls above with an extra EVAPI_ViewTourType argument, appended
    /// last in every one.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_GetNumViewsEx (System.IntPtr handle, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetViewNameEx (System.IntPtr handle, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, ref nuint len, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetViewDescriptionEx (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint len, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetViewOrderEx (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetViewLayoutEx (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetCameraInViewEx (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, int slot, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetAudioForViewEx (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetViewItemEx (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, int slot, ref EVAPI_ItemType type, EVAPI_ViewTourType vtype);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPositionInViewEx (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, int width, int height, int slot, out int x, out int y, out int w, out int h, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDigitalPTZTypeForViewEx (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, int slot, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ApplyDigitalPTZSettingsForViewEx (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, int slot, uint camid, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_GetNumCustomLayouts (System.IntPtr handle);

    /// <summary>
    /// Returns nuint alongside out width and height; the slot call below addresses slots by nuint,
    /// unlike the int slot of the view calls.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_GetCustomLayoutSize (IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, out int width, out int height);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCustomLayoutSlot (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name, nuint slot, out int x, out int y, out int width, out int height);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumTours (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTourInfo (System.IntPtr handle, nuint index, ref EVAPI_Tour ptour);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumToursEx (System.IntPtr handle, EVAPI_ViewTourType type);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTourInfoEx (System.IntPtr handle, nuint index, ref EVAPI_Tour ptour, EVAPI_ViewTourType type);

    /// <summary>
    /// Takes a camera id and an int type and returns a uint, the same type the other digital PTZ
    /// calls take as ptzCamera.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_CreateDigitalPTZCamera (System.IntPtr handle, uint camera, int ptzType);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDigitalPTZTypes (System.IntPtr handle, uint camera);

    /// <summary>
    /// pan, tilt and zoom are ints by value.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CanDigitalPTZ (System.IntPtr handle, uint ptzCamera, int pan, int tilt, int zoom);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteDigitalPTZCamera (System.IntPtr handle, uint ptzCamera);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetDigitalPTZSourceRect (System.IntPtr handle, uint ptzCamera, int x, int y, int width, int height);

    /// <summary>
    /// The getter hands the four rectangle values back through out ints, mirroring the by-value
    /// ints of the setter above.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDigitalPTZSourceRect (System.IntPtr handle, uint ptzCamera, out int x, out int y, out int width, out int height);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsPTZEnabled (System.IntPtr handle, uint camera);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsAnalogPTZ (System.IntPtr handle, uint camera);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumPTZPresets (System.IntPtr handle, uint camera);

    /// <summary>
    /// Returns an int id, while EVAPI_GetPTZPresetName and EVAPI_PTZGotoPreset take nuint preset
    /// and the create, rename, set and delete calls take int preset, so ids convert differently per
    /// call.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPTZPresetId (System.IntPtr handle, uint camera, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPTZPresetName (System.IntPtr handle, uint camera, nuint preset, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, nuint len);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPTZPresetTourSettings (System.IntPtr handle, uint camera, ref EVAPI_PresetTourSettings settings);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPTZPresetTourPermissions (System.IntPtr handle);

    /// <summary>
    /// positions is ref to the first int of an array, and length is ref uint, read in and possibly
    /// written back.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetPTZPresetTour (System.IntPtr handle, uint camera, ref int positions, ref uint length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetPTZPresetTourSettings (System.IntPtr handle, uint camera, ref EVAPI_PresetTourSettings settings);

    /// <summary>
    /// On set, length is by value, so the caller's count is only read.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetPTZPresetTour (System.IntPtr handle, uint camera, ref int positions, uint length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZGotoPreset (System.IntPtr handle, uint camera, nuint preset);

    /// <summary>
    /// command is a plain int; the pan, tilt, zoom, focus and iris calls share this shape.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZPan (System.IntPtr handle, uint camera, int command);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZTilt (System.IntPtr handle, uint camera, int command);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZZoom (System.IntPtr handle, uint camera, int command);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetZFISupport (System.IntPtr handle, uint camid);

    /// <summary>
    /// type is the EVAPI_ZFISupport enum, while dir and speed are ints.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SendZFICommand (System.IntPtr handle, uint camid, EVAPI_ZFISupport type, int dir, int speed);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZFocus (System.IntPtr handle, uint camera, int command);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZIris (System.IntPtr handle, uint camera, int command);

    /// <summary>
    /// Speeds are int, and EVAPI_PTZ_DEFAULT_SPEED is uint, so passing it needs a cast.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZSetPanSpeed (System.IntPtr handle, uint camera, int speed);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZSetTiltSpeed (System.IntPtr handle, uint camera, int speed);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZSetZoomSpeed (System.IntPtr handle, uint camera, int speed);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZSetFocusSpeed (System.IntPtr handle, uint camera, int speed);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZSetIrisSpeed (System.IntPtr handle, uint camera, int speed);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZCreatePreset (System.IntPtr handle, uint camera, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    /// <summary>
    /// Creation by id takes an int preset and an ANSI name.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZCreatePresetById (System.IntPtr handle, uint camera, int preset, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZRenamePreset (System.IntPtr handle, uint camera, int preset, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZSetPreset (System.IntPtr handle, uint camera, int preset);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZDeletePreset (System.IntPtr handle, uint camera, int preset);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAreaZoomSupported (System.IntPtr handle, uint camera);

    /// <summary>
    /// All four rectangle values are uint, so negative coordinates cannot be passed without an
    /// unchecked cast.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetAreaZoom (System.IntPtr handle, uint camera, uint left, uint top, uint width, uint height);

    /// <summary>
    /// cmd is uint, passed through unchanged.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PTZArbCmd (System.IntPtr handle, uint camera, uint cmd);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SupportsAutoFocus (System.IntPtr handle, uint camera);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_AutoFocus (System.IntPtr handle, uint camera);

    /// <summary>
    /// Returns the socket as int; EVAPI_INVALID_SOCKET (-1) is the matching constant.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSocket (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetSocket (System.IntPtr handle, int socketfd);

    /// <summary>
    /// ushort limits port to 0-65535, as in EVAPI_Open.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_Listen (System.IntPtr handle, ushort port);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsWriting (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_Recv (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_Send (System.IntPtr handle);

    /// <summary>
    /// mode is an int passed as is.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetNonBlocking (System.IntPtr handle, int mode);

    /// <summary>
    /// The interval is a 64-bit long and the call returns nothing.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern void EVAPI_SetDiscoverInterval (System.IntPtr handle, long interval);

    [DllImport ("evAPI.dll")]
    public static extern void EVAPI_SetReauthenticationInterval (System.IntPtr handle, long interval);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_NumAutoConnections (System.IntPtr handle);

    /// <summary>
    /// EVAPI_NumAutoConnections returns int while this takes nuint, so the count needs an explicit
    /// cast; an unchecked -1 becomes nuint.MaxValue.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetAutoConnectionId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAutoConnectionInfo (System.IntPtr handle, ref EVAPI_AutoConnection pautoConnection);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateAutoConnection (System.IntPtr handle, ref EVAPI_AutoConnection pautoConnection);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CloneAutoConnection (System.IntPtr handle);

    /// <summary>
    /// Declared void, so the struct passed by ref is the only result.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern void EVAPI_GetLicenseInfo (System.IntPtr handle, ref EVAPI_LicenseInfo licenseInfo);

    /// <summary>
    /// licenseUsage passes as the enum's underlying integer.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetLicenseData (System.IntPtr handle, ref EVAPI_LicenseData licenseData, EVAPI_LicenseUsage licenseUsage);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsEnterpriseEx (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsEnterprise (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsRestricted (System.IntPtr handle);

    /// <summary>
    /// Returns a raw IntPtr with no length, which the managed side does not interpret.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern IntPtr EVAPI_GetLicenseExpiration (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_IsLicenseExpired (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_LicenseRequest (System.IntPtr handle);

    /// <summary>
    /// UIntPtr is the same size as nuint, so length works like the nuint sizes elsewhere and should
    /// not exceed the builder's Capacity.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetLicensedMac (System.IntPtr handle, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder buf, UIntPtr length);

    /// <summary>
    /// lic is caller memory, and length, ref UIntPtr, goes in and can come back changed.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ExportLicense (System.IntPtr handle, IntPtr lic, ref UIntPtr length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ExportLicenseEx (System.IntPtr handle, IntPtr license, ref UIntPtr length, EVAPI_LicenseUsage licenseUsage);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ImportLicense (System.IntPtr handle, IntPtr lic, UIntPtr length);

    /// <summary>
    /// Returns UIntPtr and takes deviceid as int, unlike the uint device_id of most device calls,
    /// so a uint id needs a cast.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern UIntPtr EVAPI_NumAudios (System.IntPtr handle, int deviceid);

    /// <summary>
    /// deviceid is int here too, while index is nuint and the result a uint audio id.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetAudioId (System.IntPtr handle, int deviceid, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAudioInfo (System.IntPtr handle, uint audioid, ref EVAPI_AudioStream paudiostm);

    /// <summary>
    /// id and enable go by value, enable as an int.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_RecvStream (System.IntPtr handle, uint id, int enable);

    /// <summary>
    /// The return is a raw pointer whose byte count arrives in pcb; Marshal.Copy takes an int
    /// length, so pcb needs a cast.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern System.IntPtr EVAPI_GetAudioData (System.IntPtr handle, int decomp, out nuint pcb);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetAudioFrame (System.IntPtr handle, nuint index);

    /// <summary>
    /// native is an int flag, and buffer with length describes caller memory.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SendAudio (System.IntPtr handle, uint audioid, int native, System.IntPtr buffer, nuint length);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumGroups (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetGroupId (System.IntPtr handle, nuint index);

    /// <summary>
    /// Looks up a group by ANSI name and returns its uint id.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_FindGroup (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetGroupInfo (System.IntPtr handle, uint groupid, ref EVAPI_Group pgrp);

    /// <summary>
    /// items is an [In] LPArray: a blittable EVAPI_GroupItem array is pinned, any other is copied
    /// in, and with [In] only no changes come back. numItems must not exceed items.Length.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CreateGroup (System.IntPtr handle, ref EVAPI_Group pgrp, [In][MarshalAs (UnmanagedType.LPArray)] EVAPI_GroupItem[] items, nuint numItems);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateGroup (System.IntPtr handle, uint groupid, ref EVAPI_Group pgrp, [In][MarshalAs (UnmanagedType.LPArray)] EVAPI_GroupItem[] items, nuint numItems);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteGroup (System.IntPtr handle, uint groupid);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetGroupItem (System.IntPtr handle, uint groupid, nuint item, ref EVAPI_GroupItem pgrpi);

    /// <summary>
    /// The GUID goes as a raw IntPtr to caller memory, as in EVAPI_GetUserGroupForGuid.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetBinaryData (System.IntPtr handle, System.IntPtr pguid);

    /// <summary>
    /// Stores caller memory of length bytes under the GUID, both passed as raw pointers.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_PutBinaryData (System.IntPtr handle, System.IntPtr pguid, System.IntPtr buffer, nuint length);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteBinaryData (System.IntPtr handle, System.IntPtr pguid);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetServerLog (System.IntPtr handle, ref EVAPI_ServerLogRequest plogRequest);

    [DllImport ("evAPI.dll")]
    public static extern void EVAPI_SetSelfAuditing (System.IntPtr handle, int enable);

    /// <summary>
    /// EVAPI_BeginAuditRecord and EVAPI_EndAuditRecord take only the handle and return nothing.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern void EVAPI_BeginAuditRecord (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern void EVAPI_EndAuditRecord (System.IntPtr handle);

    /// <summary>
    /// time is a 64-bit long and ms a ushort, so a millisecond value above 65535 cannot pass
    /// without a cast.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_Audit (System.IntPtr handle, uint camera, long time, ushort ms, EVAPI_AuditType type);

    /// <summary>
    /// start and end are 64-bit longs.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAuditTrail (System.IntPtr handle, long start, long end);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumSourceGroups (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetSourceGroupId (System.IntPtr handle, nuint index);

    /// <summary>
    /// Like the other struct-only getters, the source group is identified only through the struct
    /// passed by ref.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSourceGroupInfo (System.IntPtr handle, ref EVAPI_EventSourceGroup psrcgrp);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSourceGroupItem (System.IntPtr handle, ref EVAPI_EventSourceItem pitem);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_NumAssociations (System.IntPtr handle);

    /// <summary>
    /// EVAPI_NumAssociations returns int, while this index is nuint.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAssociation (System.IntPtr handle, nuint index, ref EVAPI_AssociationInfo pinfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetAssociationForCamera (System.IntPtr handle, uint cameraId, ref EVAPI_AssociationInfo pinfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateAssociation (System.IntPtr handle, ref EVAPI_AssociationInfo pinfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_NumTrackingEntries (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTrackingEntry (System.IntPtr handle, nuint index, ref EVAPI_TrackingEntry entry);

    /// <summary>
    /// The GUID text comes back in an [Out] builder whose size is ref nuint.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTrackingEntryGuid (System.IntPtr handle, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder guid, ref nuint guid_size);

    /// <summary>
    /// Here the GUID goes in as ANSI text and the entry comes back through the struct.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTrackingEntryForGuid (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string guid, ref EVAPI_TrackingEntry entry);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetTrackingEntryForCamera (System.IntPtr handle, uint cameraId, ref EVAPI_TrackingEntry entry);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_NumTrackingTargetsForCamera (System.IntPtr handle, uint cameraId);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_NumTrackingTargetsForGuid (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string guid);

    /// <summary>
    /// These take IntPtr rather than System.IntPtr; both spell the same type.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateTrackingEntry (IntPtr handle, ref EVAPI_TrackingEntry entry);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CreateTrackingEntry (IntPtr handle, ref EVAPI_TrackingEntry entry);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteTrackingEntry (IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string guid);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNotifyCapabilities (System.IntPtr handle, ref EVAPI_NotifyCapabilities capabilities);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumNotifyServers (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNotifyServerInfo (System.IntPtr handle, ref EVAPI_NotifyServer server);

    /// <summary>
    /// Takes an nuint index and fills EVAPI_NotifyServerEx, while EVAPI_GetNotifyServerInfo fills a
    /// different struct identified only through itself.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNotifyServerInfoEx (System.IntPtr handle, nuint index, ref EVAPI_NotifyServerEx server);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumNotifyProfiles (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetNotifyProfileId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNotifyProfileInfo (System.IntPtr handle, ref EVAPI_NotifyProfile profile);

    /// <summary>
    /// Takes a uint profile id and fills the Ex struct, while EVAPI_GetNotifyProfileInfo takes only
    /// a struct.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNotifyProfileInfoEx (System.IntPtr handle, uint profile_id, ref EVAPI_NotifyProfileEx profile);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNotifyProfileRecip (System.IntPtr handle, ref EVAPI_NotifyRecip recipient);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNotifyProfileRecipEx (System.IntPtr handle, uint profile_id, nuint recipient_index, ref EVAPI_NotifyRecipientEx recipient);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CreateNotifyServer (System.IntPtr handle, ref EVAPI_NotifyServerEx server);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateNotifyServer (System.IntPtr handle, nuint index, ref EVAPI_NotifyServerEx server);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteNotifyServer (System.IntPtr handle, nuint index);

    /// <summary>
    /// Both priorities are nuint by value.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetNotifyServerPriority (System.IntPtr handle, nuint current_priority, nuint new_priority);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetEmailSizeLimit (System.IntPtr handle);

    /// <summary>
    /// The getter above returns int while the setter takes nuint, so a value read needs a cast to
    /// be written back; the two retry pairs below have the same split.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetEmailSizeLimit (System.IntPtr handle, nuint max_size_mb);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetEmailMaxRetrySeconds (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetEmailMaxRetrySeconds (System.IntPtr handle, nuint max_retry_seconds);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetEmailMaxRetryQueue (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetEmailMaxRetryQueue (System.IntPtr handle, nuint max_retry_queue);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CreateNotifyProfile (System.IntPtr handle, ref EVAPI_NotifyProfileEx profile);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateNotifyProfile (System.IntPtr handle, uint profile_id, ref EVAPI_NotifyProfileEx profile);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteNotifyProfile (System.IntPtr handle, uint profile_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_TestNotifyProfile (System.IntPtr handle, uint profile_id);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetNotifyWebAddress (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string web_address);

    /// <summary>
    /// With [In][Out], the builder's current text is copied to native code before the call as well
    /// as back afterwards, and buffer_size is ref.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNotifyWebAddress (System.IntPtr handle, [In][Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder web_address, ref nuint buffer_size);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumExportProfiles (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetExportProfileId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetExportProfileInfo (System.IntPtr handle, ref EVAPI_ExportProfile pxprof);

    /// <summary>
    /// Fills the Ex struct, the same type the create, update and delete calls below take.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetExportProfileInfoEx (System.IntPtr handle, ref EVAPI_ExportProfileEx pxprofex);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CreateExportProfile (System.IntPtr handle, ref EVAPI_ExportProfileEx pxprofex);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateExportProfile (System.IntPtr handle, ref EVAPI_ExportProfileEx pxprofex);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteExportProfile (System.IntPtr handle, ref EVAPI_ExportProfileEx pxprofex);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetExportProfileConfiguration (System.IntPtr handle, ref EVAPI_ExportProfileConfiguration pconf);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetExportProfileSettings (System.IntPtr handle, ref EVAPI_ExportProfileSettings pset);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateExportProfileSettings (System.IntPtr handle, ref EVAPI_ExportProfileSettings pset);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetExportProfileStatus (System.IntPtr handle, ref EVAPI_ExportProfileStatus pstatus);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetExportDriveStatus (System.IntPtr handle, ref EVAPI_ExportDriveStatus pstatus);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetExportPartitionStatus (System.IntPtr handle, ref EVAPI_ExportPartitionStatus pstatus);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_RequestExportProfileStatus (System.IntPtr handle);

    /// <summary>
    /// referenceTime is a 64-bit long, and profileId a uint.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_StartExportProfile (System.IntPtr handle, uint profileId, long referenceTime);

    /// <summary>
    /// start and end are 64-bit longs, and the profile struct goes by ref.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_StartCustomExport (System.IntPtr handle, ref EVAPI_ExportProfileEx pexport, long start, long end);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_AbortAutoExport (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern EVAPI_FailoverState EVAPI_GetFailoverState (System.IntPtr handle);

    /// <summary>
    /// settings is a raw IntPtr with its byte length in cbSettings.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetFailoverState (System.IntPtr handle, EVAPI_FailoverState newState, System.IntPtr settings, nuint cbSettings);

    /// <summary>
    /// Takes no handle; both settings blobs are raw IntPtr buffers with lengths, the same
    /// pointer-plus-size shape EVAPI_GetServerSettings writes back through its ref parameters.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CheckFailoverCompatibility (System.IntPtr activeServerSettings, nuint lengthActiveSettings, System.IntPtr backupServerSettings, nuint lengthBackupSettings, ref EVAPI_LicenseInfo licenseStruct);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateVideoPushClient (System.IntPtr handle, ref EVAPI_VideoPushTarget pclientSettings);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_GetNumVideoPushTargets (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetVideoPushTarget (System.IntPtr handle, nuint index, ref EVAPI_VideoPushTarget pvpTarget);

    /// <summary>
    /// cameras is a pinned uint[] with an nuint count that must not exceed its length; customLayout
    /// is an int.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_VideoPushLiveView (System.IntPtr handle, ref EVAPI_VideoPushSession psessionInfo, [In][MarshalAs (UnmanagedType.LPArray)] uint[] cameras, nuint count, int customLayout);

    /// <summary>
    /// Session, view and layout are three structs, each passed by ref.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_VideoPushLiveViewEx (System.IntPtr handle, ref EVAPI_VideoPushSession psessionInfo, ref EVAPI_View view, ref EVAPI_CustomLayout customLayout);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_VideoPushLiveTour (System.IntPtr handle, ref EVAPI_VideoPushSession psessionInfo, [In][MarshalAs (UnmanagedType.LPStr)] string tourName);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_VideoPushDisplaySettings (System.IntPtr handle, ref EVAPI_VideoPushSession psessionInfo, uint displaySettings);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_VideoPushAcknowledgement (System.IntPtr handle, ref EVAPI_VideoPushSession psessionInfo, [In][MarshalAs (UnmanagedType.LPStr)] string error);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetOwnershipName (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string name);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumOwners (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetOwnershipInfo (System.IntPtr handle, nuint index, ref EVAPI_OwnershipInfo info);

    /// <summary>
    /// ownershipIndex precedes the struct and itemIndex follows it, so the two nuint indexes are
    /// separated in the argument list.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetOwnershipItem (System.IntPtr handle, nuint ownershipIndex, ref EVAPI_OwnershipItem item, nuint itemIndex);

    /// <summary>
    /// release is an int passed straight through.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateOwnership (System.IntPtr handle, ref EVAPI_OwnershipInfo ownerInfo, int release);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSecondReviewerInfo (System.IntPtr handle, ref EVAPI_SecondReviewerInfo pinfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetSecondReviewerInfo (System.IntPtr handle, ref EVAPI_SecondReviewerInfo pinfo);

    /// <summary>
    /// Both passwords are marshalled as ANSI strings.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SecondReviewerAuthenticate (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string passwordOne, [In][MarshalAs (UnmanagedType.LPStr)] string passwordTwo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetNumCases (System.IntPtr handle);

    /// <summary>
    /// index is int here, and EVAPI_GetNumCases returns int, so this pair needs no conversion.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCaseGuid (System.IntPtr handle, int index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder guid, ref nuint cguid);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetCaseInfo (System.IntPtr handle, ref EVAPI_Case infocase);

    /// <summary>
    /// Both builders are [In][Out], so their current text goes in; caseguid has a by-value size,
    /// bookguid a ref size.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetBookMarkGuid (System.IntPtr handle, int index, [In][Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder caseguid, nuint cbcaseguid, [In][Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder bookguid, ref nuint cbbookguid);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetBookmarkInfo (System.IntPtr handle, [In][Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder guid, ref nuint cbguid, ref EVAPI_Bookmark infobookmark);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateCaseInfo (System.IntPtr handle, ref EVAPI_Case infocase);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateBookmarkInfo (System.IntPtr handle, ref EVAPI_Case writecase, ref EVAPI_Bookmark infomark);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumSerials (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetSerialId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialInfo (System.IntPtr handle, uint serialid, ref EVAPI_SerialInfo pserinfo);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumSerialProfiles (System.IntPtr handle);

    /// <summary>
    /// Returns an int id, matching the int profileid of most serial profile calls; the transmission
    /// marker pair takes uint profileid instead.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialProfileId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialProfileInfo (System.IntPtr handle, int profileid, ref EVAPI_SerialProfile pprofile);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateSerialProfileInfo (System.IntPtr handle, int profileid, ref EVAPI_SerialProfile pprofile);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialProfileSettings (System.IntPtr handle, int profileid, ref EVAPI_SerialProfileSettings pprofSettings);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateSerialProfileSettings (System.IntPtr handle, int profileid, ref EVAPI_SerialProfileSettings pprofSettings);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialKeyword (System.IntPtr handle, int profileid, nuint index, ref EVAPI_SerialKeyword pkwd);

    /// <summary>
    /// keywords is ref to the first element of an array counted by numKeywords; the line mask and
    /// replace setters share this shape.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetSerialKeywords (System.IntPtr handle, int profileid, ref EVAPI_SerialKeyword keywords, nuint numKeywords);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialLineMask (System.IntPtr handle, int profileid, nuint index, ref EVAPI_SerialLineMask pmask);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetSerialLineMasks (System.IntPtr handle, int profileid, ref EVAPI_SerialLineMask masks, nuint numMasks);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialReplace (System.IntPtr handle, int profileid, nuint index, ref EVAPI_SerialReplace prepl);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetSerialReplaces (System.IntPtr handle, int profileid, ref EVAPI_SerialReplace replaces, nuint numReplaces);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialTransmissionMarkers (System.IntPtr handle, uint profileid, ref EVAPI_SerialTransmissionMarkers pmarkers);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetSerialTransmissionMarkers (System.IntPtr handle, uint profileid, ref EVAPI_SerialTransmissionMarkers pmarkers);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialRule (System.IntPtr handle, int profileid, nuint index, ref EVAPI_SerialRule prule);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateSerialRule (System.IntPtr handle, int profileid, ref EVAPI_SerialRule prule);

    /// <summary>
    /// Patterns are read by nuint rule and pattern indexes, while EVAPI_SetSerialRulePatterns takes
    /// an int ruleId.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialRulePattern (System.IntPtr handle, int profileid, nuint ruleIndex, nuint patternIndex, ref EVAPI_SerialRulePattern ppatt);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetSerialRulePatterns (System.IntPtr handle, int profileid, int ruleId, ref EVAPI_SerialRulePattern patterns, nuint numPatterns);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetSerialFrame (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialLocation (System.IntPtr handle, int profileid, ref EVAPI_Rectangle rectangle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateSerialLocation (System.IntPtr handle, int profileid, ref EVAPI_Rectangle rectangle);

    /// <summary>
    /// Export writes to caller memory with cb by ref; import reads cb bytes from caller memory with
    /// cb by value.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ExportSerialProfile (System.IntPtr handle, int profileid, System.IntPtr profile, ref nuint cb);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_ImportSerialProfile (System.IntPtr handle, System.IntPtr profile, nuint cb);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumSerialPTZProtocols (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetSerialPTZProtocolId (System.IntPtr handle, nuint index);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialPTZProtocolInfo (System.IntPtr handle, uint protocolId, ref EVAPI_SerialPTZProtocolInfo info);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetSerialOverview (System.IntPtr handle, ref EVAPI_SerialOverview serialOverview);

    /// <summary>
    /// Takes an nuint index and returns a uint port id; the info calls below address ports by that
    /// id.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetUartPortId (System.IntPtr handle, nuint uartPortIndex);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetUartPortInfo (System.IntPtr handle, uint uartPortId, ref EVAPI_UartPortInfo portInfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateUartPortInfo (System.IntPtr handle, uint uartPortId, ref EVAPI_UartPortInfo portInfo);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_GetIPPortId (System.IntPtr handle, nuint ipPortIndex);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetIPPortInfo (System.IntPtr handle, uint ipPortId, ref EVAPI_IPPortInfo portInfo);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateIPPortInfo (System.IntPtr handle, uint ipPortId, ref EVAPI_IPPortInfo portInfo);

    /// <summary>
    /// The indicator getter uses the array-with-ref-count pattern; the setter takes the count by
    /// value.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetIndicatorSettings (System.IntPtr handle, ref EVAPI_IndicatorSettings indicatorSettingsArray, ref nuint count);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetIndicatorSettings (System.IntPtr handle, ref EVAPI_IndicatorSettings indicatorSettingsArray, nuint count);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SupportsSelfTest (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SendSelfTestCommand (System.IntPtr handle, EVAPI_DriveSelfTestAction action);

    /// <summary>
    /// Selects one drive by nuint index, in addition to the action enum.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SendIndividualSelfTestCommand (System.IntPtr handle, EVAPI_DriveSelfTestAction action, nuint drive);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetDriveSelfTestSchedule (System.IntPtr handle, ref EVAPI_SelfTestSchedule schedules, ref nuint count);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SetDriveSelfTestSchedule (System.IntPtr handle, ref EVAPI_SelfTestSchedule schedule);

    /// <summary>
    /// Returns an int count, while EVAPI_GetMetadataItem takes an nuint index.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_NumMetadataItems (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetMetadataItem (System.IntPtr handle, nuint index, ref EVAPI_MetadataItem item);

    /// <summary>
    /// The item is addressed by GUID text and its property by nuint index.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetMetadataItemProperty (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string item_guid, nuint property_index, ref EVAPI_MetadataProperty property);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumOfficialPropertyNames (System.IntPtr handle, EVAPI_MetadataItemType type);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetOfficialPropertyName (System.IntPtr handle, EVAPI_MetadataItemType type, nuint index, [Out][MarshalAs (UnmanagedType.LPStr)] System.Text.StringBuilder name, ref nuint cbName);

    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_SupportedMetadataItemTypes (System.IntPtr handle);

    /// <summary>
    /// item goes by ref and property_array as ref to its first element; no count parameter
    /// accompanies the array.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CreateMetadataItem (System.IntPtr handle, ref EVAPI_MetadataItem item, ref EVAPI_MetadataProperty property_array);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateMetadataItem (System.IntPtr handle, ref EVAPI_MetadataItem item, ref EVAPI_MetadataProperty property_array);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteMetadataItem (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string item_guid);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_WebPanelsSupported (System.IntPtr handle);

    /// <summary>
    /// navigations and operators are int arrays passed by ref to their first element, with ref uint
    /// counts.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SupportedWebPanelNavigation (System.IntPtr handle, ref int navigations, ref uint numNavigations);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_SupportedWebPanelComparisonOperators (System.IntPtr handle, ref int operators, ref uint numOperators);

    /// <summary>
    /// Returns uint, and EVAPI_GetWebPanel takes a uint index, so this pair needs no conversion.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern uint EVAPI_NumWebPanels (System.IntPtr handle);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetWebPanel (System.IntPtr handle, uint index, ref EVAPI_WebPanel webPanel);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_CreateWebPanel (System.IntPtr handle, ref EVAPI_WebPanel webPanel);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_UpdateWebPanel (System.IntPtr handle, ref EVAPI_WebPanel webPanel);

    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_DeleteWebPanel (System.IntPtr handle, [In][MarshalAs (UnmanagedType.LPStr)] string webPanelGuid);

    [DllImport ("evAPI.dll")]
    public static extern nuint EVAPI_NumStatusMetadata (System.IntPtr handle);

    /// <summary>
    /// Fills the same struct as EVAPI_GetAccessControlStatusMetadata, by nuint index.
    /// </summary>
    [DllImport ("evAPI.dll")]
    public static extern int EVAPI_GetStatusMetadata (System.IntPtr handle, nuint index, ref EVAPI_EventSearchResultMetadata metadata);

    #endregion Pinvoke Methods

    #region Helper Methods

    /// <summary>
    /// Takes no handle. PtrToStringAnsi copies ANSI characters up to the first null into a new
    /// managed string and returns null if the pointer is IntPtr.Zero; nothing here frees the native
    /// memory, and the result stays independent of it.
    /// </summary>
    public static string EVAPI_GetVersion()
    {
      // The call is qualified with Wrap.; an unqualified EVAPI_GetVersion() inside Library would
      // bind to this helper itself and recurse.
      return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Wrap.EVAPI_GetVersion());
    }

    /// <summary>
    /// Same copy step for a handle-based call; the text is read once, so later changes to that
    /// native buffer do not affect the returned string.
    /// </summary>
    public static string EVAPI_GetSensorStatusMessage(IntPtr handle)
    {
      return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Wrap.EVAPI_GetSensorStatusMessage(handle));
    }

    /// <summary>
    /// index passes through unchanged as nuint to the wrapped extern.
    /// </summary>
    public static string EVAPI_GetCustomLayoutName(IntPtr handle, nuint index)
    {
      return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Wrap.EVAPI_GetCustomLayoutName(handle, index));
    }

    /// <summary>
    /// The extern in Wrap applies its own LPStr marshalling to name before the pointer result is
    /// copied.
    /// </summary>
    public static string EVAPI_GetCustomLayoutDescription(IntPtr handle, [In][MarshalAs(UnmanagedType.LPStr)] string name)
    {
      return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Wrap.EVAPI_GetCustomLayoutDescription(handle, name));
    }

    /// <summary>
    /// Like EVAPI_GetVersion, takes no handle.
    /// </summary>
    public static string EVAPI_GetUnmanagedOwnershipName()
    {
      return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Wrap.EVAPI_GetUnmanagedOwnershipName());
    }

    /// <summary>
    /// These externs return IntPtr rather than string because a string return type makes the
    /// marshaller release the returned pointer with CoTaskMemFree after copying it; with IntPtr the
    /// pointer is left untouched and the helpers take only a copy. Being private, Wrap is reachable
    /// only through those helpers.
    /// </summary>
    private class Wrap
    {
      /// <summary>
      /// Bound by method name like the public externs, so each binds to the same-named export
      /// despite sharing names with the helpers in Library.
      /// </summary>
      [DllImport("evAPI.dll")]
      public static extern System.IntPtr EVAPI_GetVersion();
      [DllImport("evAPI.dll")]
      public static extern System.IntPtr EVAPI_GetSensorStatusMessage(System.IntPtr handle);
      [DllImport("evAPI.dll")]
      public static extern System.IntPtr EVAPI_GetCustomLayoutName(System.IntPtr handle, nuint index);
      [DllImport("evAPI.dll")]
      public static extern System.IntPtr EVAPI_GetCustomLayoutDescription(System.IntPtr handle, [In][MarshalAs(UnmanagedType.LPStr)] string name);
      [DllImport("evAPI.dll")]
      public static extern System.IntPtr EVAPI_GetUnmanagedOwnershipName();
    }

    #endregion Helper Methods

    /// <summary>
    /// Nested public class holding string constants only.
    /// </summary>
    public class Variables
    {
      /// <summary>
      /// A 36-character string in the hyphenated 8-4-4-4-12 GUID layout, which Guid.Parse accepts.
      /// As a const its value is copied into calling assemblies at compile time, so a change here
      /// reaches them only after they are rebuilt.
      /// </summary>
      public const string EVAPI_BOOKMARK_AND_CASE_CREATE = "ffffffff-ffff-ffff-ffff-ffffffffffff";

      /// <summary>
      /// Same 36-character layout and the same compile-time copying as
      /// EVAPI_BOOKMARK_AND_CASE_CREATE.
      /// </summary>
      public const string EVAPI_NO_CASE = "00000000-0000-0000-0000-000000000000";
    }

  }
}
