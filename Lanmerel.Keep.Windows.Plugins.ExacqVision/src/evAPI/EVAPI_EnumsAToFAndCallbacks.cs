using System;
using System.Linq;
using System.Runtime.InteropServices;

#pragma warning disable 1591
// No xml comments. useful for classes that do not need to be documented, such as public properties
//
namespace evAPI
{
	/// <summary>
	/// Each named state is a single bit, so several states can be combined in one value and tested
	/// with a mask. Invalid, NotMonitoring and Error are sentinels rather than flags and should be
	/// compared for equality before any bit test.
	/// </summary>
	public enum EVAPI_AccessControlSensorState : uint
	{
		Invalid                 = 0,
		InputNormal             = 0x00000001,
		InputAlarmed            = 0x00000002,
		Locked                  = 0x00000004,
		Unlocked                = 0x00000008,
		Armed                   = 0x00000010,
		Disarmed                = 0x00000020,
		Activated               = 0x00000040,
		Deactivated             = 0x00000080,
		ReaderEnabled           = 0x00000100,
		ReaderDisabled          = 0x00000200,
		Open                    = 0x00000400,
		OpenTooLong             = 0x00000800,
		Closed                  = 0x00001000,
		DoorForcedOpen          = 0x00002000,
		AccessGranted           = 0x00004000,
		AccessDenied            = 0x00008000,
		RexGranted              = 0x00010000,
		RexDenied               = 0x00020000,
		LockFailure             = 0x00040000,
		InputSupervised         = 0x00080000,
		InputNotSupervised      = 0x00100000,
		PartitionPreArm         = 0x00200000,
		PartitionPreDisarm      = 0x00400000,
		PartitionAlarm          = 0x00800000,
		PartitionArmedStay      = 0x01000000,
		PartitionArmedAway      = 0x02000000,
		PartitionArmedNoEntryDelay = 0x04000000,
		PartitionNotReady       = 0x08000000,
		ZoneOpen                = 0x10000000,
		ZoneAlarm               = 0x20000000,
		PartitionPreArmEnd      = 0x40000000,
		PartitionPreDisarmEnd   = 0x80000000,
		/// <summary>
		/// This is every bit set except InputNormal, so a mask test would read it as almost every
		/// state at once. Compare it for equality first.
		/// </summary>
		NotMonitoring           = 0xFFFF_FFFE, /* bitwise NOT of 0x00000001 */
		/// <summary>
		/// All bits set, so it also matches every flag under a mask test. Check for it with
		/// equality before decoding flags.
		/// </summary>
		Error                   = 0xFFFF_FFFF,
	}

	/// <summary>
	/// The members after None count up from 0 (Relay = 0 through Zone = 6), so inserting a member
	/// shifts every later value the native side sends.
	/// </summary>
	public enum EVAPI_AccessControlSensorType : int 
	{
		None = -1,
		Relay,
		Input,
		Lock,
		Rex,
		Reader,
		Door,
		Partition,
		Zone,
	}

	/// <summary>
	/// The values are single bits and can be combined into one access mask.
	/// </summary>
	public enum EVAPI_AdminAccess : int
	{
		Users = 0x00001,
		Views = 0x00002,
		Cases = 0x00004,
		UserViews = 0x00008,
	}

	/// <summary>
	/// The members after None are numbered implicitly from 0, so their order must match the native
	/// header named beside the enum.
	/// </summary>
	public enum EVAPI_ApplicationType : int // SockMess.h
	{
		None = -1,
		OfficialClient, // ELC
		Mobile, // EVM
		Web,
		Client,
	}

	public enum EVAPI_ArchiveSearchAuthenticationStatus : int
	{
		Unknown = -1, // EV_SEARCH_AUTHENTICATION_UNKNOWN
		Success, // EV_SEARCH_AUTHENTICATION_SUCCESS
		Failure, // EV_SEARCH_AUTHENTICATION_FAILURE
		NotValidated, // EV_SEARCH_AUTHENTICATION_NOT_VALIDATED
	}

