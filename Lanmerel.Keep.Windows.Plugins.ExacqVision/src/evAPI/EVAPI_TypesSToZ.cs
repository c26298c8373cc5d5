/*
 * Declares the value types and integer codes passed between this program and a native
 * recording-server client library. Structs here have no layout attribute, so C# lays their fields
 * out sequentially in declaration order, and reordering, inserting or removing a field shifts
 * every later offset. Most structs open with a cb field and follow each IntPtr with a cb-named
 * companion, while counted arrays pair a pointer with a count such as numSlots or cTargets.
 * Because nuint and IntPtr take the process pointer width, marshaled sizes and offsets of most
 * structs differ between 32-bit and 64-bit processes. The two dib structs carry the BMP file
 * header and info header fields for bitmap data.
 */
using System;
namespace evAPI
{
    /// <summary>
    /// id is a plain int, so casting it to EVAPI_SmartAttributeType always succeeds: 194 becomes
    /// TemperatureC, but an id such as 14 becomes an unnamed value that Enum.IsDefined rejects.
    /// </summary>
    public struct EVAPI_SmartAttribute
    {
        public nuint cb;
        public int id;
        public int currentValue;
        public int worstValue;
        public int minThreshold;
        public int maxThreshold;
    }
    /// <summary>
    /// Members follow the ATA SMART attribute numbering, which is sparse: 1 through 13, then 183
    /// upward with holes such as 210 and 229, so any switch over it needs a default branch.
    /// </summary>
    public enum EVAPI_SmartAttributeType
    {
        ReadErrorRate = 1,
        ThroughputPerformance = 2,
        SpinUpTime = 3,
        StartStopCount = 4,
        ReallocatedSectorCount = 5,
        ReadChannelMargin = 6,
        SeekErrorRate = 7,
        SeekTimePerformance = 8,
        PowerOnHours = 9,
        SpinRetryCount = 10,
        CalibrationRetryCount = 11,
        PowerCycleCount = 12,
        SoftReadErrorRate = 13,
        SataDownshiftErrorCount = 183,
        EndToEndErrorIoedc = 184,
        HeadStability = 185,
        InducedOpVibrationDetection = 186,
        ReportedUncorrectableErrors = 187,
        CommandTimeout = 188,
        HighFlyWrites = 189,
        TemperatureDifferenceFrom100 = 190,
        GSenseErrorRate = 191,
        EmergancyRetractCycleCount = 192,
        LoadCycleCount = 193,
        TemperatureC = 194,
        HardwareEccRecovered = 195,
        ReallocationEventCount = 196,
        CurrentPendingSectorCount = 197,
        OffLineUncorrectableSectors = 198,
        UltradmaCrcErrorCount = 199,
        WriteErrorRate = 200,
        SoftReadErrorRate2 = 201,
        DataAddressMarkErrors = 202,
        RunOutCancel = 203,
        SoftEccCorrection = 204,
        ThermalAsperityRate = 205,
        FlyingHeight = 206,
        SpinHighCurrent = 207,
        SpinBuzz = 208,
        OfflineSeekPerformance = 209,
        VibrationDuringWrite = 211,
        ShockDuringWrite = 212,
        DiskShift = 220,
        GSenseErrorRate2 = 221,
        LoadedHours = 222,
        LoadUnloadRetryCount = 223,
        LoadFriction = 224,
        LoadUnloadCycles = 225,
        LoadInTime = 226,
        TorqueAmplificationCount = 227,
        PowerOffRetractCycle = 228,
        GmrHeadAmplitude = 230,
        DriveTemperature = 231,
        EnduranceRemaining = 232,
        PowerOnHours2 = 233,
        HeadFlyingHours = 240,
        TotalLbasWritten = 241,
        TotalLbasRead = 242,
        ReadErrorRetryRate = 250,
        FreeFallProtection = 254
    }
    /// <summary>
    /// Both fields are long and stay 8 bytes wide on any process width, unlike the nuint cb in
    /// front of them.
    /// </summary>
    public struct EVAPI_StorageContentAge
    {
        public nuint cb;
        public long oldest;
        public long desired;
    }
    public struct EVAPI_StorageController
    {
        public nuint cb;
        /// <summary>
        /// Each IntPtr here travels with the cb-named field right after it, so model and cbModel,
        /// serial and cbSerial, driver and cbDriver, and firmware and cbFirmware are read or filled
        /// as pairs.
        /// </summary>
        public IntPtr model;
        public nuint cbModel;
        public IntPtr serial;
        public nuint cbSerial;
        public IntPtr driver;
        public nuint cbDriver;
        public IntPtr firmware;
        public nuint cbFirmware;
        public int numRaidArrays;
        public int numRaidPorts;
        public int numDisks;
        /// <summary>
        /// These policy fields are bare ints with no enum in this namespace, so their values pass
        /// through unchecked.
        /// </summary>
        public int jbodExportPolicy;
        public int diskSpinupPolicy;
        public int spinupStaggerTime;
        public int autoCarvingPolicy;
        public int autoCarvingSize;
        public int autoRebuildPolicy;
        public int supportsPrep;
    }
    public struct EVAPI_StorageDisk
    {
        public nuint cb;
        public IntPtr model;
        public nuint cbModel;
        public IntPtr serial;
        public nuint cbSerial;
        public IntPtr driver;
        public nuint cbDriver;
        public IntPtr firmware;
        public nuint cbFirmware;
        public int smartAvailable;
        public int smartEnabled;
        public IntPtr controllerName;
        public nuint cbControllerName;
        public IntPtr unitName;
        public nuint cbUnitName;
        public int diskSpeed;
        /// <summary>
        /// linkSpeed is the only double in the struct, and sequential layout aligns it, so padding
        /// may sit before it and moving fields around it can change the size by more than their own
        /// width.
        /// </summary>
        public double linkSpeed;
        public int hotspare;
        public int attached;
        public int raidPort;
        public int supportsPrep;
    }
    public struct EVAPI_StorageDrive
    {
        public nuint cb;
        public int enabled;
        public int percent;
        public int capacity;
        public int free;
    }
    /// <summary>
    /// The sign separates outcomes: every negative member is a failure, zero is Ok, and positive
    /// members track preparation progress, so status &lt; 0 tests for any error.
    /// </summary>
    public enum EVAPI_StoragePrepStatus
    {
        ErrorMounting = -3,
        ErrorFormatting = -2,
        ErrorCreatingPartition = -1,
        Ok = 0,
        NeedsPrep = 1,
        PrepInProgress = 2,
        PrepComplete = 3
    }
    /// <summary>
    /// Unknown is 0, which is also default(EVAPI_StorageType), so a freshly zeroed struct field
    /// reads as Unknown.
    /// </summary>
    public enum EVAPI_StorageType
    {
        Unknown = 0,
        RaidController = 1,
        Volume = 2,
        Disk = 3,
    }
    public struct EVAPI_StorageVolume
    {
        public nuint cb;
        public IntPtr type;
        public nuint cbType;
        public long capacity;
        public int supportsPrep;
    }
    /// <summary>
    /// Members take implicit values None 0, Cq 1, Cbr 2, Minmax 3, Cvbr 4, and a zeroed field reads
    /// as None.
    /// </summary>
    public enum EVAPI_StreamMode
    {
        None,
        Cq,
        Cbr,
        Minmax,
        Cvbr,
    }

