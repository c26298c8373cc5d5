/*
 * Declares the media-side interop vocabulary: int-backed enums for OSD, PTZ, serial ports,
 * logging, LDAP, analytics, groups, indicators, access control, alarm drivers and subjects,
 * licensing and more, a static class of media connection masks, and sequential-layout structs that
 * carry settings and status to and from native code. Nothing here runs; structs are filled field
 * by field, so each one's field order, field widths and enum underlying types decide its native
 * layout. Text and arrays travel as IntPtr beside a length or count, leaving the pointed-to memory
 * outside the garbage collector.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace evAPI
{
    // OSD flags
    // note - use of bit flags resolves to a representative integer, so base 2
    [Flags]
    public enum EVAPI_OSDDisplay : int
    {
        /// <summary>
        /// With [Flags], Date | Time | Name = 1 + 4 + 8 = 13, and ToString renders it as "Date,
        /// Time, Name".
        /// </summary>
        Date       = (1 << 0),
        Timezone   = (1 << 1),
        Time       = (1 << 2),
        Name       = (1 << 3),
    }

    // pan/tilt control options
    public enum EVAPI_PTZControl : int
    {
        /// <summary>
        /// Values are direction signs shared by every axis: PanLeft, TiltDown, ZoomOut, FocusFar
        /// and IrisClose all equal -1, and their opposites all equal 1. Casting -1 back carries no
        /// axis and ToString may print any of the five names, so the axis has to travel separately,
        /// with only the sign taken from here.
        /// </summary>
        Stop         = 0,
        PanLeft      = -1,
        PanRight     = 1,
        TiltDown     = -1,
        TiltUp       = 1,
        ZoomOut      = -1,
        ZoomIn       = 1,
        FocusFar     = -1,
        FocusNear    = 1,
        IrisClose    = -1,
        IrisOpen     = 1,
    }

    // media discs
    [Flags]
    public enum EVAPI_MediaDiscType : int
    {
        /// <summary>
        /// None is 0, and under [Flags] HasFlag(None) is true for any value, so test it with ==
        /// None; CdR | Dvd = 1 + 4 = 5.
        /// </summary>
        None   = (0),
        CdR    = (1 << 0),
        CdRw   = (1 << 1),
        Dvd    = (1 << 2),
        DvdR   = (1 << 3),
        DvdRam = (1 << 4),
    }

    // event pre-roll options
    public enum EVAPI_ScheduleMode : int
    {
        /// <summary>
        /// EVAPI_StreamProfilePrf.schedule stores one as a 4-byte int; a zero-filled profile reads
        /// as Off.
        /// </summary>
        Off      = 0,
        Motion   = 1,
        Free     = 2,
        Alarm    = 3,
    }

    //expiration options
    [Flags]
    public enum EVAPI_RecordingExpirationLevel : int
    {
        /// <summary>
        /// Global | PerCamera = 3 is a valid combined value; None (0) sets neither bit.
        /// </summary>
        None      = (0),
        Global    = (1 << 0),
        PerCamera = (1 << 1),
    }

    // Notify Server SSL Options
    public enum EVAPI_NotifyServerSslOption : int
    {
        /// <summary>
        /// Count (3) equals the number of real options Default, Tls and Ssl, so 0 &lt;= value &lt;
        /// Count tests validity and excludes Unknown (-1); EVAPI_NotifyServerEx.sslOption holds
        /// one.
        /// </summary>
        Unknown = -1,
        Default = 0,
        Tls     = 1,
        Ssl     = 2,
        Count   = 3,
    }

    // type of destination
    public enum EVAPI_NotifyType : int
    {
        /// <summary>
        /// Plain values, not bits: a recipient's type is one of To, Cc or Bcc.
        /// EVAPI_NotifyRecip.type and EVAPI_NotifyRecipientEx.type store it, and None (0) is what a
        /// zero-filled recipient reads as.
        /// </summary>
        None    = (0),
        To      = (1),
        Cc      = (2),
        Bcc     = (3),
    }

    // edge of the event that is notified
    public enum EVAPI_NotifyEventState : int
    {
        /// <summary>
        /// Both is its own value 2, not Start | End, which would be 0 | 1 = 1 = End, so compare
        /// with == rather than bit tests; EVAPI_NotifyProfileEx.eventEdge holds it.
        /// </summary>
        Start   = 0,
        End     = 1,
        Both    = 2,
    }

    // type of streaming support
    public enum EVAPI_IPSerialType : int
    {
        /// <summary>
        /// Max (4) is one past Udp, so 0 &lt;= value &lt; Max covers the four kinds;
        /// EVAPI_SerialOverview.maxIpType and EVAPI_IPPortInfo.type hold these.
        /// </summary>
        Tcp                 = 0,
        Http                = 1,
        TcpListener         = 2,
        Udp                 = 3,
        Max                 = 4
    }

    // logging types
    public enum EVAPI_LogType : int
    {
        /// <summary>
        /// EVAPI_ServerLogRequest.type selects one of these; None is 0, the zero-filled default.
        /// </summary>
        None   = 0,
        System = 1,
        Login  = 2,
        Audit  = 3,
    }

    // logging level
    public enum EVAPI_LogLevel : int
    {
        /// <summary>
        /// Values rise by 25 from Verbose to Critical, so level &gt;= Warning selects Warning,
        /// Error and Critical. EVAPI_ServerLogRequest.level carries one; no member is 0, so a
        /// zero-filled request has an unnamed level.
        /// </summary>
        Verbose  = 25,
        Warning  = 50,
        Error    = 75,
        Critical = 100,
    }

    //login method
    public enum EVAPI_LoginMethod : int
    {
        /// <summary>
        /// LocalAccount is 0, so a zero-filled value reads as a local account.
        /// </summary>
        LocalAccount            = 0,
        Ldap                    = 1,
    }

    //use of serial port
    public enum EVAPI_SerialPortUse : int
    {
        /// <summary>
        /// Delete (-1) lies below the usable range and Max (6) is one past Internal, so 0 &lt;=
        /// value &lt; Max spans Unused through Internal; EVAPI_SerialOverview.maxUse and
        /// EVAPI_IPPortInfo.use hold these.
        /// </summary>
        Delete          = -1,
        Unused          = 0,
        Pos             = 1,
        Ptz             = 2,
        Atm             = 3,
        AccessControl   = 4,
        Internal        = 5,
        Max             = 6,
    }

    //binary capability
    public enum EVAPI_PTZType : int
    {
        /// <summary>
        /// Values are single bits but the enum lacks [Flags], so Normal | Dewarp = 3 is valid yet
        /// ToString prints "3"; test bits with &amp;. EVAPI_CameraInfo.ptzType holds one.
        /// </summary>
        None        = (0),
        Normal      = (1 << 0),
        Dewarp      = (1 << 1),
        Panorama    = (1 << 2),
        DualView    = (1 << 3),
    }

    //admin status of serial port
    public enum EVAPI_SerialPortStatus : int
    {
        /// <summary>
        /// Error is 4, leaving 3 unnamed, so Enum.IsDefined returns false for 3.
        /// </summary>
        Open            = 0,
        Closed          = 1,
        Unused          = 2,
        Error           = 4,
    }

    // serial port parity
    public enum EVAPI_SerialPortParity : int
    {
        /// <summary>
        /// Max (3) is one past Even. EVAPI_CameraSetup.parity stores this enum, whereas
        /// EVAPI_CvSetup.parity is a plain int that needs a cast.
        /// </summary>
        None            = 0,
        Odd             = 1,
        Even            = 2,
        Max             = 3,
    }

    // Serial connection parameters
    [Flags]
    public enum EVAPI_SerialFlag : int
    {
        /// <summary>
        /// Live | Search = 3 marks both at once.
        /// </summary>
        Live      = (1 << 0),   // Line is suitable for streaming
        Search    = (1 << 1),   // Lines is suitable for search
    }

    // type of data processing rule
    public enum EVAPI_SerialRuleOperator : int
    {
        /// <summary>
        /// Unknown (0) is what a zero-filled EVAPI_SerialRulePattern.op reads as; Max (9) is one
        /// past NotContains, the last real operator.
        /// </summary>
        Unknown         = 0,
        Equal           = 1,
        NotEqual        = 2,
        GreaterOrEqual  = 3,
        LessOrEqual     = 4,
        GreaterThan     = 5,
        LessThan        = 6,
        Contains        = 7,
        NotContains     = 8,
        Max             = 9



    };
    // type of processing plane
    public enum EVAPI_SerialRulePosition : int
    {
        /// <summary>
        /// EVAPI_SerialRulePattern.fieldPosition holds this; Before is 0, the zero-filled default.
        /// </summary>
        Before          = 0,
        After           = 1,
    };

    // type of data framing
    public enum EVAPI_SerialTransmissionMarkerType : int
    {
        /// <summary>
        /// Max (2) is one past Xml; EVAPI_SerialTransmissionMarkers.markerType holds this.
        /// </summary>
        Standard    = 0,
        Xml         = 1,
        Max         = 2,
    };

    // parameter type used with controller
    public enum EVAPI_ParamType : int
    {
        /// <summary>
        /// Every member has an explicit value, 0 to 97 with no gaps, so a new one takes 98; reusing
        /// a number would make two names compare equal and ToString could print either.
        /// </summary>
        Invalid                 = 0,
        Discover                = 1, // in / out
        Login                   = 2, // in / out
        Config                  = 3, // in / out
        Status                  = 4, // out
        VideoLoss               = 5, // in / out
        Motion                  = 6, // in / out
        Connected               = 7, // in / out
        LiveVideo               = 8, // out
        StoredVideo             = 9, // out
        SoftTrigger             = 10,// in / out
        InputTrigger            = 11,// in / out
        Display                 = 12,// in / out
        SearchComplete          = 13,// in / out
        Temperature             = 14,// out
        License                 = 15,// out
        DeviceFail              = 16,// out
        StorageAlarm            = 17,// out
        DeviceButton            = 18,// out
        LicensePacket           = 19,// in / out
        CoreThrottling          = 20,// out
        DeviceFanFail           = 21,// out
        SysMgmt                 = 22,// in / out
        UpdateStatus            = 23,// out
        MetaDataSearch          = 24,// in / out
        SoftTriggerSearch       = 25,// in / out
        InputTriggerSearch      = 26,// in / out
        ArchiveAlarm            = 27,// out
        SensorAlarm             = 28,// out
        SensorChange            = 29,// out
        ArchiveChange           = 30,// out
        ArchiveTaskAlarm        = 31,// out
        LiveAudio               = 32,// out
        SearchResponse          = 33,// out
        StoredAudio             = 34,// out
        LiveSerial              = 35,// out
        SerialKeyword           = 36,// in / out
        ContentAgeAlarm         = 37,// out
        StoredSerial            = 38,// out
        SoftTriggerCreated      = 39,// out
        BinaryData              = 40,// out
        AuditData               = 41,// out
        TimeTrigger             = 42,// in / out
        TimeTriggerCreated      = 43,// out
        TimeTriggerUpdated      = 44,// out
        TimeTriggerDeleted      = 45,// out
        SettingsExport          = 46,// in / out
        SpaceLimitReached       = 47,// out
        StorageAge              = 48,// out
        EventLink               = 49,// in / out    
        SearchTimeout           = 50,// out
        EventLinkUpdate         = 51,// out
        BinaryStored            = 52,// out
        BinaryDeleted           = 53,// out
        DevicePowerSupplyAlarm  = 54,// out
        ServerUnresponsive      = 55,// out
        ServerLogData           = 56,// out
        Analytics               = 57,// out
        LdapUsers               = 58,// out
        FailoverStatus          = 59,// out
        UsersStatus             = 60,// out
        OutputTrigger           = 61,// out
        ServerRunningSince      = 62,// out
        ServerHwInfo            = 63,// out
        ModuleInfo              = 64,// out
        TimezonesInfo           = 65,// out
        ServerTime              = 66,// out
        VideoPush               = 67,// in / out
        AutoConnection          = 68,// in / out
        AcceptedSocket          = 69,// in / out
        IpCamerasDetected       = 70,// out
        LoginEx                 = 71,// in / out
        EventMonitoringProfile  = 72,// in / out
        SourceGroup             = 73,// out
        LdapQueryResult         = 74,// out
        LdapSpnStatus           = 75,// out
        AccessControlDeviceStatus   = 76,   // out
        AccessControlSensorStatus   = 77,   // out
        AccessControlOperatorStatus = 78,   // out
        PoePortStatus           = 79,   // out
        CaseUpdate              = 80,   // out
        SerialPortStatus        = 81,   // out
        IpCameraScanAdapters    = 82, //out
        SecondReviewerAuthentication = 83,  // out
        ExportProfileStatus                 = 84, // out
        ExportDriveStatus                   = 85, // out
        ExportPartitionStatus               = 86, //out
        ExportViewerAppStatus               = 87, // out
        DriveSelfScanStatus                 = 88, //out
        DriveAttribute                      = 89, //out
        ArchiveSearchAuthentication         = 90, //out
        DriveStorageSpace                   = 91, //out
        ConnectedEx                         = 92, //out
        FallbackLicense                     = 93, //out
        NotifyStatus                        = 94, // in
        EventSourceSearch                   = 95, //out
        UserAccountStatus                   = 96, //out
        StoragePrep                         = 97 // out

    }
    [Flags]
    public enum EVAPI_PasswordValidationError : int
    {
        /// <summary>
        /// [Flags] bits 0 to 6 let several failures be reported together, e.g. MinimumLengthNotMet
        /// | MinimumNumericNotMet = 1 + 8 = 9, and all seven set is 127. The first six correspond
        /// by name to fields of EVAPI_PasswordRequirements; CommonPasswordDetected has no such
        /// field.
        /// </summary>
        MinimumLengthNotMet                 = (1 << 0),
        MinimumUpperNotMet                  = (1 << 1),
        MinimumLowerNotMet                  = (1 << 2),
        MinimumNumericNotMet                = (1 << 3),
        MinimumSpecialNotMet                = (1 << 4),
        UsernameContainedInPassword         = (1 << 5),
        CommonPasswordDetected              = (1 << 6),
    }

    /// <summary>
    /// Invalid (-1) sits below the schemas and Count (6) equals the number of real ones, 0 to 5, so
    /// 0 &lt;= value &lt; Count checks a schema.
    /// </summary>
    public enum EVAPI_LDAPSchema : int
    {
        Invalid = -1,
        ActiveDirectory = 0,
        GroupOfNames = 1,
        ActiveDirectoryNested = 2,
        GroupOfUniqueNames = 3,
        OrganizationalRole = 4,
        PosixGroup = 5,
        Count = 6
    };

    /// <summary>
    /// No underlying type is written, so it defaults to int like the others;
    /// EVAPI_LDAPQueryResult.type holds one.
    /// </summary>
    public enum EVAPI_LdapElementType
    {
        Unknown = -1,
        User = 0,
        Group = 1
    };

    /// <summary>
    /// Implicit values: Unbound 0, Binding 1, Bound 2; reordering the names changes their numbers.
    /// </summary>
    public enum EVAPI_LDAPBindStatus : int
    {
        Unbound,
        Binding,
        Bound
    };

    /// <summary>
    /// The two negative states are SetFailed (-2) and NotFound (-1), so value &lt; 0 picks both
    /// out, and Idle is the zero default.
    /// </summary>
    public enum EVAPI_LDAPSPNStatus : int
    {
        SetFailed = -2,
        NotFound = -1,
        Idle = 0,
        Searching = 1,
        Setting = 2,
        Found = 3
    };
    /// <summary>
    /// None is 0, so a zero-filled value asks for no secondary authentication type.
    /// </summary>
    public enum EVAPI_SecondaryAuthenticationType : int
    {
        None = 0,
        UserPass = 1,
        AccessKey = 2
    }

    /// <summary>
    /// Unknown is 0; the named weights are 90, 91 and 92 with Light above Normal, so the numbers
    /// don't sort by thickness. EVAPI_OSDInfo.evFontWeight and
    /// EVAPI_SerialProfileSettings.evFontWeight hold one.
    /// </summary>
    public enum EVAPI_FontWeight : int
    {
        Unknown = 0,
        Normal = 90,
        Light = 91,
        Bold = 92
    }

    /// <summary>
    /// Unknown is -1 so that 0 can be None; Right through Bottom use 1 to 4, the same numbers
    /// EVAPI_GroupItemCaption gives those names.
    /// </summary>
    public enum EVAPI_OverlayPosition : int
    {
        Unknown = -1,
        None = 0,
        Right = 1,
        Left = 2,
        Top = 3,
        Bottom = 4
    }

    /// <summary>
    /// Unknown (-1) leaves 0 for Persistant, so a zero-filled value reads Persistant.
    /// </summary>
    public enum EVAPI_OverlayStyle : int
    {
        Unknown = -1,
        Persistant = 0,
        Hover = 1
    }

    /// <summary>
    /// Unknown (-1) leaves Initial at 0, the zero-filled default.
    /// </summary>
    public enum EVAPI_LoginResponseType : int
    {
        Unknown = -1,
        Initial = 0,
        Reauthentication = 1,
        LicenseUpdate = 2,
        UserConfigUpdate = 3,
    }

    /// <summary>
    /// Connect | Search = 3 sets both bits; None (0) sets neither.
    /// </summary>
    [Flags]
    public enum EVAPI_NonBlockingFlags : int
    {
        None    = 0,
        Connect = (1 << 0),
        Search  = (1 << 1)
    }

    /// <summary>
    /// Implicit values Unknown 0, FontSize 1, Scale 2; their order fixes the numbers.
    /// </summary>
    public enum EVAPI_FontSizeType : int
    {
        Unknown,
        FontSize,
        Scale,
    }

    /// <summary>
    /// cb is a uint here rather than pointer-sized, so with six int fields the struct is 28 bytes
    /// in every process.
    /// </summary>
    public struct EVAPI_TilemapSettings
    {
        public uint cb;
        public int showCameraIcons;
        public int alarmNotify;
        public int maxImageWidth;
        public int maxImageHeight;
        public int showCameraLabels;
        public int sizingType;
    }

    /// <summary>
    /// EVAPI_BackupSettings.schedule holds one; None is 0.
    /// </summary>
    public enum EVAPI_BackupSchedule : int
    {
        None    = 0,
        Daily   = 1,
        Weekly  = 2,
    }

    /// <summary>
    /// Stopped is 0, the zero-filled default; EVAPI_AnalyticsSupportedInfo.status holds one.
    /// </summary>
    public enum EVAPI_AnalyticsStatus : int
    {
        Stopped  = 0,
        Running  = 1,
        Starting = 2
    }

    /// <summary>
    /// Single bits without [Flags]: EVAPI_AnalyticsSupportedInfo.errorFlags can hold several, e.g.
    /// LicenseError | NoProcessingBoards = 5, which ToString prints as "5"; test one with
    /// (errorFlags &amp; QueueOverflow) != 0.
    /// </summary>
    public enum EVAPI_AnalyticsErrors : int
    {
        LicenseError        = (1 << 0),
        LicenseExpired      = (1 << 1),
        NoProcessingBoards  = (1 << 2),
        QueueOverflow       = (1 << 3),
    }

    // Type of monitoring supported, to be extended later
    public enum EVAPI_AnalyticsSupportedMonitor : int
    {
        None   = 0,
        Camera = 1,       // monitor only on camera
        Group  = 2,       // monitor on default group or group camera
    }

    /// <summary>
    /// All is 0, the zero-filled default.
    /// </summary>
    public enum EVAPI_IPRangeType : int
    {
        All = 0,
        Wan = 1,
        Custom = 2,
    }

    /// <summary>
    /// EVAPI_GroupItem.type holds one; None is 0, so a zero-filled item has no type, and WebPanel
    /// (9) is the value that struct's guid comment refers to.
    /// </summary>
    public enum EVAPI_ItemType : int
    {
        None                    = 0,
        Camera                  = 1,
        Audio                   = 2,
        Serial                  = 3,
        Group                   = 4,
        SoftTrigger             = 5,
        IoTrigger               = 6,
        TimeTrigger             = 7,
        AccessControlSensor     = 8,
        WebPanel                = 9,
    }

    /// <summary>
    /// Right to Bottom are 1 to 4, matching EVAPI_OverlayPosition by name and number, so a cast
    /// between the two maps each name to its namesake; EVAPI_GroupItem.caption holds one.
    /// </summary>
    public enum EVAPI_GroupItemCaption : int
    {
        None    = 0,
        Right   = 1,
        Left    = 2,
        Top     = 3,
        Bottom  = 4
    }

    /// <summary>
    /// Bit values without [Flags]: Autocontext | Mirror | OutputHint = 7, and ToString prints such
    /// combinations as numbers.
    /// </summary>
    public enum EVAPI_GroupItemFlags : int
    {
        Autocontext     = (1 << 0),
        Mirror          = (1 << 1),
        OutputHint      = (1 << 2),
    }

    /// <summary>
    /// None is 0 and Unknown 1, so a zero-filled EVAPI_GroupItem.shape reads as None, not Unknown.
    /// </summary>
    public enum EVAPI_GroupItemShape : int
    {
        None    = 0,
        Unknown = 1,
        Circle  = 2,
        Square  = 3,
        Pin     = 4,
    }

    /// <summary>
    /// Map is bit 0 (value 1), so test it with &amp; rather than ==.
    /// </summary>
    public enum EVAPI_GroupFlags : int
    {
        Map     = (1 << 0)
    }

    /// <summary>
    /// EVAPI_Group.icon holds one; None is 0.
    /// </summary>
    public enum EVAPI_GroupIcon : int
    {
        None        = 0,
        Factory     = 1,
        Court       = 2,
        House       = 3,
        Skyscraper  = 4,
        Station     = 5,
        Office      = 6,
        Map         = 7,
    }

    /// <summary>
    /// Values run 0 to 36 and Max (37) is one past, so an array indexed by type needs 37 slots.
    /// DeviceFailure is 0, so a zero-filled EVAPI_IndicatorSettings.type names DeviceFailure rather
    /// than nothing.
    /// </summary>
    public enum EVAPI_IndicatorType : int
    {
        DeviceFailure               = 0,
        DeviceTemperature           = 1,
        DeviceFan                   = 2,
        Drive                       = 3,
        ContentAge                  = 4,
        License                     = 5,
        Throttling                  = 6,
        SystemVoltage               = 7,
        SystemTemperature           = 8,
        SystemFan                   = 9,
        ArchiveConnection           = 10,
        ArchiveTask                 = 11,
        ArchiveContentAge           = 12,
        PowerSupply                 = 13,
        VideoLoss                   = 14,
        IpCameraConnection          = 15,
        IpAudioConnection           = 16,
        SerialConnection            = 17,
        OutboundConnection          = 18,
        SystemTime                  = 19,
        NoMailServer                = 20,
        DefaultAdminPassword        = 21,
        NoUsableDrives              = 22,
        NetworkSpeed                = 23,
        NoMotionWindow              = 24,
        NoMotionSupport             = 25,
        CameraTime                  = 26,
        NoSecondaryStreams          = 27,
        ClientAudioIn               = 28,
        ClientAudioOut              = 29,
        ClientDiskSpace             = 30,
        EstimatedContentAge         = 31,
        EstimatedArchiveContentAge  = 32,
        NoIndicatorSupport          = 33,
        NotEnoughLicenses           = 34,
        ClientConnectionError       = 35,
        SecurityIntegrationConnection = 36,
        Max                         = 37
    }

    /// <summary>
    /// EVAPI_IndicatorSettings.level holds one; None is 0.
    /// </summary>
    public enum EVAPI_IndicatorLevel : int
    {
        None                        = 0,
        Warning                     = 1,
        Error                       = 2,
    }

    /// <summary>
    /// Apart from None, the names match the three arrays in EVAPI_OwnershipInfo: users, userGroups
    /// and indicatorTypes; EVAPI_OwnershipItem.itemType holds one.
    /// </summary>
    public enum EVAPI_OwnershipItemType : int
    {
        None          = 0,
        User          = 1,
        UserGroup     = 2,
        IndicatorType = 3,
    }

    // Type of Access Control device.
    public enum EVAPI_AccessControlDevice : int
    {
        /// <summary>
        /// EVAPI_AccessControlProperties.devType and EVAPI_AccessControlDeviceSetup.deviceType hold
        /// one; None is 0.
        /// </summary>
        None    = 0,
        Cardax_Gen2 = 1,
    }

    // Detailed Access Control sensor information
    public enum EVAPI_AccessControlSensorStatus : int
    {
        /// <summary>
        /// Unknown is 0, so a sensor status nobody filled in reads Unknown.
        /// </summary>
        Unknown     = 0,
        Closed      = 1,
        Open        = 2,
        Tamper      = 3,
        Fault       = 4,
        Masked      = 5,
    }

    // Access Control operators.
    public enum EVAPI_AccessControlOperator : int
    {
        /// <summary>
        /// None is 0, so a zero-filled operator requests nothing.
        /// </summary>
        None            = 0,
        MomentarilyLock = 1,
    }

    public enum EVAPI_FnsScenario : int
    {
        None           = 0,
        NotifyServers  = 1, // Install notify profile only so that camera sends event notifications to server
        FullIntegration = 2, // Set camera up to send raw video/data to server, configure profiles automatically for streaming
    }

    public enum EVAPI_FnsIgnoreOptions : int
    {
        /// <summary>
        /// Bit values without [Flags]; they combine, e.g. NotifyServer | StreamingProfile = 1 + 16
        /// = 17, and ToString prints combinations as numbers.
        /// </summary>
        None                 = 0,
        NotifyServer         = (1 << 0),
        UploadProfile        = (1 << 1),
        FtpProfile           = (1 << 2), // Unsupported, null operation
        CimProfile           = (1 << 3), // Unsupported, null operation
        StreamingProfile     = (1 << 4)
    }

    // Actions to be applied to CISCO Case Management System cases
    public enum EVAPI_CmsCaseAction : int
    {
        /// <summary>
        /// Only None is numbered; the rest count up from it, Open 1 through EntityChange 12, so
        /// inserting or reordering a name renumbers every name after it.
        /// </summary>
        None = 0,
        Open,
        AddNotes,
        AddActivity,
        Close,
        Reject,
        Reopen,
        SendEmail,
        EntityAdd,
        RecordingAdd,
        EntityLock,
        EntityUnlock,
        EntityChange
    }

    // Actions to be applied to entries in exacqVision's change log
    public enum EVAPI_ChangeLogAction : int
    {
        /// <summary>
        /// Implicit values Added 1, Removed 2, Changed 3 follow from None = 0.
        /// </summary>
        None = 0,
        Added,
        Removed,
        Changed
    }

    // CEAlaramContext describes processes within exacqVision Server that may
    // emit various types of CEAlarm.
    public enum EVAPI_CeAlarmDriver : int
    {
        /// <summary>
        /// Values 0 to 32 are explicit; names sort alphabetically only through Users (27), and
        /// Analytics to OpticalPowerMonitor follow out of order with 28 to 32, so list position
        /// carries no meaning and a new driver simply takes 33.
        /// </summary>
        None        = 0,
        AntiSpyware = 1,
        CMS         = 2,
        Connectivity= 3,
        CoreThrottling  = 4,
        CredentialWatch = 5,
        CustomData  = 6,
        Datastream  = 7,
        Devices     = 8,
        EventLinkUnknown = 9,
        EventMonitoring  = 10,
        FacesCriteriaSearch = 11,
        FacesMetadataAlarm = 12,
        FacesPersonSearch  = 13,
        Failover    = 14,
        ImageQuality= 15,
        LicenseManager  = 16,
        MotionWindowCount = 17,
        Notifications= 18,
        OutboundWatchTrigger  = 19,
        PanoramicAll= 20,
        PTZ         = 21,
        QR          = 22,
        Storage     = 23,
        System      = 24,
        Tamper      = 25,
        UI          = 26,
        Users       = 27,
        Analytics   = 28,
        ChangeLog   = 29,
        AccessControl = 30,
        Ipc         = 31,
        OpticalPowerMonitor = 32
    }

    // Device ( e.g. camera / thermal ) specific type of event.
    // Multiple CEAlarm events can use the same CEAlarmSubject to provide more context (and share overlay definitions, tc.)
    // See documentation for CEAddSubject for more information.
    public enum EVAPI_CeAlarmSubject : int
    {
        /// <summary>
        /// Explicit values 0 to 26 with no gaps; a new subject takes 27.
        /// </summary>
        None                    = 0,
        AccessCard              = 1,
        AppStartup              = 2,
        CapacityAll             = 3,
        CapacityType            = 4,
        Certificate             = 5,
        Chamber                 = 6,
        DatastreamQuota         = 7,
        Disk                    = 8,
        Drive                   = 9,
        Event                   = 10,
        Face                    = 11,
        ImageQuality            = 12,
        Internal                = 13,
        LicenseType             = 14,
        Metadata                = 15,
        MotionWindow            = 16,
        OpticalPower            = 17,
        Property                = 18,
        PtzLock                 = 19,
        PtzUser                 = 20,
        Stream                  = 21,
        Subscription            = 22,
        Trigger                 = 23,
        UserOnline              = 24,
        VehicleLicenseRank      = 25,
        VoipPhoneOnline         = 26
    }

    // CoreThrottling
    public enum EVAPI_ThermalAlarm : int
    {
        /// <summary>
        /// These per-driver alarm enums start at 1 and reuse the same small numbers: 1 is
        /// Monitoring here, Error in EVAPI_DatastreamAlarm and Connected in EVAPI_EventAlarm, so a
        /// value means nothing without knowing which enum it belongs to. No member is 0, so zero is
        /// undefined.
        /// </summary>
        Monitoring = 1,
        Warning = 2,
        Critical = 3
    }

    // Datastream
    public enum EVAPI_DatastreamAlarm : int
    {
        /// <summary>
        /// Only 1 and 2 are named; 0 stays undefined as in the neighbouring alarm enums.
        /// </summary>
        Error                   = 1,
        Failure                 = 2
    }

    // Events
    public enum EVAPI_EventAlarm : int
    {
        /// <summary>
        /// 1 to 13 without gaps; EVAPI_FailoverAlarm also has Connected = 1 but gives Disconnected
        /// 2, whereas here Disconnected is 4.
        /// </summary>
        Connected               = 1,
        Corrupted               = 2,
        Disabled                = 3,
        Disconnected            = 4,
        Failed                  = 5,
        Loss                    = 6,
        NoMotion                = 7,
        OverlapDisabled         = 8,
        Resolved                = 9,
        Unlicensed              = 10,
        NoCameras               = 11,
        Access                  = 12,
        Moved                   = 13
    }

    public enum EVAPI_FacesAlarm : int
    {
        /// <summary>
        /// Two values, 1 and 2; 0 has no name.
        /// </summary>
        FacesObjectMatch        = 1,
        FacesObjectMetadata     = 2
    }

    public enum EVAPI_FailoverAlarm : int
    {
        /// <summary>
        /// 1 to 6 without gaps; Connected matches EVAPI_EventAlarm's number but the rest don't.
        /// </summary>
        Connected               = 1,
        Disconnected            = 2,
        Failure                 = 3,
        MissingServer           = 4,
        SearchRunRecoveryFailed = 5,
        ReconfigFailure         = 6
    }

    public enum EVAPI_StorageAlarm : int
    {
        /// <summary>
        /// 1 to 35 without gaps, names in alphabetical order; a new alarm takes 36.
        /// </summary>
        AgeContent              = 1,
        AgeDrive                = 2,
        ArchiveConnect          = 3,
        ArchiveConnectAll       = 4,
        Calibrated              = 5,
        Capacity                = 6,
        CapacityDrive           = 7,
        CapacityPartition       = 8,
        Corrupted               = 9,
        Disabled                = 10,
        Discovered              = 11,
        Failed                  = 12,
        FailedLatch             = 13,
        LossConnection          = 14,
        LossVideo               = 15,
        Missing                 = 16,
        Off                     = 17,
        On                      = 18,
        Operating               = 19,
        ProfileVerificationError = 20,
        ProfileVerificationResentError = 21,
        Recording               = 22,
        RecordingFailure        = 23,
        RetentionOverflow       = 24,
        RetentionRollover       = 25,
        RolloverRunRecovery     = 26,
        RunCreate               = 27,
        RunRecoveryFailed       = 28,
        SelfTestFailed          = 29,
        SpaceLimitReached       = 30,
        Standby                 = 31,
        StartupComplete         = 32,
        StorageDetected         = 33,
        Stopped                 = 34,
        Timeout                 = 35
    }

    public enum EVAPI_SystemAlarm : int
    {
        /// <summary>
        /// 1 to 16 without gaps; ServerRunningSince is 14 here but 62 in EVAPI_ParamType, so a
        /// shared name doesn't mean a shared number.
        /// </summary>
        AntiSpywareCondition    = 1,
        AntiSpywareStatus       = 2,
        DeviceType              = 3,
        HardwareRevision        = 4,
        MaximumInterface        = 5,
        NoPowerSupplyInfo       = 6,
        NotSupported            = 7,
        Overtemperature         = 8,
        PowerSupplyInfo         = 9,
        PowerSupplyReading      = 10,
        PowerSupplyStatus       = 11,
        ReductedService         = 12,
        Reset                   = 13,
        ServerRunningSince      = 14,
        StartupCleanup          = 15,
        StartupSkip             = 16
    }

    public enum EVAPI_TamperAlarm : int
    {
        /// <summary>
        /// 1 to 3; Reset here is 3, while EVAPI_CeAlarmLatch.Reset is 0.
        /// </summary>
        Monitor                 = 1,
        Ready                   = 2,
        Reset                   = 3
    }

    public enum EVAPI_UiAlarm : int
    {
        /// <summary>
        /// Only 1 is named.
        /// </summary>
        Failed                  = 1
    }

    public enum EVAPI_UsersAlarm : int
    {
        /// <summary>
        /// Only 1 is named.
        /// </summary>
        NotExist                = 1
    }

    public enum EVAPI_AnalyticsAlarm : int
    {
        /// <summary>
        /// LicenseError and LicenseExpired hold 1 and 2 here and also in EVAPI_AnalyticsErrors, but
        /// there they are bits beside NoProcessingBoards = 4 and QueueOverflow = 8, so only these
        /// two values agree across the enums.
        /// </summary>
        LicenseError            = 1,
        LicenseExpired          = 2
    }

    public enum EVAPI_AccessControlAlarm : int
    {
        /// <summary>
        /// Unlike the other alarm enums this one starts at 0 (Invalid) and runs to 10 without gaps.
        /// </summary>
        Invalid                 = 0,
        Outdated                = 1,
        NotSupported            = 2,
        ResponseFormat          = 3,
        SendFailure             = 4,
        ReceiveFailure          = 5,
        ReceiveTimeout          = 6,
        InvalidCommand          = 7,
        InvalidOperationState   = 8,
        InvalidAccessDevice     = 9,
        DeviceOffline           = 10
    }

    public enum EVAPI_EventCategory : int
    {
        /// <summary>
        /// None is 0 and 1 to 7 follow without gaps.
        /// </summary>
        None        = 0,
        Overview    = 1,
        Devices     = 2,
        Diagram     = 3,
        Stream      = 4,
        System      = 5,
        Activity    = 6,
        PTZ         = 7
    }

    public enum EVAPI_HealthEvent : int
    {
        /// <summary>
        /// 0 to 14 without gaps; several names echo EVAPI_IndicatorType members with other numbers,
        /// e.g. PowerSupply is 14 here and 13 there.
        /// </summary>
        None                = 0,
        Temperature         = 1,
        Fan                 = 2,
        Storage             = 3,
        License             = 4,
        Device              = 5,
        Throttle            = 6,
        SysVoltage          = 7,
        SysTemperature      = 8,
        SysFan              = 9,
        Archive             = 10,
        ArchiveTask         = 11,
        RecordContentAge    = 12,
        ArchiveContentAge   = 13,
        PowerSupply         = 14
    }

    // Represents the `when` portion of the "Watch" notification profile settings.
    public enum EVAPI_EventCausality : int
    {
        /// <summary>
        /// Only Unknown is numbered; Active is 1 and Triggering 2 by position.
        /// </summary>
        Unknown = 0,
        Active,  // event is happening now, do not need to do anything one way or the other
        Triggering // event will trigger the next event
    }

    public enum EVAPI_CaptchaType : int
    {
        /// <summary>
        /// Both is 2, its own value, not a combination of bits.
        /// </summary>
        None                = 0,
        Numbers             = 1,
        Both                = 2
    }

    public enum EVAPI_DataType : int
    {
        // Informational: identifying the nature of entire DataSet.
        None            = 0,

        // Actual CSV headings are listed in the `titles` element which should
        // appear immediately after this element. These attributes may appear in
        // either data_set.numeric or data_set.datum measurements. If any of them
        // appear in a datum_measurement--which is structured somewhat differently
        // from a numeric_measurement--then all of the (plain) time attributes
        // must also appear together in that same datum_measurement.
        Numeric         = (1 << 0),
        /// <summary>
        /// Without [Flags] these are single bits that may be combined; DateTime is its own bit 8,
        /// not Date | Time = 2 + 4 = 6, so check each bit separately.
        /// </summary>
        Date            = (1 << 1),
        Time            = (1 << 2),
        DateTime        = (1 << 3),

        // Informational: provides the intended delegate for a data_set.numeric
        // elements.
        Numeric_List    = (1 << 4),

        // Strings ( excluding binary data )
        String            = (1 << 5),
        // Guid's ( a/k/a UUID's )
        Guid              = (1 << 6),
    };

    public enum EVAPI_VideoDecoderType : int
    {
        /// <summary>
        /// Unknown is -1 so that Cpu can be 0, the zero-filled default.
        /// </summary>
        Unknown = -1,
        Cpu     = 0,    // Internal software decode
        Qsv     = 1,    // Hardware decode via Quick Sync
        Client  = 2     // eViClientSDK.dll handles all video-related processing
                        // (*only* in polled mode)
    }

    /*
     * Value indicates whether the alarm is in a terminal state (irreconcilable
     * without user intervention), a condition state, or a transition to/from a
     * condition state.
     */
    public enum EVAPI_CeAlarmLatch : int
    {
        /// <summary>
        /// 3 has no name because Terminal jumps to 4, so Enum.IsDefined(typeof(EVAPI_CeAlarmLatch),
        /// 3) is false.
        /// </summary>
        Reset       = 0,    // Not in any state, never happened or has been reset
        Latch       = 1,    // Transitional or condition state, value has changed
        Unlatch     = 2,    // Transitional or condition state, value unchanged
        Terminal    = 4,    // Terminal state (e.g., snapshot update failure)
    }

    /*
     * These should match the corresponding values for onvifsoapEventMessageType in
     * Shared.h
     */
    public enum EVAPI_EventMessageType
    {
        /// <summary>
        /// No explicit values: each member's number is its position, Initial 0 through
        /// DeviceCapabilitiesResponse 8, so inserting or moving one renumbers all that follow.
        /// </summary>
        Initial,
        Terminated,
        Notification,
        CreatePullPointResponse,
        PullMessagesResponse,
        SubscribeResponse,
        UnsubscribeResponse,
        RenewResponse,
        DeviceCapabilitiesResponse,
    }

    public enum EVAPI_ExportViewerAppStatus : int
    {
        /// <summary>
        /// Idle is 0, the zero-filled default.
        /// </summary>
        Idle       = 0, // Performing no activity.
        Configured = 1, // Before status was received, or after status was cleared by user action.
        Failure    = 2, // Failed to create files as requested.
        Cleanup    = 3, // Status was cleared by user action.
    }

    public enum EVAPI_SortOrder : int
    {
        /// <summary>
        /// Unknown is 0, so a zero-filled order is neither ascending nor descending.
        /// </summary>
        Unknown     = 0,
        Ascending   = 1,
        Descending  = 2,
    }

    [Flags]
    public enum EVAPI_SortFlags : uint
    {
        /// <summary>
        /// uint-backed [Flags]: Name | Subject = 1 + 4 = 5, and None (0) sets no bit.
        /// </summary>
        None        = 0,
        Name        = (1 << 0),
        CaseType    = (1 << 1),
        Subject     = (1 << 2),
    }

    // Present for compatibility with CMS sits launched from eE6.
    public enum EVAPI_CaseState : int
    {
        /// <summary>
        /// Open is 0, so a zero-filled case state reads Open.
        /// </summary>
        Open    = 0,
        Closed  = 1,
    }

    public enum EVAPI_DriveAttributeError : int
    {
        /// <summary>
        /// None is 0, so a zero-filled result carries no error.
        /// </summary>
        None          = 0,
        Logic         = 1,
        NoDriveByGuid = 2,
        NoAttribute   = 3,
        Server        = 4,
    }

    public enum EVAPI_LicenseType : int
    {
        /// <summary>
        /// The two invalid states are negative, so value &lt; 0 catches BadLicense and Unlicensed
        /// together; Evaluation is 0, the zero-filled default, and EVAPI_LicenseInfo.license holds
        /// one.
        /// </summary>
        BadLicense    = -2,
        Unlicensed    = -1,
        Evaluation    = 0,
        Licensed      = 1,
        Trial         = 2,
        Restricted    = 3,
        Enterprise    = 4,
        Enterpriseex  = 5,
    }

    public enum EVAPI_LicenseUsage : int
    {
        /// <summary>
        /// MainLicense is 0, the zero-filled default.
        /// </summary>
        MainLicense     = 0,
        FallbackLicense = 1,
    }

    public enum EVAPI_PresetType : int
    {
        /// <summary>
        /// None is 0; Mechanical and Digital are 1 and 2.
        /// </summary>
        None        = 0,
        Mechanical  = 1,
        Digital     = 2,
    }

    public enum EVAPI_PriorityType : int
    {
        /// <summary>
        /// None is 0; the three kinds follow as 1 to 3.
        /// </summary>
        None         = 0,
        Ptz          = 1,
        TwowayAudio  = 2,
        RemoteClient = 3,
    }

    public enum EVAPI_SensorType : int
    {
        /// <summary>
        /// Unknown is 0; the three sensor kinds follow as 1 to 3.
        /// </summary>
        Unknown     = 0,
        Voltage     = 1,
        Temperature = 2,
        Fanspeed    = 3,
    }

    public enum EVAPI_ServerSetting : int
    {
        /// <summary>
        /// Max (2) is one past CameraTimeLapse and equals the number of settings.
        /// </summary>
        MsecTimeLapse   = 0,
        CameraTimeLapse = 1,
        Max             = 2,
    }

    public enum EVAPI_OutputTriggerFlags : int
    {
        /// <summary>
        /// Single bits without [Flags]; NormallyHigh | Relay = 3 sets both.
        /// </summary>
        NormallyHigh    = (1 << 0),
        Relay           = (1 << 1),
    }

    /// <summary>
    /// Constants compile into callers; MaxMessageSize and MaxVideoFramesPerCall repeat evAPI's
    /// values as separate constants, so changing one leaves the other as it was. The EVMD_ masks
    /// differ from evAPI's: EVMD_AutoConnect is 0x2000 here and 0x80000000 there, so always qualify
    /// them by class.
    /// </summary>
    public static class evMediaAPI
    {
        public const uint MaxMessageSize         = 4194304;   /* the largest message to send */
        public const uint MaxVideoFramesPerCall  = 10;

        /// <summary>
        /// Zero sets no bit: OR-ing it changes nothing and (mode &amp; EVMD_Connect) != 0 is always
        /// false, so it can only be compared with ==.
        /// </summary>
        public const uint EVMD_Connect           = 0x00000000;
        public const uint EVMD_NatConnect        = 0x00000400;
        public const uint EVMD_DisplayNames      = 0x00000800;
        public const uint EVMD_AutoConnect       = 0x00002000;
        /// <summary>
        /// 0x8000 here equals evAPI.EVMD_NonBlockingSearch, and 0x2000 above equals
        /// evAPI.EVMD_DisableSecondaryStreams.
        /// </summary>
        public const uint EVMD_HttpConnect       = 0x00008000; /* only for internal use by the client */
        public const uint EVMD_NoNAT             = 0x00004000;
    }

    /// <summary>
    /// fontName is a pointer paired with its length cbFontName; fontSize and display are
    /// pointer-sized, so every later offset shifts between 32- and 64-bit processes.
    /// </summary>
    public struct EVAPI_OSDInfo
    {
        /// <summary>
        /// cb is pointer-sized: 4 bytes in a 32-bit process and 8 in a 64-bit one.
        /// </summary>
        public UIntPtr                 cb;

        public IntPtr                  fontName;
        public UIntPtr                 cbFontName;

        public int                     fontColor;
        public UIntPtr                 fontSize;

        public UIntPtr                 display;
        /// <summary>
        /// position is EVAPI_OSDPosition, a 4-byte int enum.
        /// </summary>
        public EVAPI_OSDPosition       position;

        // Prefer these over the tradition fontColor/fontSize fields.
        public EVAPI_FontColor         evFontColor;
        public EVAPI_FontFamily        evFontFamily;
        public EVAPI_FontStyle         evFontStyle;
        public EVAPI_FontWeight        evFontWeight;

        /// <summary>
        /// The three background values are ints, 4 bytes each at the end.
        /// </summary>
        public int                     evBackgroundColor;
        public int                     evBackgroundEnabled;
        public int                     evBackgroundOpacity;
    }
    /// <summary>
    /// maxDriveCount is a ulong, 8 bytes in any process; the two EVAPI_HardwareId values sit inline
    /// by value, each with its own cb and 32-byte id.
    /// </summary>
    public struct EVAPI_ExportSettings
    {
        public UIntPtr cb;
        public ulong maxDriveCount;
        public int autoLaunch;
        public int autoClear;
        public EVAPI_HardwareId hwCheckEccn;
        public EVAPI_HardwareId hwCheckPartNumber;
    }

    /// <summary>
    /// A new EVAPI_HardwareId leaves id null; give it new byte[32], since ByValArray with SizeConst
    /// = 32 reserves exactly 32 bytes inline and a shorter array makes the marshaller throw.
    /// </summary>
    public struct EVAPI_HardwareId
    {
        public UIntPtr cb;
        public int assigned;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32, ArraySubType = UnmanagedType.U1)] public byte[] id;
    }

    /// <summary>
    /// No cb: three ints, 12 bytes in any process.
    /// </summary>
    public struct EVAPI_TilemapPosition
    {
        public int latitude;
        public int longitude;
        public int rotation;
    }

    /// <summary>
    /// color packs one byte per channel, e.g. 0x00FF8000 is red 255, green 128, blue 0; with no cb
    /// the struct is two ints, 8 bytes.
    /// </summary>
    public struct EVAPI_OSDColor
    {
        public int color;   // 21 bits; RGB (0x00RRGGBB)
        public int opacity; // 7 bits; 0 - 100;
    }

    /// <summary>
    /// Each end of the range is a pointer with its own length, first then last.
    /// </summary>
    public struct EVAPI_IPRange
    {
        public UIntPtr   cb;
        public IntPtr    firstIP;
        public UIntPtr   cbFirstIP;
        public IntPtr    lastIP;
        public UIntPtr   cbLastIP;
    }

    /// <summary>
    /// schedule is the EVAPI_BackupSchedule enum; maxFileSizeMb and retentionDays are
    /// pointer-sized, so their width follows process bitness.
    /// </summary>
    public struct EVAPI_BackupSettings
    {
        public UIntPtr               cb;
        public EVAPI_BackupSchedule  schedule;
        public int                   autoBackup;
        public EVAPI_DayOfWeek       dayOfWeek;
        public int                   dayOfMonth;
        public int                   minsAfterMidnight;
        public UIntPtr               maxFileSizeMb;
        public UIntPtr               retentionDays;
        public int                   version;
    }

    /// <summary>
    /// No cb leads this struct. errorFlags holds EVAPI_AnalyticsErrors bits, and the length
    /// cbGroupGuid precedes its pointer groupGuid, the reverse of pairs like fontName/cbFontName.
    /// </summary>
    public struct EVAPI_AnalyticsSupportedInfo
    {
        public int                        isSupported;
        public EVAPI_AnalyticsStatus      status;
        public EVAPI_AnalyticsErrors      errorFlags;
        public EVAPI_AnalyticsSupportedMonitor supportedMonitor;
        public UIntPtr                    cbGroupGuid;
        public IntPtr                     groupGuid;
        public UIntPtr                    numAnalytics;
    }

    /// <summary>
    /// name with its length cbName, then eleven int capability values.
    /// </summary>
    public struct EVAPI_SerialPTZProtocolInfo
    {
        public UIntPtr                   cb;
        public IntPtr                    name;
        public UIntPtr                   cbName;
        public int                       presets;
        public int                       minAddress;
        public int                       maxAddress;
        public int                       autoFocus;
        public int                       autoIris;
        public int                       arbCmd;
        public int                       menu;
        public int                       flip;
        public int                       applePeel;
        public int                       delay;
        public int                       pattern;
    }

    /// <summary>
    /// Only 0 to 3 and 7 to 9 are named, so 4 to 6 fail Enum.IsDefined; EVAPI_OSDInfo.position
    /// holds one, None (0) by default.
    /// </summary>
    public enum EVAPI_OSDPosition : int
    {
        None          = 0x00000000,
        TopLeft       = 0x00000001,
        TopCenter     = 0x00000002,
        TopRight      = 0x00000003,
        BotLeft       = 0x00000007,
        BotCenter     = 0x00000008,
        BotRight      = 0x00000009,
    }

    /// <summary>
    /// Carries an item both as a pointer with length (item, cbItem) and as an int (intItem);
    /// itemType is an EVAPI_OwnershipItemType.
    /// </summary>
    public struct EVAPI_OwnershipItem
    {
        public UIntPtr                   cb;
        public EVAPI_OwnershipItemType   itemType;
        public IntPtr                    item;
        public UIntPtr                   cbItem;
        public int                       intItem;
    }

    /// <summary>
    /// ownerGuid with its length, a uint featureOwnership, then three arrays, each pointer followed
    /// by its pointer-sized count: users, userGroups and indicatorTypes.
    /// </summary>
    public struct EVAPI_OwnershipInfo
    {
        public UIntPtr                   cb;
        public IntPtr                    ownerGuid;
        public UIntPtr                   cbOwnerGuid;
        public uint                      featureOwnership;
        public IntPtr                    users;
        public UIntPtr                   numUsersOwned;
        public IntPtr                    userGroups;
        public UIntPtr                   numUserGroupsOwned;
        public IntPtr                    indicatorTypes;
        public UIntPtr                   numIndicatorTypes;
    }

    /*
     * Caches pertinent Access Control data.
     */
    public struct EVAPI_AccessControlProperties
    {
        /// <summary>
        /// devType, numOutputs and numInputs follow cb, all three 4-byte ints.
        /// </summary>
        public UIntPtr                   cb;
        public EVAPI_AccessControlDevice devType;
        public int                       numOutputs;
        public int                       numInputs;
    }

    /*
     * Provides an in-/out- relay status and state.
     */
    public struct EVAPI_SensorStatus
    {
        /// <summary>
        /// No cb field; sensorId leads.
        /// </summary>
        public uint                      sensorId;      // Unique sensor id
        public EVAPI_AccessControlOperatorError  error; // Sensor status.
    }

    /// <summary>
    /// No cb and no length fields: the three strings are bare pointers, unlike most strings in this
    /// set of structs; isOpen and openCode are ints.
    /// </summary>
    public struct EVAPI_ModuleInfo
    {
        public IntPtr          name;
        public IntPtr          file;
        public IntPtr          version;
        public int             isOpen;
        public int             openCode;
    }

    /// <summary>
    /// Holds a value both as itemDataU32 and as a string pointer with length; numProperties is only
    /// a count, with no pointer to EVAPI_MetadataProperty entries in this struct.
    /// </summary>
    public struct EVAPI_MetadataItem
    {
        public UIntPtr                                  cb;
        public IntPtr                                   guid;
        public UIntPtr                                  cbGuid;
        public EVAPI_MetadataItemType                   type;
        public uint                                     itemDataU32;
        public IntPtr                                   itemDataString;
        public UIntPtr                                  cbItemDataString;
        public UIntPtr                                  numProperties;
    }

    /// <summary>
    /// name and value are each a pointer followed by its length.
    /// </summary>
    public struct EVAPI_MetadataProperty
    {
        public UIntPtr                                  cb;
        public IntPtr                                   name;
        public UIntPtr                                  cbName;
        public IntPtr                                   value;
        public UIntPtr                                  cbValue;
    }

    /// <summary>
    /// None is 0; Numeric and Text are 1 and 2.
    /// </summary>
    public enum EVAPI_MetadataValueType : int
    {
        None    = 0,
        Numeric = 1,
        Text    = 2,
    }

    /// <summary>
    /// Bit values without [Flags]: System | Camera = 5 is valid but prints as "5", and Unknown (0)
    /// sets no bit; EVAPI_MetadataItem.type holds one.
    /// </summary>
    public enum EVAPI_MetadataItemType : int
    {
        Unknown = 0,
        System  = (1 << 0),
        User    = (1 << 1),
        Camera  = (1 << 2),
    }

    /// <summary>
    /// guid and iconGuid are 16 separate byte fields each, two fixed 16-byte blocks inline without
    /// a MarshalAs array, so a new EVAPI_Group needs no array allocation. cItem and cChildren are
    /// pointer-sized counts and children is a pointer.
    /// </summary>
    public struct EVAPI_Group
    {
        public UIntPtr                  cb;
        public uint                     flags;
        public uint                     parent;

        /// <summary>
        /// guid_1 is the first of the 16 bytes and guid_16 the last; keeping their order keeps the
        /// byte order.
        /// </summary>
        public byte                     guid_1;
        public byte                     guid_2;
        public byte                     guid_3;
        public byte                     guid_4;
        public byte                     guid_5;
        public byte                     guid_6;
        public byte                     guid_7;
        public byte                     guid_8;
        public byte                     guid_9;
        public byte                     guid_10;
        public byte                     guid_11;
        public byte                     guid_12;
        public byte                     guid_13;
        public byte                     guid_14;
        public byte                     guid_15;
        public byte                     guid_16;

        public UIntPtr                  cbName;
        public IntPtr                   name;

        public UIntPtr                  cbDesc;
        public IntPtr                   desc;

        public EVAPI_GroupIcon          icon;

        public UIntPtr                  cItem;
        public UIntPtr                  cChildren;

        public IntPtr                   children;

        public int                      groupIndex;

        /// <summary>
        /// Worked size: 80 bytes in a 32-bit process; in a 64-bit one, 4 padding bytes after icon
        /// and 4 after iconGuid_16 bring it to 120.
        /// </summary>
        public byte                     iconGuid_1;
        public byte                     iconGuid_2;
        public byte                     iconGuid_3;
        public byte                     iconGuid_4;
        public byte                     iconGuid_5;
        public byte                     iconGuid_6;
        public byte                     iconGuid_7;
        public byte                     iconGuid_8;
        public byte                     iconGuid_9;
        public byte                     iconGuid_10;
        public byte                     iconGuid_11;
        public byte                     iconGuid_12;
        public byte                     iconGuid_13;
        public byte                     iconGuid_14;
        public byte                     iconGuid_15;
        public byte                     iconGuid_16;
    }

    /// <summary>
    /// fontInfo and fieldOfView are whole structs embedded by value, so their sizes set the offsets
    /// of itemIndex, guid and cbGuid; cbGuid is a uint, not pointer-sized like most lengths here.
    /// </summary>
    public struct EVAPI_GroupItem
    {
        public UIntPtr                    cb;
        public EVAPI_ItemType             type;
        public uint                       id;
        public uint                       flags;
        public int                        x;
        public int                        y;
        public EVAPI_GroupItemShape       shape;
        public int                        rotation;
        public EVAPI_GroupItemCaption     caption;
        public int                        color;
        public int                        mirror;
        public EVAPI_FontInfo             fontInfo;
        public EVAPI_FieldOfViewInfo      fieldOfView;
        public int                        itemIndex;
        // If type is EVAPI_ItemType::WebPanel
        public IntPtr                     guid;
        public uint                       cbGuid;
    }

    /// <summary>
    /// guid is an 8-byte inline array, unlike EVAPI_GroupItem's pointer; a new value leaves it
    /// null, so assign new byte[8] before marshalling, since ByValArray reserves exactly 8 bytes.
    /// </summary>
    public struct EVAPI_WebPanelGroupItem
    {
        public UIntPtr cb;
        public int x;
        public int y;
        public int width;
        public int height;

        // Guid for web panel in 8 parts.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U1)] public byte[] guid;
    }

    /// <summary>
    /// valueLen comes before its pointer value; deviceId is a uint at the end.
    /// </summary>
    public struct EVAPI_AccessControlProperty
    {
        public UIntPtr         cb;
        public UIntPtr         valueLen;
        public IntPtr          value;
        public uint            deviceId;
    }

    /// <summary>
    /// All five settings after cb are 4-byte values, deviceType being an int enum.
    /// </summary>
    public struct EVAPI_AccessControlDeviceSetup
    {
        public UIntPtr         cb;
        // Hardware type.
        public EVAPI_AccessControlDevice deviceType;
        // Serial port offset.
        public int             serialPortOffset;
        // Index of serial port within EVAPI_SerialOverview
        public int             serialPort;
        // Set if hardware is using 16 bit interface.
        public int             is16Bit;
        // Enables status / health event reports
        public int             statusPollingEnabled;
    }

    /// <summary>
    /// functionType stores an EVAPI_FunctionType as a 4-byte int.
    /// </summary>
    public struct EVAPI_AccessControlSensorConfig
    {
        public UIntPtr                    cb;
        public int                        sensorType;
        public int                        index;
        public EVAPI_FunctionType         functionType;
    }

    /// <summary>
    /// icon and sensorID are ints after the pointer-sized cb.
    /// </summary>
    public struct EVAPI_StatusIcon
    {
        public UIntPtr                    cb;
        public int                        icon;
        public int                        sensorID;
    }


    /// <summary>
    /// audioType and audioDuration are uints after cb.
    /// </summary>
    public struct EVAPI_AccessControlAudio
    {
        public UIntPtr                    cb;
        public uint                       audioType;
        public uint                       audioDuration;
    }

    /// <summary>
    /// numPoePorts is pointer-sized; the four ints after it have fixed widths.
    /// </summary>
    public struct EVAPI_PoeDeviceInfo
    {
        // Necessary for future expandability per documentation.
        public UIntPtr cb;


        // The number of ports that are available for power transmission over the Ethernet cable to external devices
        public UIntPtr          numPoePorts;
        // The maximum amount of power ( in Watts ) available for devices connected to this device.
        // Given "PoE Class 4 #3 to 15.6W ( IEEE 802.3at)"
        // If it has 8 poe ports, it would be 124.8W  ( datasheet specifics )
        public int              maxPower;
        // Given the ability for a 2D representation, how many vertical slots should be reserved for graphical representation.
        public int              rows;
        // Given the ability for a 2D representation, how many horizontal slots should be reserved for graphical representation.
        public int              cols;
        // does the display reside vertically... if "WebPanel"
        public int              verticalLayout;
    }

    /// <summary>
    /// portNumber is a uint; name and mac are each a pointer followed by its length.
    /// </summary>
    public struct EVAPI_PoePortInfo
    {
        // Necessary for future expandability per documentation.
        public UIntPtr cb;

        // An identifier for the Port of the device.. specific information retrieved from device
        public uint             portNumber;

        // Port alias
        public IntPtr           name;
        public UIntPtr          cbName;

        // Mac address of connected device..
        public IntPtr           mac;
        public UIntPtr          cbMac;
    }

    /// <summary>
    /// maxUse and maxIpType hold EVAPI_SerialPortUse and EVAPI_IPSerialType values, whose Max
    /// members sit one past the last real kind; numUartPorts and numIpSerialPorts are pointer-sized
    /// counts.
    /// </summary>
    public struct EVAPI_SerialOverview
    {
        public UIntPtr                 cb;
        public EVAPI_SerialPortUse     maxUse;
        public EVAPI_IPSerialType      maxIpType;
        public int                     supportsAdvancedLineEnding;
        public UIntPtr                 numUartPorts;
        public UIntPtr                 numIpSerialPorts;
    }

    /// <summary>
    /// days is a plain int after the expiration_type enum.
    /// </summary>
    public struct EVAPI_RecordingExpiration
    {
        public UIntPtr                 cb;
        public EVAPI_ExpirationType    expiration_type;
        public int                     days;
    }

    /// <summary>
    /// Each capability is its own 4-byte field, ints except hasPtzPattern (uint); guid is a pointer
    /// with cbGuid. The limit pairs below run lower then upper for pan, tilt and focus.
    /// </summary>
    public struct EVAPI_CameraInfo
    {
        public UIntPtr                cb;
        public int                    id;
        public int                    hasPtz;
        public int                    ptzBuiltIn;
        public int                    ptzPresets;
        public int                    hasAudioOut;
        public int                    hasAudioIn;
        public int                    hasAudioDuplex;
        public int                    ptzAutoFocus;
        public int                    ptzAutoIris;
        public int                    ptzArbCmd;
        public int                    ptzMenu;
        public int                    ptzFlip;
        public int                    ptzApplePeel;
        public int                    activelyRecording;
        public IntPtr                 guid;
        public UIntPtr                cbGuid;
        public int                    hasWiper;
        public int                    hasLight;
        public int                    hasShadowLine;
        public int                    hasMirror;
        public int                    hasZoomSpeed;
        public int                    hasIris;
        public int                    hasFocus;
        public int                    hasPtzDelay;   // Client pans/tilts and then issues a delay ( the cameras do not implement this consistently )
        // binary capability
        // not sure why the free space precedes evCameraID -- but member offsets that already exist are preserved and new ones are appended
        public uint                   hasPtzPattern;
        public int                    evCameraId;
        public EVAPI_PTZType          ptzType;
        public int                    hasCalibration;
        // absolute pan/tilt range for IP cameras
        public int                    panLowerLimit;
        public int                    panUpperLimit;
        public int                    tiltLowerLimit;
        public int                    tiltUpperLimit;
        public int                    focusLowerLimit;
        public int                    focusUpperLimit;
        // idle time before indicating telling a client that an inactive camera is idle
        public int                    evCameraIdleMs;
        // Number of device by default.....
        public int                    streamNumPrfCameraDev;
    }

    /// <summary>
    /// Serial settings precede the network id; parity is EVAPI_SerialPortParity here but a plain
    /// int in EVAPI_CvSetup, and cbNetId is pointer-sized here but an int there, so the two layouts
    /// differ.
    /// </summary>
    public struct EVAPI_CameraSetup
    {
        public UIntPtr               cb;
        // device information
        public int                   baud;
        public EVAPI_SerialPortParity parity;
        public int                   dataBits;
        public int                   stopBits;
        public int                   addr;
        public int                   flowCtrl;
        public int                   viscaDeviceId;
        // Controller will default this to serial ctrl port and next available addr when not specified
        // Controller will default this to discovered ip port on discover when not specified.
        public IntPtr                netId;         // port UID from app for network device otherwise NULL
        public UIntPtr               cbNetId;       // string length of port UID
        public int                   genericDeviceId;
    }

    /// <summary>
    /// No cb. Sixteen ushort fields (32 bytes) come before the pointer-sized outputTriggerCnt and
    /// fourteen more after it, so the size is 32 + 4 + 28 = 64 bytes on 32-bit and 32 + 8 + 28 =
    /// 68, padded to 72, on 64-bit.
    /// </summary>
    public struct EVAPI_DeviceInfo
    {
        public ushort                warningRed;
        public ushort                warningGreen;
        public ushort                warningBlue;
        public ushort                warningYellow;
        public ushort                videoLossRed;
        public ushort                videoLossGreen;
        public ushort                videoLossBlue;

        public ushort                audioInRed;
        public ushort                audioInGreen;
        public ushort                audioInBlue;
        public ushort                audioOutRed;
        public ushort                audioOutGreen;
        public ushort                audioOutBlue;
        public ushort                audioDuplexRed;
        public ushort                audioDuplexGreen;
        public ushort                audioDuplexBlue;
        public IntPtr                outputTriggerCnt;
        public ushort                eSataGreen;
        public ushort                eSataYellow;
        public ushort                activeSensorRed;
        public ushort                activeSensorGreen;
        public ushort                activeSensorBlue;
        public ushort                activeSensorBlinkingRed;
        public ushort                activeSensorBlinkingGreen;
        public ushort                activeSensorBlinkingBlue;
        public ushort                tamperRed;
        public ushort                tamperGreen;
        public ushort                tamperBlue;
        public ushort                lightRed;
        public ushort                lightGreen;
        public ushort                lightBlue;
    }

    /// <summary>
    /// id, then guid as a pointer with its length cbGuid.
    /// </summary>
    public struct EVAPI_AudioInfo
    {
        public UIntPtr               cb;
        public int                   id;
        public IntPtr                guid;
        public UIntPtr               cbGuid;
    }

    /// <summary>
    /// Holds only cb, 4 or 8 bytes by process bitness.
    /// </summary>
    public struct EVAPI_AudioSetup
    {
        public UIntPtr               cb;
    }

    /// <summary>
    /// No cb: a uint then a long; the long aligns to 8, so 4 padding bytes follow evEvent and the
    /// struct is 16 bytes.
    /// </summary>
    public struct EVAPI_ActivityEvent
    {
        public uint evEvent;
        public long eventTime;
    }

    /// <summary>
    /// cb is a uint, so the struct is six 4-byte fields, 24 bytes in any process.
    /// </summary>
    public struct EVAPI_PresetTourSettings
    {
        public uint cb;
        public int capable;
        public int max;
        public int enabled;
        public int dwell;
        public int idle;
    }

    /// <summary>
    /// All four values after cb are doubles.
    /// </summary>
    public struct EVAPI_MotionSmoothing
    {
        public  UIntPtr  cb;
        public  double      bThreshold;
        public  double      eThreshold;
        public  double      preMotion;
        public  double      postMotion;
    }

    /// <summary>
    /// mask is a pointer with cbmask as its length; width and height are doubles while pitch is an
    /// int.
    /// </summary>
    public struct EVAPI_MotionMask
    {
        public UIntPtr            cb;
        public int                sensitivity;
        public UIntPtr            cbmask;
        public IntPtr             mask;
        public double             width;
        public double             height;
        public int                pitch;
    }

    /// <summary>
    /// Six int image values follow cb.
    /// </summary>
    public struct EVAPI_ImageSettings
    {
        public UIntPtr cb;
        public int brightness;
        public int contrast;
        public int saturation;
        public int hue;
        public int sharpness;
        public int frequency;
    }

    /// <summary>
    /// percentage is a float, with isIntPercentage an int after it.
    /// </summary>
    public struct EVAPI_MotionWindow
    {
        public UIntPtr cb;
        public int left;
        public int right;
        public int top;
        public int bottom;
        public int exclude;
        public int sensitivity;
        public float percentage;
        public int isIntPercentage;
    }

    /// <summary>
    /// width and height are pointer-sized; name comes with its length cbname.
    /// </summary>
    public struct EVAPI_Resolution
    {
        public UIntPtr       cb;
        public UIntPtr       width;
        public UIntPtr       height;
        public IntPtr        name;
        public UIntPtr       cbname;
    }

    /// <summary>
    /// None is 0, Ptz 1.
    /// </summary>
    public enum EVAPI_FeatureReplacementType : int
    {
        None                        = 0,
        Ptz                         = 1
    }
    /// <summary>
    /// Seven ushorts after a pointer-sized cb: 4 + 14 = 18, padded to 20 bytes on 32-bit; 8 + 14 =
    /// 22, padded to 24 on 64-bit.
    /// </summary>
    public struct EVAPI_DateTime
    {
        public UIntPtr cb;
        public ushort year;
        public ushort month;
        public ushort weekday;
        public ushort day;
        public ushort hour;
        public ushort minute;
        public ushort second;
    }
    /// <summary>
    /// No cb: eight 4-byte fields including the schedule enum, 32 bytes in any process.
    /// </summary>
    public struct EVAPI_StreamProfilePrf
    {
        public int res;
        public int fps;
        public int peakbps;
        public int averagebps;
        public EVAPI_ScheduleMode schedule;
        public int complexity;
        public int frameOnAlarm;
        public int endingTime;
    }

    /// <summary>
    /// No cb: seven ints, 28 bytes in any process.
    /// </summary>
    public struct EVAPI_StreamConfig_IntegrationProfile_Prf
    {
        public int evPageSize;
        public int evFormat;
        public int evQuality;
        public int evBfactor;
        public int evTagOption;
        public int evTimerStartTime;
        public int evFramesPerMinute;
    }
    /// <summary>
    /// EVAPI_StreamProfileOptional uses the same names but holds streamcodec as a 20-byte array and
    /// lists idle before dwell, so the two don't share a layout and must be copied field by name.
    /// </summary>
    public struct EVAPI_StreamProfileOptionalPrf
    {
        public int streamcodec;
        public int dwell;
        public int idle;
        public int delay;
        public int pausemode;

    }
    /// <summary>
    /// source and name are bare pointers without lengths.
    /// </summary>
    public struct EVAPI_StreamFormat
    {
        public UIntPtr cb;
        public IntPtr source;
        public IntPtr name;
    }
    /// <summary>
    /// All four counters are uints placed between pointers: 28 bytes on 32-bit, while on 64-bit
    /// each uint before a pointer gets 4 padding bytes and the struct reaches 56.
    /// </summary>
    public struct EVAPI_ServerAccessSchedule
    {
        public uint cb;
        public IntPtr scheduleGuid;
        public uint cbScheduleGuid;
        public IntPtr name;
        public uint cbName;
        public IntPtr entries;
        public uint numEntries;
    }

    /// <summary>
    /// firstMinute and lastMinute are uints; with a uint cb the entry is 12 bytes in any process.
    /// </summary>
    public struct EVAPI_ServerAccessScheduleEntry
    {
        public uint cb;
        public uint firstMinute;
        public uint lastMinute;
    }

    /// <summary>
    /// Each address string is a pointer followed by its length; bondedAdapters is a pointer with
    /// numBondedAdapters as its count, and servesDhcp is an EVAPI_ServesDhcpState.
    /// </summary>
    public struct EVAPI_NetworkAdapter
    {
        public UIntPtr               cb;
        public IntPtr                name;
        public UIntPtr               cbName;
        public IntPtr                description;
        public UIntPtr               cbDescription;
        public IntPtr                mac;
        public UIntPtr               cbMac;
        public IntPtr                ip;
        public UIntPtr               cbIp;
        public IntPtr                netmask;
        public UIntPtr               cbNetmask;
        public IntPtr                gateway;
        public UIntPtr               cbGateway;
        public IntPtr                dns1;
        public UIntPtr               cbDns1;
        public int                   isConnected;
        public int                   linkSpeed;
        public int                   isBond;
        public int                   bondType;
        public int                   isDhcp;
        public IntPtr                bondedAdapters;
        public UIntPtr               numBondedAdapters;
        public EVAPI_ServesDhcpState servesDhcp;
        public int                   vlanId;
    }

    /// <summary>
    /// numAdapters is a count only; this struct holds no adapter pointer.
    /// </summary>
    public struct EVAPI_NetworkInfo
    {
        public UIntPtr               cb;
        public int                   networkBondingSupport;
        public int                   networkRate;
        public UIntPtr               numAdapters;
        public int                   canManageAdapters;
        public int                   maxManageableAdapters;
    }

    /// <summary>
    /// rate is an int; name comes with its length cbName.
    /// </summary>
    public struct EVAPI_NetworkRate
    {
        public UIntPtr               cb;
        public int                   rate;
        public IntPtr                name;
        public UIntPtr               cbName;
    }

    /// <summary>
    /// value &lt; 0 picks out NotSupported and CanNotEnable, leaving Disabled (0) and Enabled (1).
    /// </summary>
    public enum EVAPI_ServesDhcpState : int
    {
        NotSupported  = -2,
        CanNotEnable  = -1,
        Disabled      = 0,
        Enabled       = 1,
    }

    /// <summary>
    /// No cb; name and id are bare pointers without lengths.
    /// </summary>
    public struct EVAPI_LDAPQueryResult
    {
        public EVAPI_LdapElementType type;
        public IntPtr               name;
        public IntPtr               id;
    }

    /// <summary>
    /// Values start at 1, so 0 has no name and a zero-filled result is undefined.
    /// </summary>
    public enum EVAPI_CMResult : int
    {
        Cached      = 1,   // Something that was looked up exists in the cache
        Dirty       = 2,   // Something has changed and should be properly cleaned.
        NotFound    = 3,   // Specified item was not found
        AlreadyThere= 4,   // Item is already in the cache
        OK          = 5,   // Done
    }

    /// <summary>
    /// hasPtz is a UInt32 here but an int in EVAPI_CameraInfo; both are 4 bytes.
    /// </summary>
    public struct EVAPI_CvInfo
    {
        public UIntPtr cb;
        public int id;
        public UInt32 hasPtz;

    }

    /// <summary>
    /// cbNetId is an int here, so netId's length field is 4 bytes in any process.
    /// </summary>
    public struct EVAPI_CvSetup
    {
        public UIntPtr cb;
        public int baud;
        public int parity;
        public int dataBits;
        public int stopBits;
        public int addr;
        public int flowCtrl;
        public IntPtr netId;
        public int cbNetId;
    }
    /// <summary>
    /// Five ints after cb: the id and four audio and serial capability values.
    /// </summary>
    public struct EVAPI_VolumeInfo
    {
        public UIntPtr cb;
        public int id;
        public int hasAudioIn;
        public int hasAudioOut;
        public int hasAudioDuplex;
        public int hasSerialData;
    }
    /// <summary>
    /// streamcodec is a 20-byte inline array; a new value leaves it null, so allocate new byte[20]
    /// before marshalling.
    /// </summary>
    public struct EVAPI_StreamProfileOptional
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20, ArraySubType = UnmanagedType.U1)] public byte[] streamcodec;
        public int idle;
        public int dwell;
        public int delay;
        public int pausemode;
    }

    /// <summary>
    /// search_list is a pointer and list_length its pointer-sized count; camera_id is a uint.
    /// </summary>
    public struct EVAPI_FrameSearch
    {
        public UIntPtr               cb;
        public uint                  camera_id;
        public UIntPtr               list_length;
        public IntPtr                search_list;
    }

    /// <summary>
    /// Three strings, name, address and lineEnding, each come as a pointer plus length; use and
    /// type are the EVAPI_SerialPortUse and EVAPI_IPSerialType enums.
    /// </summary>
    public struct EVAPI_IPPortInfo
    {
        public UIntPtr               cb;
        public IntPtr                name;
        public UIntPtr               cbName;
        public EVAPI_SerialPortUse   use;
        public int                   profileId;
        public EVAPI_IPSerialType    type;
        public IntPtr                address;
        public UIntPtr               cbAddress;
        public int                   ipPort;
        public int                   remotePort;
        public int                   maxLineLength;
        public IntPtr                lineEnding;
        public UIntPtr               cbLineEnding;
        public int                   timeout;
    }

    /// <summary>
    /// type and level are the indicator enums, so a zero-filled setting reads DeviceFailure at
    /// level None.
    /// </summary>
    public struct EVAPI_IndicatorSettings
    {
        public UIntPtr               cb;
        public EVAPI_IndicatorType   type;
        public EVAPI_IndicatorLevel  level;
        public int                   enabled;
    }

    /// <summary>
    /// No cb; ldapId and ldapName are pointers each followed by its length.
    /// </summary>
    public struct EVAPI_LdapUser
    {
        public IntPtr                ldapId;
        public UIntPtr               cbLdapId;
        public IntPtr                ldapName;
        public UIntPtr               cbLdapName;
        public int                   isOrphaned;
    }

    /// <summary>
    /// The key is 38 separate char fields forming an inline buffer between maxBoards and
    /// expiration, so adding or removing one moves expiration and expired; expiration is a long
    /// here but a pointer-sized value in EVAPI_LicenseInfo.
    /// </summary>
    public struct EVAPI_LicenseData
    {
        public UIntPtr               cb;
        public int                   enterpriseEx;
        public int                   enterprise;
        public int                   restricted;
        public int                   trial;
        public int                   unlicensed;
        public int                   badLicense;
        public int                   maxAnalogCameras;
        public int                   maxIPCameras;
        public int                   maxBoards;
        /// <summary>
        /// 38 key fields here against 37 in EVAPI_LicenseInfo, so the two key buffers differ in
        /// length.
        /// </summary>
        public char                  licenseKey_1;
        public char                  licenseKey_2;
        public char                  licenseKey_3;
        public char                  licenseKey_4;
        public char                  licenseKey_5;
        public char                  licenseKey_6;
        public char                  licenseKey_7;
        public char                  licenseKey_8;
        public char                  licenseKey_9;
        public char                  licenseKey_10;
        public char                  licenseKey_11;
        public char                  licenseKey_12;
        public char                  licenseKey_13;
        public char                  licenseKey_14;
        public char                  licenseKey_15;
        public char                  licenseKey_16;
        public char                  licenseKey_17;
        public char                  licenseKey_18;
        public char                  licenseKey_19;
        public char                  licenseKey_20;
        public char                  licenseKey_21;
        public char                  licenseKey_22;
        public char                  licenseKey_23;
        public char                  licenseKey_24;
        public char                  licenseKey_25;
        public char                  licenseKey_26;
        public char                  licenseKey_27;
        public char                  licenseKey_28;
        public char                  licenseKey_29;
        public char                  licenseKey_30;
        public char                  licenseKey_31;
        public char                  licenseKey_32;
        public char                  licenseKey_33;
        public char                  licenseKey_34;
        public char                  licenseKey_35;
        public char                  licenseKey_36;
        public char                  licenseKey_37;
        public char                  licenseKey_38;
        public long                  expiration;
        public int                   expired;
    }

    /// <summary>
    /// No cb; the license enum and expired precede 37 key chars, then expiration as a pointer-sized
    /// value.
    /// </summary>
    public struct EVAPI_LicenseInfo
    {
        public int                   maxAnalogCameras;
        public int                   maxIPCameras;
        public int                   maxBoards;
        public EVAPI_LicenseType     license;
        public int                   expired;
        public char                  licenseKey_1;
        public char                  licenseKey_2;
        public char                  licenseKey_3;
        public char                  licenseKey_4;
        public char                  licenseKey_5;
        public char                  licenseKey_6;
        public char                  licenseKey_7;
        public char                  licenseKey_8;
        public char                  licenseKey_9;
        public char                  licenseKey_10;
        public char                  licenseKey_11;
        public char                  licenseKey_12;
        public char                  licenseKey_13;
        public char                  licenseKey_14;
        public char                  licenseKey_15;
        public char                  licenseKey_16;
        public char                  licenseKey_17;
        public char                  licenseKey_18;
        public char                  licenseKey_19;
        public char                  licenseKey_20;
        public char                  licenseKey_21;
        public char                  licenseKey_22;
        public char                  licenseKey_23;
        public char                  licenseKey_24;
        public char                  licenseKey_25;
        public char                  licenseKey_26;
        public char                  licenseKey_27;
        public char                  licenseKey_28;
        public char                  licenseKey_29;
        public char                  licenseKey_30;
        public char                  licenseKey_31;
        public char                  licenseKey_32;
        public char                  licenseKey_33;
        public char                  licenseKey_34;
        public char                  licenseKey_35;
        public char                  licenseKey_36;
        public char                  licenseKey_37;
        public IntPtr                expiration;
    }

    /// <summary>
    /// flags is a uint, so an EVAPI_OutputTriggerFlags combination needs a cast to be stored, e.g.
    /// (uint)(NormallyHigh | Relay) = 3.
    /// </summary>
    public struct EVAPI_OutputTrigger
    {
        public UIntPtr               cb;
        public IntPtr                name;
        public uint                  flags;
    }

    /// <summary>
    /// Seven ints follow cb, one per requirement setting.
    /// </summary>
    public struct EVAPI_PasswordRequirements
    {
        public UIntPtr               cb;
        public int                   centralized_settings;
        public int                   minimum_length;
        public int                   minimum_upper_case;
        public int                   minimum_lower_case;
        public int                   minimum_numeric;
        public int                   minimum_special;
        public int                   prevent_username_in_password;
    }

    /// <summary>
    /// message is a pointer with cMessage before it, and tgtName a pointer with cTgtName before it.
    /// The 37 guid chars form an inline buffer, a count equal to
    /// evAPI.EVAPI_eVNotifyAttachGuidLenNoNullTerm; src and tgt are each followed by their id and
    /// extra uints.
    /// </summary>
    public struct EVAPI_ProfileEventLink
    {
        public UIntPtr                      cb;
        public int                          timeout;
        public int                          priority;
        public int                          confirm;
        public UIntPtr                      cMessage;
        public IntPtr                       message;
        public char                         guid_1;
        public char                         guid_2;
        public char                         guid_3;
        public char                         guid_4;
        public char                         guid_5;
        public char                         guid_6;
        public char                         guid_7;
        public char                         guid_8;
        public char                         guid_9;
        public char                         guid_10;
        public char                         guid_11;
        public char                         guid_12;
        public char                         guid_13;
        public char                         guid_14;
        public char                         guid_15;
        public char                         guid_16;
        public char                         guid_17;
        public char                         guid_18;
        public char                         guid_19;
        public char                         guid_20;
        public char                         guid_21;
        public char                         guid_22;
        public char                         guid_23;
        public char                         guid_24;
        public char                         guid_25;
        public char                         guid_26;
        public char                         guid_27;
        public char                         guid_28;
        public char                         guid_29;
        public char                         guid_30;
        public char                         guid_31;
        public char                         guid_32;
        public char                         guid_33;
        public char                         guid_34;
        public char                         guid_35;
        public char                         guid_36;
        public char                         guid_37;
        public EVAPI_EventSource            src;
        public uint                         idSrc;
        public uint                         extraSrc;
        public EVAPI_EventMonitoringTarget  tgt;
        public uint                         idTgt;
        public uint                         extraTgt;
        public UIntPtr                      cTgtName;
        public IntPtr                       tgtName;
        public int                          triggeredByEventLink;
    }

    /// <summary>
    /// overlap leads, then left, top, width and height as ints.
    /// </summary>
    public struct EVAPI_ROI
    {
        public UIntPtr               cb;
        public int                   overlap;
        public int                   left;
        public int                   top;
        public int                   width;
        public int                   height;
    }

    /// <summary>
    /// Four ints after cb; unlike EVAPI_ROI there is no overlap field.
    /// </summary>
    public struct EVAPI_Rectangle
    {
        public UIntPtr               cb;
        public int                   x;
        public int                   y;
        public int                   width;
        public int                   height;
    }

    /// <summary>
    /// Rotation and mirror each have a step list, a pointer with its length placed before it, plus
    /// a current int value.
    /// </summary>
    public struct EVAPI_RotationAndMirror
    {
        public UIntPtr               cb;
        public UIntPtr               cbRotationSteps;
        public IntPtr                rotationSteps;
        public int                   rotationValue;
        public UIntPtr               cbMirrorSteps;
        public IntPtr                mirrorSteps;
        public int                   mirrorValue;
    }

    /// <summary>
    /// Two ints then a long after cb: on 32-bit 4 + 8 = 12, padded to 16 so value aligns, then 8
    /// more; on 64-bit 8 + 8 = 16 then 8; both give 24 bytes.
    /// </summary>
    public struct EVAPI_ScheduleEntry
    {
        public UIntPtr               cb;
        public int                   firstHour;
        public int                   lastHour;
        public long                  value;
    }

    /// <summary>
    /// identifier is an embedded struct; key_searches is a pointer counted by num_key_searches.
    /// </summary>
    public struct EVAPI_SearchEventParameters
    {
        public UIntPtr                      cb;
        public EVAPI_EventSourceIdentifier  identifier;
        public IntPtr                       key_searches;
        public UIntPtr                      num_key_searches;
    }

    /// <summary>
    /// Six byte flags after cb take 6 bytes, then padding aligns passwordOne to the pointer size:
    /// offset 12 on 32-bit (4 + 6 + 2) and 16 on 64-bit (8 + 6 + 2).
    /// </summary>
    public struct EVAPI_SecondReviewerInfo
    {
        public UIntPtr               cb;
        public byte                  supported;
        public byte                  enabled;
        public byte                  requiredForLive;
        public byte                  requiredForSearch;
        public byte                  requiredForExport;
        public byte                  authorized;
        public IntPtr                passwordOne;
        public IntPtr                passwordTwo;
    }

    /// <summary>
    /// start is a long and days a single byte at the end, so the struct ends in padding.
    /// </summary>
    public struct EVAPI_SelfTestSchedule
    {
        public UIntPtr                    cb;
        public EVAPI_DriveSelfTestAction  type;
        public long                       start;
        public byte                       days;
    }

    /// <summary>
    /// name comes with its length cbName; profileid is an int.
    /// </summary>
    public struct EVAPI_SerialInfo
    {
        public UIntPtr               cb;
        public IntPtr                name;
        public UIntPtr               cbName;
        public int                   profileid;
    }

    /// <summary>
    /// match is a pointer with its length cbMatch; flags is an int.
    /// </summary>
    public struct EVAPI_SerialKeyword
    {
        public UIntPtr               cb;
        public uint                  id;
        public IntPtr                match;
        public UIntPtr               cbMatch;
        public int                   flags;
    }

    /// <summary>
    /// Same shape as EVAPI_SerialKeyword minus the id.
    /// </summary>
    public struct EVAPI_SerialLineMask
    {
        public UIntPtr               cb;
        public IntPtr                match;
        public UIntPtr               cbMatch;
        public int                   flags;
    }

    /// <summary>
    /// Holds name plus four counts for keywords, line masks, replacements and rules, but no
    /// pointers to those lists.
    /// </summary>
    public struct EVAPI_SerialProfile
    {
        public UIntPtr               cb;
        public IntPtr                name;
        public UIntPtr               cbName;
        public UIntPtr               cKeyword;
        public UIntPtr               cLineMask;
        public UIntPtr               cReplace;
        public UIntPtr               cRule;
    }

    /// <summary>
    /// Like EVAPI_OSDInfo, carries both fontName/fontColor/fontSize and the ev* font enums;
    /// retention is a pointer, lineBreaks and lineRemovalSeconds are uints, and version is the last
    /// int.
    /// </summary>
    public struct EVAPI_SerialProfileSettings
    {
        public UIntPtr               cb;
        public IntPtr                fontName;
        public UIntPtr               cbFontName;
        public int                   fontColor;
        public UIntPtr               fontSize;
        public EVAPI_FontFamily      evFontFamily;
        public EVAPI_FontStyle       evFontStyle;
        public EVAPI_FontWeight      evFontWeight;
        public int                   isUnderlined;
        public int                   caseSensitiveTransmissionMarkers;
        public int                   caseSensitiveKeywords;
        public int                   caseSensitiveMasks;
        public int                   caseSensitiveReplacements;
        public int                   caseSensitiveRules;
        public IntPtr                retention;
        public int                   supportsSotMarker;
        public int                   supportsXmlFormatting;
        public int                   supportsReplace;
        public int                   supportsRule;
        public int                   evBackgroundColor;
        public int                   evBackgroundEnabled;
        public int                   evBackgroundOpacity;
        public uint                  lineBreaks;
        public int                   enableLineRemoval;
        public uint                  lineRemovalSeconds;
        public int                   version;
    }

    /// <summary>
    /// match and replace each come as a pointer followed by its length, with one int flags value.
    /// </summary>
    public struct EVAPI_SerialReplace
    {
        public UIntPtr               cb;
        public IntPtr                match;
        public UIntPtr               cbMatch;
        public IntPtr                replace;
        public UIntPtr               cbReplace;
        public int                   flags;
    }

    /// <summary>
    /// cPattern is a count; the struct has no pointer to EVAPI_SerialRulePattern entries.
    /// </summary>
    public struct EVAPI_SerialRule
    {
        public UIntPtr               cb;
        public int                   id;
        public IntPtr                name;
        public UIntPtr               cbName;
        public UIntPtr               cPattern;
    }

    /// <summary>
    /// fieldPosition and op are int enums; field and value are pointers each followed by its
    /// length.
    /// </summary>
    public struct EVAPI_SerialRulePattern
    {
        public UIntPtr                   cb;
        public int                       id;
        public EVAPI_SerialRulePosition  fieldPosition;
        public IntPtr                    field;
        public UIntPtr                   cbField;
        public EVAPI_SerialRuleOperator  op;
        public IntPtr                    value;
        public UIntPtr                   cbValue;
    }

    /// <summary>
    /// Start and end markers are pointers with lengths; markerType picks Standard or Xml framing.
    /// </summary>
    public struct EVAPI_SerialTransmissionMarkers
    {
        public UIntPtr                            cb;
        public IntPtr                             sotMarker;
        public UIntPtr                            cbSotMarker;
        public IntPtr                             eotMarker;
        public UIntPtr                            cbEotMarker;
        public EVAPI_SerialTransmissionMarkerType markerType;
    }

    /// <summary>
    /// start and end are longs: start sits at offset 8 on 32-bit and, after 4 padding bytes, at 16
    /// on 64-bit, giving 32 or 40 bytes in all.
    /// </summary>
    public struct EVAPI_ServerLogRequest
    {
        public UIntPtr               cb;
        public EVAPI_LogType         type;
        public long                  start;
        public long                  end;
        public EVAPI_LogLevel        level;
    }
};