	/// <summary>
	/// Non-negative values name a task or a state, and negative values are failure codes from the
	/// archive agent. Each failure code is a multiple of -10, so sign alone tells success from
	/// failure.
	/// </summary>
	public enum EVAPI_ArchiveTask : int //FileAccess.h
	{
		Write = 8,	// was EV_FA_WRITE
		Purge = 7,	// was EV_FA_PURGE
		Compare = 6,	// was EV_FA_COMPARE, EV_FA_VERIFY_INDEX, EV_FD_VERIFY_INDEX
		DeltaScan = 5,	// was EV_FA_DELTASCAN, EV_FD_DELTASCAN
		TargetScan = 4,	// was EV_FA_TARSCAN, EV_FD_TARGETSCAN
		FullScan = 3,	// was EV_FA_FULLSCAN
		Unknown = 2,	// was EV_FA_UNKNOWN
// special
		Busy = 1,		// was EV_FA_OCCUPIED
		Ok = 0,			// was EV_FA_OK
// error codes set by the archive agent in the event a task does not succeed
		FullScanFailed = -10,	// was EV_FA_F_FULL
		TargetScanFailed = -20,	// was EV_FA_F_TARGET
		DeltaScanFailed = -30,	// was EV_FA_F_DELTA
		CompareFailed = -40,	// was EV_FA_F_COMPARE, EV_FA_F_VFINDEX
		PurgeFailed = -50,	// was EV_FA_F_PURGE
		WriteFailed = -60,	// was EV_FA_F_WRITE
		NotCaughtUp = -70,	// was EV_FA_F_CAUGHT
		WriteHang = -80,	// was EV_FD_WINDOWNOTCAP
	};

	public enum EVAPI_AssociationButtonStyle : int
	{
		Unknown = -1, // EV_ASSOCIATION_BUTTON_NONE
		Static, // EV_ASSOCIATION_BUTTON_STATIC
		Toggle, // EV_ASSOCIATION_BUTTON_TOGGLE
		Momentary, // EV_ASSOCIATION_BUTTON_MOMENTARY
		Sustained, // EV_ASSOCIATION_BUTTON_SUSTAINED
		Confirm, // EV_ASSOCIATION_BUTTON_CONFIRM
	};

	/// <summary>
	/// Unknown and None share one native name in the comments but differ in value (-1 and 0).
	/// </summary>
	public enum EVAPI_AssociationLabel : int
	{
		Unknown = -1, // EV_ASSOCIATION_LABEL_NONE
		None, // EV_ASSOCIATION_LABEL_NONE
		CustomFont, // EV_ASSOCIATION_LABEL_CUSTOM_FONT
	};

	public enum EVAPI_AssociationPTZType : int
	{
		Mechanical = 0, // EV_ASSOC_PTZ_MECHANICAL aka EV_ASSOC_PTZ_MECHANICAL_ONLY
		Digital, // EV_ASSOC_PTZ_DIGITAL aka EV_ASSOC_PTZ_DIGITAL_ONLY
		AllMechanical, // EV_ASSOC_PTZ_ALL_MECHANICAL
		AllDigital, // EV_ASSOC_PTZ_ALL_DIGITAL
		ToggleDigital,
		/// <summary>
		/// Max counts the members before it (5), so any new member has to go above it.
		/// </summary>
		Max, // Must be last
	};

	public enum EVAPI_AssociationReplayDuration : int
	{
		Menu = -1, // EV_ASSOCIATION_REPLAY_MENU
		Live = 0, // EV_ASSOCIATION_REPLAY_LIVE
		Sec5 = 5, // EV_ASSOCIATION_REPLAY_5SECS
		Sec30 = 30, // EV_ASSOCIATION_REPLAY_30SECS
		Min1 = 60, // EV_ASSOCIATION_REPLAY_1MIN
		Min5 = 300, // EV_ASSOCIATION_REPLAY_5MINS
		Min15 = 900, // EV_ASSOCIATION_REPLAY_15MINS
		/// <summary>
		/// Max is one past the largest real duration (900 seconds = 15 minutes) and has to stay
		/// above every real value.
		/// </summary>
		Max = 901, // must be last
	};