    public struct EVAPI_StreamSettings
    {
        /// <summary>
        /// cb is a uint here, unlike the nuint cb of most structs, so it stays 4 bytes on 64-bit
        /// processes.
        /// </summary>
        public uint cb;
        public EVAPI_StreamMode selected_mode;
        /// <summary>
        /// Each pointer field is prefixed with the name of the mode it goes with: Cq uses one, Cbr
        /// one, Minmax two, Cvbr two.
        /// </summary>
        public System.IntPtr cq_quality;
        public System.IntPtr cbr_target_bitrate;
        public System.IntPtr minmax_min_bitrate;
        public System.IntPtr minmax_max_bitrate;
        public System.IntPtr cvbr_quality;
        public System.IntPtr cvbr_max_bitrate;
    }
    public struct EVAPI_Target
    {
        public nuint cb;
        public int enabled;
        public int type;
        public int percent;
        public IntPtr address;
        public nuint cbAddress;
        public IntPtr mountPoint;
        public nuint cbMountPoint;
        /// <summary>
        /// The gb and mb fields are nuint, so their maximum is 4294967295 in a 32-bit process,
        /// while the tm fields are long in every process.
        /// </summary>
        public nuint gbUsed;
        public nuint gbTotal;
        public nuint gbFree;
        public long tmOldest;
        public long tmPrematureDelete;
        public long tmTaskBegin;
        public long tmTaskEnd;
        public long tmHourBegin;
        public long tmHourEnd;
        public long tmHourCurrent;
        public nuint mbArchived;
        public long dtmContentAge;
        public int directSearchEnabled;
        public IntPtr directSearchUsername;
        public nuint cbDirectSearchUsername;
        public IntPtr directSearchPassword;
        public nuint cbDirectSearchPassword;
        public int archiveBookmarks;
        public EVAPI_RecordingExpiration recordingExpiration;
    }
    /// <summary>
    /// Implicit numbering continues from the previous member, so Connected follows Disconnected
    /// (-1) and is 0, and Unknown is 1.
    /// </summary>
    public enum EVAPI_TargetStatus
    {
        NotMine = -3,
        MissingPath = -2,
        Disconnected = -1,
        Connected,
        Unknown,
    }
    public struct EVAPI_TimeServers
    {
        public nuint cb;
        public System.IntPtr serverNTPAddress;
        public nuint cbServerNTPAddress;
        public int serverNTPEnabled;
        public System.IntPtr ipCameraNTPAddress;
        public nuint cbIpCameraNTPAddress;
        public int ipCameraNTPEnabled;
    }
    public struct EVAPI_TimeTrigger
    {
        public nuint cb;
        public uint id;
        public System.IntPtr name;
        public nuint cbName;
        /// <summary>
        /// days is a C# char, 16 bits in managed memory. With no StructLayout, marshaling uses the
        /// Ansi CharSet and passes a char field as one byte.
        /// </summary>
        public char days;
        public long tmStart;
        public long tmEnd;
    }
    public struct EVAPI_TimezoneInfo
    {
        public nuint cb;
        public System.IntPtr name;
        public nuint cbName;
        public int bias;
        public int usesDst;
        public int offsetSeconds;
    }
    /// <summary>
    /// name and desc have no cb-named companions, unlike the string pointers in most other structs
    /// here.
    /// </summary>
    public struct EVAPI_Tour
    {
        public nuint cb;
        public System.IntPtr name;
        public System.IntPtr desc;
        public uint index;
        public nuint cview;
        public System.IntPtr ppvwtour;
    }
    public struct EVAPI_TrackingEntry
    {
        public nuint cb;
        public System.IntPtr guid;
        public nuint cbGuid;
        public uint deviceId;
        /// <summary>
        /// targets points at cTargets consecutive native elements, and reading them means advancing
        /// the pointer by the marshaled element size for each index.
        /// </summary>
        public System.IntPtr targets;
        public nuint cTargets;
    }
    public struct EVAPI_TrackingTarget
    {
        public nuint cb;
        /// <summary>
        /// The rectangle and colour fields are uint, so a negative coordinate cannot be stored. A
        /// value cast from a negative int wraps, so -1 becomes 4294967295.
        /// </summary>
        public uint rectX;
        public uint rectY;
        public uint rectWidth;
        public uint rectHeight;
        public uint backgroundOpacity;
        public uint backgroundColor;
        public uint borderOpacity;
        public uint borderColor;
        public uint targetDevice;
        public EVAPI_PresetType presetType;
        public int preset;
    }
    public enum EVAPI_TranscodingFormat
    {
        None,
        Scaled,
        Yuv,
        Rgb,
        JPEG,
        MPEG4,
        H264,
    }
    public enum EVAPI_UartFlowControl
    {
        None,
        Software,
        Hardware,
        /// <summary>
        /// Max is 3, one past the last real mode, so it serves as a bound: valid modes satisfy
        /// value &lt; Max.
        /// </summary>
        Max,
    }
    public struct EVAPI_UartPortInfo
    {
        public nuint cb;
        public System.IntPtr name;
        public nuint cbName;
        public EVAPI_SerialPortUse use;
        public System.IntPtr port;
        public nuint cbPort;
        public uint profileOrProtocolId;
        public int baudRate;
        public int dataBits;
        public int stopBits;
        public EVAPI_SerialPortParity parity;
        public EVAPI_UartFlowControl flowControl;
        public int maxLineLength;
        public System.IntPtr lineEnding;
        public nuint cbLineEnding;
        public int timeout;
    }
    /// <summary>
    /// Negative members are failures, with the Wget group packed into -10 to -17 and -18 and -19
    /// unused. Zero means no update, small positives are stages, and UpdateSuccess jumps to 13.
    /// </summary>
    public enum EVAPI_UpdateStatus
    {
        InstallTimeout = -21,
        InstallError = -20,
        WgetParseError = -17,
        WgetFileIoError = -16,
        WgetNetworkError = -15,
        WgetSslError = -14,
        WgetAuthError = -13,
        WgetProtocolError = -12,
        WgetHostError = -11,
        WgetError = -10,
        InvalidPathUri = -6,
        InvalidHostName = -5,
        ChecksumFailed = -4,
        InvalidUriLocation = -3,
        NoBundleName = -2,
        UpdateFailed = -1,
        NoUpdate = 0,
        BundleDownload = 1,
        BundleInstall = 2,
        PendingUpdate = 3,
        BundleFile = 4,
        UpdateSuccess = 13,
    }
    public enum EVAPI_UpdateType
    {
        None = 0,
        Create = 1,
        Delete = 2,
        Modify = 3,
    }