	public enum EVAPI_AssociationType : int
	{
		None = 0, // EV_ASSOC_NONE
		RecordVideo, // EV_ASSOC_REC_VIDEO
		VideoOutput, // EV_ASSOC_VID_OUTPUT
		AudioInput, // EV_ASSOC_AUD_INPUT
		AudioOutput, // EV_ASSOC_AUD_OUTPUT
		SerialPort, // EV_ASSOC_PORT_SERIAL
		InputTrigger, // EV_ASSOC_TRIG_INPUT
		OutputTrigger, // EV_ASSOC_TRIG_OUTPUT
		SoftTrigger, // EV_ASSOC_TRIG_SOFT
		Analytics, // EV_ASSOC_ANALYTICS
		AccessControl, // EV_ASSOC_ACCESSCONTROL
		Ptz, // EV_ASSOC_PTZ
		Replay, // EV_ASSOC_REPLAY
		AutoExport, // EV_ASSOC_AUTOEXPORT
		AutoFocus, // EV_ASSOC_AF
		Tracking, // EV_ASSOC_TRACK
		EventLink, // EV_ASSOC_EVENTLINK
		/// <summary>
		/// Max equals the member count (16), so new types go before it.
		/// </summary>
		Max, // Must be last
	};

	public enum EVAPI_AudioFormat : int
	{
		None = -1,		// AF_NONE
		PCM,			// AF_PCM
		ADPCM,			// AF_ADPCM
		MP2,			// AF_MP2
		MP3,			// AF_MP3
		AAC,			// AF_AAC
		/// <summary>
		/// Members count up from PCM = 0, so the order is part of the wire format.
		/// </summary>
		G726,		// AF_G26
	};

	/// <summary>
	/// The values are bit flags, so one stream can be enabled and be both In and Out at once.
	/// </summary>
	public enum EVAPI_AudioType : int
	{
		Enabled = 0x0001, // EV_AUDIO_TYPE_ENABLED
		In = 0x0002, // EV_AUDIO_TYPE_IN
		Out = 0x0004, // EV_AUDIO_TYPE_OUT
	};

	/// <summary>
	/// Values count up from Reserved = 0, and the numbered markers every two members are there to
	/// check alignment with the native header. Insert nothing in the middle.
	/// </summary>
	public enum EVAPI_AuditType : int // EVAuditTypes.h
	{
		Reserved = 0,
		/* 1 */ Discover,
		Login, // LogIn/Out
		Logout,
		/* 4 */ LiveStart, // connect/disconnect
		LiveEnd,
		/* 6 */ TrailSearch, // client VTL
		Export,
		/* 8 */ SaveImage, // client process
		CopyToClipboard,
		/* 10 */ PrintImage,
		Blob,	// reserved
		/* 12 */ Configuration, // config changes
		Status, // status message
		/* 14 */ Ptz, // ptz move
		SelfAuditNotification, // selfaudit notify: cfg message saved, EVMAnalyticsProcess start/stop
		/* 16 */ License, // addition/deletion
		Playback,	// playback begin/end
		/* 18 */ AutoExport,
		Notify, // email attempt/success/failure
		/* 20 */ IpCamDetected, // new ipcam appears on network
		SoftTrigger,	// manual trigger
		/* 22 */ Update,	// client/server version compatibility notification
		ExportSettings,	// notify that export settings have been changed (to backup directory or clear)
		/* 24 */ VideoPush,
		SecurityIntegrationSensor, // event source sensors on the SI device end
	}

	/// <summary>
	/// Negative values are failures and positive ones are stages of progress, so a sign test tells
	/// errors apart from states.
	/// </summary>
	public enum EVAPI_AutoConnectionStatus : int
	{
		CloneFailed = -4,
		ConnectionLost = -3,
		ConnectFailed = -2,
		LookupFailed = -1,
		NotConnected = 0,
		Lookup = 1,
		Connecting = 2,
		Connected = 3,
		Cloning = 4,
	};

	/// <summary>
	/// Real bond modes are powers of two, and Deleted and Invalid are negative sentinels. The
	/// quoted strings are the text forms of the modes.
	/// </summary>
	public enum EVAPI_BondTypes : int
	{
		Deleted = -2, // "deleted"
		Invalid = -1, // "invalid"
		ActiveBackup = 1, // "active-backup"
		BalancedRr = 2, // "balancedrr"
		BalancedXor = 4, // "balancedxor"
		Broadcast = 8, // "broadcast"
		Lacp8023Ad = 16, // "lacp8023ad"
		Tlb = 32, // "tlb"
		Alb = 64, // "alb"
		Sft = 128, // "sft"
		Sla = 256, // "sla"
	};

	public enum EVAPI_ComparisonOperator : int
	{
		None = 0, /* EV_COMP_OP_NONE */
		Equal = 1, /* EV_COMP_OP_EQUAL */
		NotEqual = 2, /* EV_COMP_OP_NOT_EQUAL */
		Contains = 3, /* EV_COMP_OP_CONTAINS */
		NotContains = 4, /* EV_COMP_OP_NOT_CONTAINS */
		GreaterEqual = 5, /* EV_COMP_OP_GREATER_EQUAL */
		LessEqual = 6, /* EV_COMP_OP_LESS_EQUAL */
		GreaterThan = 7, /* EV_COMP_OP_GREATER_THAN */
		LessThan = 8, /* EV_COMP_OP_LESS_THAN */
	}

	/// <summary>
	/// Error fills the low 16 bits and Ack sets bit 16, so the two can be told apart in a single
	/// value.
	/// </summary>
	public enum EVAPI_ConfigSubtype : int // EVConfigTransition.h
	{
		Update = 0x00000000, // normal config change update
		Error	= 0x0000ffff, // error sending update
		Ack	= 0x00010000, // satisfied list of requirements
	};

	public enum EVAPI_ConnectedType : int
	{
		CameraOrAudio = 0, // EVCNT_CAMERA
		Device = 1, // EVCNT_DEVICE
	};

	public enum EVAPI_ConnectedTypeEx : int
	{
		Camera = 0, // EVCNTEX_CAMERA
		Device = 1, // EVCNTEX_DEVICE
		Audio = 2, // EVCNTEX_AUDIO
	};

	public enum EVAPI_ConnectionProtocol : int
	{
		Unknown = 0, /* EV_CONNPROT_UNKNOWN */
		Http = 1, /* EV_CONNPROT_HTTP */
		Https = 2, /* EV_CONNPROT_HTTPS */
	};

	public enum EVAPI_ConnectionProtocolOption : int
	{
		Invalid = 0, /* EV_CONNPROT_OPTION_INVALID */
		Http = 1, /* EV_CONNPROT_OPTION_HTTP */
		HttpsPrefer = 2, /* EV_CONNPROT_OPTION_HTTPS_PREFER */
		HttpsRequire = 3, /* EV_CONNPROT_OPTION_HTTPS_REQUIRE */
	};

	// values read from EV_DATACONN_NOT_CONNECTED .. EV_DATACONN_MAX 
	public enum EVAPI_ConnectionStatus : uint
	{
		/// <summary>
		/// Zero is named NoError here although the native name says not connected.
		/// </summary>
		NoError = 0, /* EV_DATACONN_NOT_CONNECTED */
		VideoLoss = 1, /* EV_DATACONN_VIDEO_LOSS */
		DeviceNotResponding = 2, /* EV_DATACONN_DEVICE_NOT_RESPONDING */
		StreamingError = 3, /* EV_DATACONN_STREAMING_ERROR */
		DeviceRebooting = 4, /* EV_DATACONN_DEVICE_REBOOTING */
		NoVideoAccessPoint = 5, /* EV_DATACONN_NO_VIDEO_AP */
		NoValidTransport = 6, /* EV_DATACONN_NO_VALID_TRANSPORT */
		CamCodecInvalid = 7, /* EV_DATACONN_CAM_CODEC_INVALID */
		VidResolutionUnknown = 8, /* EV_DATACONN_VID_RESOLUTION_UNKNOWN */
		VidFramerateUnknown = 9, /* EV_DATACONN_VID_FRAMERATE_UNKNOWN */
		VidQualityUnknown = 10, /* EV_DATACONN_VID_QUALITY_UNKNOWN */
		HttpUnauth = 401, /* EV_DATACONN_HTTP_UNAUTH */
		HttpNotFound = 404, /* EV_DATACONN_HTTP_NOTFOUND */
		HttpMethodNotAllowed = 405, /* EV_DATACONN_HTTP_METHNOTALLOW */
		HttpInternalServerError = 500, /* EV_DATACONN_HTTP_SERVERERROR */
		HttpServiceUnavailable = 503, /* EV_DATACONN_HTTP_SERVICEUNAVAIL */
		ConnectionTimedOut = 10060, /* EV_DATACONN_CONNECTION_TIMED_OUT */
		HostNotFound = 11001, /* EV_DATACONN_HOST_NOT_FOUND */
		GenericSocketError = 12000, /* EV_DATACONN_SOCKET_ERROR */
		/// <summary>
		/// All bits set, so the enum is uint to hold this value without going negative.
		/// </summary>
		Unknown = 0xFFFFFFFF, /* EV_DATACONN_MAX */
	};