    /// <summary>
    /// These fields are ints rather than bool, so each is 4 bytes and blittable, and the snake_case
    /// names are kept as written.
    /// </summary>
    public struct EVAPI_UserAccountSecurityCapabilities
    {
        public nuint cb;
        public int supports_disable_user;
        public int supports_failed_login_attempt_count_lockout;
        public int supports_inactivity_days_lockout;
        public int available_user_settings;
        public int supports_password_requirements;
        public int supports_login_lockout_auto_reenable;
    };

    public struct EVAPI_UserAccountSecuritySettings
    {
        public nuint cb;
        public int failed_login_attempt_count_lockout;
        public int inactivity_days_lockout;
        public int login_lockout_reenable_minutes;
    };

    /// <summary>
    /// There is no cb field, so this struct starts directly with the username pointer.
    /// </summary>
    public struct EVAPI_UserAccountStatus
    {
        public System.IntPtr username;
        public int isLdap;
        public uint flags;
    }


    public enum EVAPI_UserAccountStatusFlags
    {
        /// <summary>
        /// The members are single bits and 0x1 is unused, so flags are tested by masking: flags =
        /// 0x6 means LockedFailedAttempts and ExpiredInactive are both set.
        /// </summary>
        None = 0x0,
        LockedFailedAttempts = 0x2,
        ExpiredInactive = 0x4,
        LockedSchedule = 0x8,
        LockedTemporaryAccount = 0x10,
    }
    public enum EVAPI_UserGroupPermission
    {
        /// <summary>
        /// The values are distinct bits, so Video | Audio = 3 and all four together give 15.
        /// </summary>
        Video = 1,
        Audio = 2,
        Serial = 4,
        SoftTrigger = 8,
    }
    public struct EVAPI_UserGroupPriority
    {
        public EVAPI_PriorityType type;
        public uint value;
    }
    public struct EVAPI_UserInfo
    {
        public nuint cb;
        public System.IntPtr username;
        public nuint cbUsername;
        public System.IntPtr password;
        public nuint cbPassword;
        public int isLdap;
        public EVAPI_UserRole role;
        public EVAPI_BasicUserGroup basicGroup;
        /// <summary>
        /// The sixteen byte fields occupy 16 consecutive bytes inside the struct rather than a
        /// pointer. Building a System.Guid from them means copying them into a byte array in field
        /// order.
        /// </summary>
        public byte groupGuid_1;
        public byte groupGuid_2;
        public byte groupGuid_3;
        public byte groupGuid_4;
        public byte groupGuid_5;
        public byte groupGuid_6;
        public byte groupGuid_7;
        public byte groupGuid_8;
        public byte groupGuid_9;
        public byte groupGuid_10;
        public byte groupGuid_11;
        public byte groupGuid_12;
        public byte groupGuid_13;
        public byte groupGuid_14;
        public byte groupGuid_15;
        public byte groupGuid_16;
        public int settings;
        public int disabled;
        public System.IntPtr accessScheduleGuid;
        /// <summary>
        /// cbAccessScheduleGuid is a uint while the other cb fields here are nuint, so on 64-bit
        /// its width differs from its neighbours.
        /// </summary>
        public uint cbAccessScheduleGuid;
        public long activeStart;
        public long activeEnd;
    }
    public enum EVAPI_UserPermissions
    {
        /// <summary>
        /// Each member is one bit, from 0x1 up to 0x2000000, so permissions combine with OR: Live |
        /// Search = 0x101, and a test is (mask &amp; Export) != 0.
        /// </summary>
        None = 0x0,
        Live = 0x1,
        LiveGroups = 0x2,
        LiveMaps = 0x4,
        LiveViews = 0x8,
        ExacqReplay = 0x10,
        Ptz = 0x20,
        TwoWayAudio = 0x40,
        EventMonitor = 0x80,
        Search = 0x100,
        SearchGroups = 0x200,
        SearchMaps = 0x400,
        SearchViews = 0x800,
        SearchEvents = 0x1000,
        SaveImage = 0x2000,
        PrintImage = 0x4000,
        BurnDisc = 0x8000,
        Export = 0x10000,
        SmartSearch = 0x20000,
        SearchCases = 0x40000,
        LiveSaveImage = 0x80000,
        LivePrintImage = 0x100000,
        LiveCameras = 0x200000,
        SearchCameras = 0x400000,
        VideoPush = 0x800000,
        SearchEventMetadata = 0x1000000,
        WebPanels = 0x2000000,
    }
    public enum EVAPI_UserRole
    {
        /// <summary>
        /// These are codes, not bits: PowerUser 0x04 | FullAdmin 0x05 yields 0x05, which is just
        /// FullAdmin, so compare roles for equality only.
        /// </summary>
        Delete = -1,
        None = 0x03,
        PowerUser = 0x04,
        FullAdmin = 0x05,
        UserAdmin = 0x06,
        LiveOnly = 0x0A,
        SearchOnly = 0x0B,
        LiveSearch = 0x0C
    }
    public enum EVAPI_UserSettings
    {
        /// <summary>
        /// The values are bits, so CanChangePassword | MustChangePassword = 0x03, and None (0)
        /// means no setting is on.
        /// </summary>
        None = 0x00,
        CanChangePassword = 0x01,
        MustChangePassword = 0x02,
        AccessSchedule = 0x04,
        TemporaryAccess = 0x08,
    }

    public struct EVAPI_UsernameRequirements
    {
        public nuint cb;
        public int centralized_settings;
        public int minimum_length;
    }

    public enum EVAPI_UsernameValidationError
    {
        /// <summary>
        /// Zero has no name here, so default(EVAPI_UsernameValidationError) prints as 0 rather than
        /// a member.
        /// </summary>
        Met = 0x01,
    };

    public struct EVAPI_UsersStatusInfo
    {
        public System.IntPtr username;
        public int isLdap;
        public EVAPI_UserRole role;
        public System.IntPtr address;
        /// <summary>
        /// streams is nuint while the neighbouring flags are int, so its width follows the process.
        /// </summary>
        public nuint streams;
        public int clientAudit;
        public System.IntPtr clientName;
    }

    public enum EVAPI_VideoPushCapabilities
    {
        None = 0x00000000,
        LiveEnabled = 0x00000001,
        LiveVideo = 0x00000002,
        LiveAudio = 0x00000004,
        LiveSerial = 0x00000008,
        LiveDigitalPtz = 0x00000010,
        LiveTours = 0x00000020,
        LiveCustomLayouts = 0x00000080,
        LiveFullScreen = 0x00000100,
        LiveMaps = 0x00000200,
        LiveWebPanels = 0x00000400,
        /// <summary>
        /// All ORs ten bits, 0x1 through 0x20 plus 0x80 through 0x400, with 0x40 skipped, giving
        /// 0x7BF.
        /// </summary>
        All = LiveEnabled | LiveVideo | LiveAudio | LiveSerial | LiveDigitalPtz | LiveTours | LiveCustomLayouts| LiveFullScreen | LiveMaps | LiveWebPanels
    };