	/// <summary>
	/// The values are flags that can be combined. Default is the empty set.
	/// </summary>
	public enum EVAPI_CoreFlags : int
	{
		Default = 0x00000000, // EVCR_DEFAULT
		DisabledDevices = 0x00000001, // EVCR_DISABLED_DEVICES
	};

	/// <summary>
	/// The values are bit flags, so one device can raise several alarms at once.
	/// </summary>
	public enum EVAPI_DeviceAlarm : int // ExacqAlarms.h
	{
		None = 0, // AlRmNone
		Button = 0x1, // AlRmButton
		/// <summary>
		/// Failure maps to the motor alarm bit named beside it.
		/// </summary>
		Failure = 0x2, // AlRmMotor
		Fan = 0x4, // AlRmFan
		PowerSupply = 0x8, // AlRmPsu
		Temperature = 0x10, // AlRmTemp
		Analytics = 0x20, // AlRmMisc1
	};

	public enum EVAPI_DevicePluginType : int
	{
		Unknown = 0, /* UNKNOWN */
		IpCamera = 1, /* IP_CAMERA */
		AccessControl = 2, /* ACCESS_CONTROL */
	};

	public enum EVAPI_DeviceTemplatePropertyType : int
	{
		Integer = 0, /* INT */
		Double = 1, /* DOUBLE */
		String = 2, /* STRING */
		Password = 3, /* PASSWORD */
		Template = 4, /* TEMPLATE */
		/// <summary>
		/// Max is one past the last real property type and serves as a bound, not as a type.
		/// </summary>
		Max = 5, /* max value */
	};

	/// <summary>
	/// The values are flags that can be ORed. None is the empty set.
	/// </summary>
	public enum EVAPI_DisplaySettings : int
	{
		None = 0x00, // MVOPT_NONE
		Fullscreen = 0x01, // MVOPT_FULLSCREEN
		HideToolbar = 0x02, // MVOPT_HIDETOOLBAR
		HideNavPanel = 0x04, // MVOPT_HIDENAV
	};

	public enum EVAPI_DriveSelfTestAction : int
	{
		Short = 0, // EV_DRSELFTESTACT_SHORT
		Long, // EV_DRSELFTESTACT_LONG
		Stop, // EV_DRSELFTESTACT_STOP
		/// <summary>
		/// Max marks the end of the range and is not an action.
		/// </summary>
		Max, // EV_DRSELFTESTACT_MAX
	}

	public enum EVAPI_DriveSelfTestStatus : int
	{
		ResultUnavailable = 0, // EV_DRSELFTESTSTAT_RESUNAVAILABLE
		InProgress, // EV_DRSELFTESTSTAT_INPROGRESS
		CompletedNoError, // EV_DRSELFTESTSTAT_COMPLETED_NO_ERROR
		CompletedError, // EV_DRSELFTESTSTAT_COMPLETED_ERROR
		Aborted, // EV_DRSELFTESTSTAT_ABORTED
	};

	public enum EVAPI_EventMonitoringTarget : int
	{
		None = 0, // ANL_MONITOR_TARGET_NONE
		View = 1, // ANL_MONITOR_TARGET_VIEW
		Sound = 2, // ANL_MONITOR_TARGET_SOUND
		Tour = 3, // ANL_MONITOR_TARGET_TOUR
		Video = 4, // ANL_MONITOR_TARGET_VIDEO
		Log = 5, // ANL_MONITOR_TARGET_LOG
		DigitalPreset = 6, // ANL_MONITOR_TARGET_DIGITALPRESET
		/// <summary>
		/// Max is one past the last valid target.
		/// </summary>
		Max = 7, // ANL_MONITOR_TARGET_MAX
	};