    public struct EVAPI_VideoPushSession
    {
        public System.IntPtr guid;
        public nuint cbGuid;
        public System.IntPtr recipientGuid;
        public System.IntPtr senderGuid;
        public nuint messageCount;
    };

    public struct EVAPI_VideoPushTarget
    {
        public nuint cb;
        public System.IntPtr name;
        public nuint cbName;
        public System.IntPtr guid;
        public nuint cbGuid;
        public EVAPI_ApplicationType type;
        /// <summary>
        /// capabilityFlags is a uint while EVAPI_VideoPushCapabilities is int-backed, so moving
        /// between the two needs an explicit cast.
        /// </summary>
        public uint capabilityFlags;
        public nuint maxPanels;
    };

    public enum  EVAPI_VideoPushType
    {
        /// <summary>
        /// Values after None are implicit: DisplaySettings 1, LiveView 2, LiveTour 3, Response 4.
        /// </summary>
        None = 0,
        DisplaySettings,
        LiveView,
        LiveTour,
        Response,
    };
    public enum EVAPI_VideoRecordingFormat
    {
        /// <summary>
        /// None is -1 and JPEG is 0, so default(EVAPI_VideoRecordingFormat), as in a zeroed struct,
        /// reads as JPEG, not None.
        /// </summary>
        None = -1,
        JPEG = 0,
        MPEG1 = 1,
        MPEG2 = 2,
        H263 = 3,
        MPEG4 = 4,
        H264 = 5,
        H265 = 6,
    }
    public enum EVAPI_VideoStandard
    {
        /// <summary>
        /// Error is -1 and None is 0, so a zeroed field reads as None.
        /// </summary>
        Error = -1,
        None = 0,
        Ntsc = 1,
        Pal = 2,
        Unknown = 3
    }
    public struct EVAPI_View
    {
        /// <summary>
        /// cb, cbName, cbDescription and numSlots are uint here, so only the IntPtr fields change
        /// width between 32-bit and 64-bit processes.
        /// </summary>
        public uint cb;
        public System.IntPtr name;
        public uint cbName;
        public System.IntPtr description;
        public uint cbDescription;
        public int index;
        public int layout;
        public int hasCustomLayout;
        public uint audioId;
        /// <summary>
        /// slots points at numSlots consecutive native elements and is read by stepping the pointer
        /// by the element's marshaled size.
        /// </summary>
        public IntPtr slots;
        public uint numSlots;
    }
    public struct EVAPI_ViewSlot
    {
        public uint cb;
        public EVAPI_ItemType itemType;
        public uint itemId;
        public System.IntPtr itemGuid;
        public uint cbItemGuid;
        public uint serialId;
        public int position;
    }

    /// <summary>
    /// There is no cb field. pos is a uint, dwell a long, and view a pointer.
    /// </summary>
    public struct EVAPI_ViewTour
    {
        public uint pos;
        public long dwell;
        public IntPtr view;
    }

    public enum EVAPI_ViewTourType
    {
        /// <summary>
        /// Implicit numbering gives System 0, User 1 and Group 2, so NumViewTourTypes is 3 and
        /// works as the count for loops or array sizes.
        /// </summary>
        ViewTourTypeInvalid = -1,
        ViewTourTypeSystem,
        ViewTourTypeUser,
        ViewTourTypeGroup,
        NumViewTourTypes,
    }
    public struct EVAPI_WDR
    {
        public nuint cb;
        public int currentValue;
        public int minValue;
        public int maxValue;
        public int automatic;
    }

    public struct EVAPI_WebPanel
    {
        public uint cb;
        public System.IntPtr guid;
        public uint cbGuid;
        public System.IntPtr name;
        public uint cbName;
        public System.IntPtr homepage;
        public uint cbHomepage;
        public EVAPI_WebPanelNavigation navigation;
        public int refreshRate;
        /// <summary>
        /// filters points at numFilters consecutive native elements, and numFilters is uint like
        /// the other counts in this struct.
        /// </summary>
        public System.IntPtr filters;
        public uint numFilters;
    }