	public enum EVAPI_EventProfileType : int
	{
		Unknown = -1, // EV_EVENT_TYPE_UNKNOWN
		Video = 0, // EV_EVENT_TYPE_VIDEO
		View = 1, // EV_EVENT_TYPE_VIEW
	};

	public enum EVAPI_EventSource : int
	{
		None = 0, // EVSRC_NONE
		SoftTrigger = 1, // EVSRC_SOFT_TRIGGER
		TimeTrigger = 2, // EVSRC_TIME_TRIGGER
		InputTrigger = 3, // EVSRC_INPUT_TRIGGER
		VideoLoss = 4, // EVSRC_VIDEO_LOSS
		VideoMotion = 5, // EVSRC_VIDEO_MOTION
		DisconnectDevice = 6, // EVSRC_DISCONNECT_DEVICE
		SerialPort = 7, // EVSRC_SERIAL_PORT
		SerialProfile = 8, // EVSRC_SERIAL_PROFILE
		Health = 9, // EVSRC_HEALTH
		Button = 10, // EVSRC_BUTTON
		Analytics = 11, // EVSRC_ANALYTICS
		Group = 12, // EVSRC_GROUP
		DisconnectVideo = 13, // EVSRC_DISCONNECT_VIDEO
		DisconnectAudio = 14, // EVSRC_DISCONNECT_AUDIO
		OutboundConnection = 15, // EVSRC_OUTBOUND_CONNECTION
		Default = 16, // EVSRC_DEFAULT
		AccessControl = 17, // EVSRC_ACCESS_CONTROL
		DisconnectAccessControl = 18, // EVSRC_DISCONNECT_ACCESSCONTROL
		DisconnectSerialPort = 19, // EVSRC_DISCONNECT_SERIAL_PORT
		/// <summary>
		/// Max marks the end of the range and has to stay last, since ranges are checked against
		/// it.
		/// </summary>
		Max = 20, // EVSRC_MAX, must be last
	};

	/// <summary>
	/// All and Any are bits in a flags field, so they are tested with a mask.
	/// </summary>
	public enum EVAPI_EventSourceFlags : int
	{
		All = 0x0001, // EVFLAG_ALL
		Any = 0x0002, // EVFLAG_ANY
	};

	public enum EVAPI_EventTarget : int
	{
		None = 0, // EVTGT_NONE
		RecordVideo = 1, // EVTGT_RECORD_VIDEO
		RecordAudio = 2, // EVTGT_RECORD_AUDIO
		OutputTrigger = 3, // EVTGT_OUTPUT_TRIGGER
		VideoOutput = 4, // EVTGT_VIDEO_OUTPUT
		Notify = 5, // EVTGT_NOTIFY
		Export = 6, // EVTGT_EXPORT
		PtzPreset = 7, // EVTGT_PTZPRESET
		Archive = 8, // EVTGT_ARCHIVE
		SecurityOutputTrigger = 9, // EVTGT_SI_OUTPUT_TRIGGER
	};

	public enum EVAPI_ExpirationType : int
	{
		None = 0,
		AtLeast = 1,
		AtMost = 2,
	};

	/// <summary>
	/// These formats are bit flags, so one profile can request several at once. Compare the
	/// supportedFormats masks elsewhere.
	/// </summary>
	public enum EVAPI_ExportProfileFormat : int
	{
		None = 0, // EV_EXPORTPROFILE_NONE
		Exe = 0x01, // EV_EXPORTPROFILE_EXE
		PS = 0x02, // EV_EXPORTPROFILE_PS
		PSX = 0x04, // EV_EXPORTPROFILE_PSX
	};

	/// <summary>
	/// Values count up from Idle = 0 in process order, so the order is part of the protocol.
	/// </summary>
	public enum EVAPI_ExportProfileState : int
	{
		Idle = 0, // EV_AE_STATE_IDLE
		CheckingDriveMedia, // EV_AE_STATE_CHECKING_DRIVE
		FetchingProfile, // EV_AE_STATE_FETCHING_PROFILE
		SearchPending, // EV_AE_STATE_SEARCH_PENDING
		SearchingVideo, // EV_AE_STATE_SEARCHING_VIDEO
		CollectingVideo, // EV_AE_STATE_COLLECTING_VIDEO
		CreatingExecutable, // EV_AE_STATE_CREATING_EXECUTABLE
		CreatingIso, // EV_AE_STATE_CREATING_ISO
		WritingMedia, // EV_AE_STATE_WRITING_MEDIA
		ProcessFailed, // EV_AE_STATE_PROCESS_FAILED
		ProcessSucceeded, // EV_AE_STATE_PROCESS_SUCCEEDED
	};