    public struct EVAPI_WebPanelFilter
    {
        public uint cb;
        public System.IntPtr value;
        public uint cbValue;
        public EVAPI_ComparisonOperator comparisonOperator;
    }

    public enum EVAPI_WebPanelNavigation
    {
        /// <summary>
        /// Unknown is -1, so a zeroed field reads as None (0).
        /// </summary>
        Unknown = -1,
        None = 0,
        Filtered = 1,
        Full = 2,
    }
    public enum EVAPI_YUV
    {
        /// <summary>
        /// These are 4:2:0 layouts: Yuv420 stores Y, U, V planes, Yv12 swaps U and V, and Nv12
        /// keeps one interleaved UV plane. Each takes 1.5 bytes per pixel, 460800 for 640x480.
        /// </summary>
        Yuv420 = 0,
        Yv12 = 1,
        Nv12 = 2,
    };
    public enum EVAPI_ZFISupport
    {
        /// <summary>
        /// Bits combine: Zoom | Focus = 3, and all three give 7.
        /// </summary>
        None = 0,
        Zoom = 0x1,
        Focus = 0x2,
        Iris = 0x4
    }
    /// <summary>
    /// These fields follow the BMP file header: type holds the signature, size the file length, and
    /// offset the start of pixel data. That start is 54 when a 40-byte info header follows and
    /// there is no palette.
    /// </summary>
    public struct dib_file_header_t
    {
        public UInt16 type;
        public UInt32 size;
        public UInt16 reserved1;
        public UInt16 reserved2;
        public UInt32 offset;
    };

    /// <summary>
    /// These fields follow the BMP info header. A positive height means rows are stored bottom-up
    /// and a negative one top-down. Rows pad to 4 bytes, so a 24-bit row of width 641 needs
    /// ((641*24+31)/32)*4 = 1924 bytes, and 640x480 gives image_size 1920*480 = 921600.
    /// </summary>
    public struct dib_header_t
    {
        public UInt32 size;
        public Int32 width;
        public Int32 height;
        public UInt16 planes;
        public UInt16 bits;
        public UInt32 compression;
        public UInt32 image_size;
        public Int32 x_res;
        public Int32 y_res;
        public UInt32 n_colors;
        public UInt32 important_colors;
    }
}