	public enum EVAPI_ExportProfileStateEx : int
	{
		Idle = 0, // EV_AE_STATEEX_IDLE
		WritingMediaSecondsToWrite, // EV_AE_STATEEX_WRITINGMEDIA_SECTOWRITE
		WritingMediaTrackInformation, // EV_AE_STATEEX_WRITINGMEDIA_TRACKINFO
		WritingMediaFixating, // EV_AE_STATEEX_WRITINGMEDIA_FIXATING
		ProcessAbortedByUser, // EV_AE_STATEEX_PROCESSABORTEDBYUSER
	};

	public enum EVAPI_ExportProfileWriteTarget : int
	{
		None = 0, // EV_WRITEDEV_NONE
		BurnDisc = 1, // EV_WRITEDEV_BURNDISC
		WriteDrive = 2, // EV_WRITEDEV_WRITEDRIVE
	};

	public enum EVAPI_ExportType : int
	{
		ExportPS = 1, // EV_EXPORT_PS
		ExportAVI = 2, // EV_EXPORT_AVI
		ExportMov = 3, // EV_EXPORT_MOV
		ExportPSX = 4, // EV_EXPORT_PSX
		/// <summary>
		/// Kept as its own value even though PSX is described as an alias.
		/// </summary>
		ExportDerived = 5, // EV_EXPORT_DERIVED (PSX is alias, but could be used)
	};

	/// <summary>
	/// These are bit flags, so one compatibility check can report several warnings at once.
	/// </summary>
	public enum EVAPI_FailoverCompatibilityWarnings : int
	{
		None = 0, // EV_FAILOVER_COMPAT_WARN_NONE
		NotSupported = 0x0001, // EV_FAILOVER_COMPAT_WARN_NOTSUPPORTED
		Version = 0x0002, // EV_FAILOVER_COMPAT_WARN_VERSION
		Memory = 0x0004, // EV_FAILOVER_COMPAT_WARN_MEMORY
		Plugins = 0x0008, // EV_FAILOVER_COMPAT_WARN_PLUGINS
		CaptureCard = 0x0010, // EV_FAILOVER_COMPAT_WARN_CAPTURECARDS
		SoundpiConfig = 0x0020, // EV_FAILOVER_COMPAT_WARN_SOUNDPICFG
		UsbdioConfig = 0x0040, // EV_FAILOVER_COMPAT_WARN_USBDIOCFG
		InadequateIpLicense = 0x0080, // EV_FAILOVER_COMPAT_WARN_IPLICENSE
		StorageConfig = 0x0100, // EV_FAILOVER_COMPAT_WARN_STORAGE
		Ldap = 0x0200, // EV_FAILOVER_COMPAT_WARN_LDAP
		HasSerial = 0x0400, // EV_FAILOVER_COMPAT_WARN_HAS_SERIAL
		NoWatchdog = 0x0800, // EV_FAILOVER_COMPAT_WARN_NO_WATCHDOG
		PoeBoard = 0x1000, // EV_FAILOVER_COMPAT_WARN_POE_BOARD
	};

	/// <summary>
	/// Negative values are errors or unsupported states, and the positive states start at 100.
	/// </summary>
	public enum EVAPI_FailoverState : int
	{
		DecommissionError = -103, // EV_FAILOVER_STATE_DECOMMISSION_ERROR
		NotPermitted = -102, // EV_FAILOVER_STATE_NOT_PERMITTED
		NotSupported = -1, // EV_FAILOVER_STATE_NOT_SUPPORTED
		Available = 100, // EV_FAILOVER_STATE_AVAILABLE
		DecommissionPending = 101, // EV_FAILOVER_STATE_DECOMMISSION_PENDING
		SpareStandby = 102, // EV_FAILOVER_STATE_SPARE_STANDBY
		ProtectedStandby = 103, // EV_FAILOVER_STATE_PROTECTED_STANDBY
		SpareLive = 104, // EV_FAILOVER_STATE_SPARE_LIVE
	}

	/// <summary>
	/// The values are bit flags, so one server can own several features.
	/// </summary>
	public enum EVAPI_FeatureOwnership : int
	{
		None = 0x0, // EV_FEATURE_OWNERSHIP_NONE
		UserManagement = 0x1, // EV_FEATURE_OWNERSHIP_SERVER_USER_MANAGEMENT
		Failover = 0x2, // EV_FEATURE_OWNERSHIP_SERVER_FAILOVER
		Indicators = 0x4, // EV_FEATURE_OWNERSHIP_SERVER_INDICATORS
	};

	/// <summary>
	/// The values are 0xRRGGBB. For example, Red = 0xFF0000 is red 255, green 0 and blue 0. Unknown
	/// = -1 sits outside the 24-bit range, so it cannot clash with a color.
	/// </summary>
	public enum EVAPI_FontColor : int
	{
		White = 0xFFFFFF, // EV_COLOR_WHITE
		Cyan = 0x00FFFF, // EV_COLOR_CYAN
		LightMagenta = 0xFF00FF, // EV_COLOR_LIGHTMAGENTA
		Yellow = 0xFFFF00, // EV_COLOR_YELLOW
		LightGrey = 0xC0C0C0, // EV_COLOR_LIGHTGREY
		Red = 0xFF0000, // EV_COLOR_RED
		LimeGreen = 0x00FF00, // EV_COLOR_LIMEGREEN
		Blue = 0x0000FF, // EV_COLOR_BLUE
		Grey = 0x808080, // EV_COLOR_GREY
		Turquoise = 0x008080, // EV_COLOR_TURQUOISE
		Purple = 0x800080, // EV_COLOR_PURPLE
		OliveGreen = 0x808000, // EV_COLOR_OLIVEGREEN
		Black = 0x000000, // EV_COLOR_BLACK
		Firebrick = 0x800000, // EV_COLOR_FIREBRICK
		ForestGreen = 0x008000, // EV_COLOR_FORESTGREEN
		Navy = 0x000080, // EV_COLOR_NAVY
		Unknown = -1
	};

	/// <summary>
	/// Default is the character code of 'F' (70), and the members after it count up from it
	/// (Decorative = 71 through Teletype = 76).
	/// </summary>
	public enum EVAPI_FontFamily : int
	{
		Unknown = 0, // EV_FA_UNKNOWN
		Default = 'F', // EV_FA_DÉFAULT
		Decorative, // EV_FA_DÉCORATIVE
		Roman, // EV_FA_ROMAN
		Script, // EV_FA_SCRIPT
		Swiss, // EV_FA_SWISS
		Modern, // EV_FA_MODERN
		Teletype, // EV_FA_TELETYPE
	};

	public enum EVAPI_FontStyle : int
	{
		Unknown = 0, // EV_FS_UNKNOWN
		/// <summary>
		/// Normal is the code of 'Z' (90). Italic is the code of ']' (93), so Slant is 94. The two
		/// values in between are left unused.
		/// </summary>
		Normal = 'Z' , // EV_FS_NORMAL
		Italic = ']', // EV_FS_ITALIC
		Slant, // EV_FS_SLANT
	};

	#region Callbacks

	/// <summary>
	/// The native side calls this with a parameter kind, a pointer to the value, a payload kind and
	/// a length in bytes. Hold a live reference to any delegate passed to native code for as long
	/// as it may be called, or the garbage collector can reclaim it.
	/// </summary>
	public delegate Int32 EVAPI_CallbackDelegate(EVAPI_ParamType param, IntPtr value, EVAPI_Payload payload, UInt32 length);
	/// <summary>
	/// Same as the plain callback, except the caller's userdata pointer is passed back unchanged.
	/// </summary>
	public delegate Int32 EVAPI_CallbackExDelegate(EVAPI_ParamType param, IntPtr value, EVAPI_Payload payload, UInt32 length, IntPtr userdata);

	#endregion
}
#pragma warning restore 1591
