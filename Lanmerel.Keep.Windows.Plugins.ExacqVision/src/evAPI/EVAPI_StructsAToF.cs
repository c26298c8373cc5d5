/*
 * Managed mirrors of native evAPI structures. Each struct uses sequential layout, so the
 * marshaller places its fields in declaration order with natural alignment padding, and that order
 * must match what the native library reads or fills. Strings and lists are not embedded; each is
 * an IntPtr with a separate length or count field next to it, and the caller marshals the
 * pointed-to data itself. A few fixed-size blocks are written out as numbered fields instead. Most
 * structs open with a cb field whose declared type, UIntPtr or UInt32, fixes its width. Some
 * structs embed others by value or use int-based enums from the namespace, so those types also fix
 * field widths and offsets.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#pragma warning disable 1591
// No xml comments. useful for classes that do not need to be documented, such as public properties
//
namespace evAPI
{
	/// <summary>
	/// type is an int-based enum, so it takes four bytes. inputs and cInputs form a pointer/count
	/// pair, so a reader walks cInputs elements starting at inputs rather than receiving a managed
	/// array.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_AccessControlSensorInfo // EVAPI_ACSensorInfo
	{
		/// <summary>
		/// UIntPtr makes cb 4 bytes in a 32-bit process and 8 bytes in a 64-bit one, so every later
		/// offset in this struct shifts with process bitness.
		/// </summary>
		public UIntPtr cb;

		public UInt32 id;
		public IntPtr name;
		public UIntPtr cbName;
		public EVAPI_AccessControlSensorType type;
		public EVAPI_AccessControlSensorDirection direction;
		public UInt32 availableActions;
		/// <summary>
		/// Both timeouts are signed 64-bit values of the same type, so they can be compared
		/// directly, for example to check that a chosen timeout does not exceed maxActionTimeout.
		/// </summary>
		public Int64 defaultActionTimeout;
		public Int64 maxActionTimeout;

		public IntPtr inputs;
		public UIntPtr cInputs;
		public IntPtr deviceProvidedId;
		public UIntPtr cbDeviceProvidedId;
		public Int32 eventMetadataEnabled;
	};

	/// <summary>
	/// Unlike most structs here, cb is a fixed UInt32, so id starts at offset 4 on any bitness.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_AnalyticsOSDInfo
	{
		public UInt32 cb;
		public UInt32 id;
		public EVAPI_OSDColor background;
		public EVAPI_OSDColor border;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_Archiving // AgentStatus
	{
		/// <summary>
		/// maxTargets is pointer-sized like cb, while the time fields are fixed Int64. On 64-bit
		/// the first two fields take 16 bytes; on 32-bit they take 8.
		/// </summary>
		public UIntPtr cb;

		public UIntPtr maxTargets; 
		public Int64 tmFullScanBegin; 
		public Int64 tmFullScanEnd; 
		public Int64 tmDeltaScanBegin; 
		public Int64 tmDeltaScanEnd; 
		public Int64 tmOldest; 
		public Int64 dtmContentAge;
		/// <summary>
		/// The three supports flags are Int32, four bytes each, and sit at the end, so a size
		/// change here only affects the struct's total length.
		/// </summary>
		public Int32 supportsTargetSearch;
		public Int32 supportsArchiveBookmarks;
		public Int32 supportsRecordingExpiration;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_AssociationInfo // EVAPI_AssocInfo
	{
		public UIntPtr cb;

		/// <summary>
		/// guid is held by reference with its length in cbGuid. EVAPI_Bookmark and EVAPI_Case
		/// instead embed a fixed character block.
		/// </summary>
		public IntPtr guid;
		public UIntPtr cbGuid;
		public UInt32 cameraId;
		public EVAPI_OverlayPosition position;
		public UInt16 opacity; // last two bytes unused
		/// <summary>
		/// EVAPI_FontColor is an int enum whose Unknown member is -1. An unset color should be -1,
		/// because a zeroed field reads as Black.
		/// </summary>
		public EVAPI_FontColor backgroundColor;
		public EVAPI_OverlayStyle overlayStyle;
		public EVAPI_AssociationLabel label;
		/// <summary>
		/// The run from fontName to evFontWeight has the same types in the same order as
		/// EVAPI_FontInfo after its cb, so the two can be copied field by field.
		/// </summary>
		public IntPtr fontName;
		public UIntPtr cbFontName;
		public UIntPtr fontSize;
		public EVAPI_FontColor evFontColor;
		public EVAPI_FontFamily evFontFamily;
		public EVAPI_FontStyle evFontStyle;
		public EVAPI_FontWeight evFontWeight;

		/// <summary>
		/// The element layout behind items is not declared in this struct, so a reader must step
		/// through cItems elements using the matching struct size.
		/// </summary>
		public IntPtr items;
		public UIntPtr cItems;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_AssociationItem // EVAPI_AssocItem
	{
		public UIntPtr cb;

		/// <summary>
		/// itemPosition is a plain Int32 rather than an enum, so any 32-bit value is accepted and
		/// comparisons with named values need a cast.
		/// </summary>
		public Int32/*EVAPI_AssociationVisibility*/ itemPosition;
		/// <summary>
		/// EVAPI_AssociationType has None = 0, so a zeroed item reads as None.
		/// </summary>
		public EVAPI_AssociationType type;
		public UInt32 id;
		public UInt32 extra;
		public Int32/*boolean*/ statusOnly;
		public IntPtr extra2;
		/// <summary>
		/// EVAPI_AssociationButtonStyle starts at Unknown = -1, so a zeroed struct reads as Static
		/// (value 0), not Unknown.
		/// </summary>
		public EVAPI_AssociationButtonStyle buttonStyle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_AudioStream // EVAPI_AudioStream
	{
		public UIntPtr cb;

		public IntPtr name;
		public UIntPtr cbName;
		public UInt32 type;

		/// <summary>
		/// EVAPI_AudioFormat starts at None = -1, so a zeroed struct reports PCM (value 0) rather
		/// than None.
		/// </summary>
		public EVAPI_AudioFormat format;

		public UInt32 hz;

		public UInt32 bps;

		/// <summary>
		/// samplesPerBuffer is pointer-sized, so it is 4 or 8 bytes depending on process bitness,
		/// while hz and bps stay 32-bit.
		/// </summary>
		public UIntPtr samplesPerBuffer;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_AutoConnection // EVAPI_AutoConnect
	{
		public UIntPtr cb;

		public UInt32 id;
		public IntPtr address;
		public UIntPtr cbAddress;
		/// <summary>
		/// port is two bytes and enabled needs four-byte alignment, so two bytes of padding sit
		/// between them.
		/// </summary>
		public UInt16 port;
		public Int32 enabled;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_AvailableStream // EVAPI_AvailableStream
	{
		public UIntPtr cb;

		public UInt32 context;
		public IntPtr name;
		public UIntPtr cbName;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_BandwidthGroup // EVAPI_BandGroup
	{
		public UIntPtr cb;

		public IntPtr guid;
		public UIntPtr cbGuid;
		public IntPtr name;
		public UIntPtr cbName;
		public Int32 defaultRate;
		public UInt32  index;
		public EVAPI_IPRangeType rangeType;
		/// <summary>
		/// Two separate pointer/count pairs follow, and each count belongs to the pointer just
		/// before it. Keep each pair together when editing.
		/// </summary>
		public IntPtr ipRanges;
		public UIntPtr numIPRanges;
		public IntPtr scheduleEntries;
		public UIntPtr numScheduleEntries;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_BasicUserGroup
	{
		public UIntPtr cb;

		public IntPtr name;
		public UIntPtr cbName;
		/// <summary>
		/// The three permission words are fixed 32-bit fields. On 64-bit the struct totals 40
		/// bytes: 24 for cb, name and cbName, 12 for these words and 4 of trailing padding.
		/// </summary>
		public UInt32 grfperm;
		public UInt32 grfgroupPerm;
		public UInt32 grfadmin;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_Bitrate // EVAPI_Bitrate
	{
		/// <summary>
		/// All four fields are 32-bit, so this struct is 16 bytes on any bitness with no padding.
		/// </summary>
		public UInt32 cb;
		public int value;
		public int range_min;
		public int range_max;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_BondedNetworkAdapter // EVAPI_BondedNetworkAdapter
	{
		public UIntPtr cb;
		public IntPtr name;
		public UIntPtr cbName;
		public IntPtr description;
		public UIntPtr cbDescription;
		/// <summary>
		/// mac is reached through a pointer with its own length, like name and description, not
		/// stored inline.
		/// </summary>
		public IntPtr mac;
		public UIntPtr cbMac;
		public Int32 isPrimary;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_Bookmark // EvBookmark
	{
		public UIntPtr cb;
		/// <summary>
		/// CharSet.Unicode makes each char field marshal as two bytes, so the 37 guid fields form a
		/// 74-byte inline block. Separate fields keep it inline without a MarshalAs ByValArray
		/// attribute, and the text is rebuilt by reading them in order.
		/// </summary>
		public char guid_1;
		public char guid_2;
		public char guid_3;
		public char guid_4;
		public char guid_5;
		public char guid_6;
		public char guid_7;
		public char guid_8;
		public char guid_9;
		public char guid_10;
		public char guid_11;
		public char guid_12;
		public char guid_13;
		public char guid_14;
		public char guid_15;
		public char guid_16;
		public char guid_17;
		public char guid_18;
		public char guid_19;
		public char guid_20;
		public char guid_21;
		public char guid_22;
		public char guid_23;
		public char guid_24;
		public char guid_25;
		public char guid_26;
		public char guid_27;
		public char guid_28;
		public char guid_29;
		public char guid_30;
		public char guid_31;
		public char guid_32;
		public char guid_33;
		public char guid_34;
		public char guid_35;
		public char guid_36;
		public char guid_37;

		/// <summary>
		/// On 64-bit the guid block spans offsets 8 to 81, so cbName is aligned up to 88; on 32-bit
		/// it spans 4 to 77 and cbName starts at 80. In this struct each length comes before its
		/// pointer, the reverse of most structs here.
		/// </summary>
		public UIntPtr cbName;
		public IntPtr name;
		/// <summary>
		/// sizeKB is UInt64, 8 bytes on any bitness, unlike the pointer-sized length fields around
		/// it.
		/// </summary>
		public UInt64 sizeKB;
		public UIntPtr cbDesc;
		public IntPtr desc;
		public Int64 start;
		public Int64 end;
		/// <summary>
		/// Four id lists each pair a length with a pointer, and the last pair reverses the naming:
		/// numEventSources counts the entries at eventSources.
		/// </summary>
		public UIntPtr cbCameraIds;
		public IntPtr camids;
		public UIntPtr cbAudioIds;
		public IntPtr audids;
		public UIntPtr cbSerialIds;
		public IntPtr serids;
		public UIntPtr cbEventIds;
		public IntPtr eventids;
		public UIntPtr numEventSources;
		public IntPtr eventSources;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_Case // EVCase
	{
		public UIntPtr cb;

		public char guid_1;
		public char guid_2;
		public char guid_3;
		public char guid_4;
		public char guid_5;
		public char guid_6;
		public char guid_7;
		public char guid_8;
		public char guid_9;
		public char guid_10;
		public char guid_11;
		public char guid_12;
		public char guid_13;
		public char guid_14;
		public char guid_15;
		public char guid_16;
		public char guid_17;
		public char guid_18;
		public char guid_19;
		public char guid_20;
		public char guid_21;
		public char guid_22;
		public char guid_23;
		public char guid_24;
		public char guid_25;
		public char guid_26;
		public char guid_27;
		public char guid_28;
		public char guid_29;
		public char guid_30;
		public char guid_31;
		public char guid_32;
		public char guid_33;
		public char guid_34;
		public char guid_35;
		public char guid_36;
		public char guid_37;

		/// <summary>
		/// The same 74-byte guid block as in EVAPI_Bookmark precedes this field, so the same
		/// padding applies. cBookmarks is a bare Int32 count with no pointer beside it.
		/// </summary>
		public UIntPtr cbName;
		public IntPtr name;
		public UIntPtr cbDesc;
		public IntPtr desc;
		public Int32 cBookmarks;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_CropWindow // EVCropWindow
	{
		public UIntPtr cb;

		/// <summary>
		/// The window stores origin and size, not corners: left 10 with width 100 covers columns 10
		/// through 109.
		/// </summary>
		public Int32 left;
		public Int32 top;
		public Int32 width;
		public Int32 height;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_CustomLayout // EVAPI_CustomLayout
	{
		/// <summary>
		/// Every count here is UInt32. On 64-bit, padding sits at offsets 4 to 7 and 28 to 31 and
		/// after numItems, for 48 bytes in total.
		/// </summary>
		public UInt32 cb;

		public IntPtr name;
		public UInt32 cbName;
		public Int32 rows;
		public Int32 columns;

		public IntPtr items;
		public UInt32 numItems;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_CustomLayoutItem // EVAPI_CustomLayoutItem
	{
		public UInt32 cb;

		/// <summary>
		/// height and width come before x and y. Sequential layout matches fields by position, not
		/// name, so reordering them would misread every item.
		/// </summary>
		public Int32 height;
		public Int32 width;
		public Int32 x;
		public Int32 y;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_CustomUserGroup // EVCustomUserGroup
	{
		public UIntPtr cb;

		/// <summary>
		/// These are sixteen single bytes, the size of a binary GUID, not two-byte chars. On 64-bit
		/// they occupy offsets 8 to 23.
		/// </summary>
		public byte guid_1;
		public byte guid_2;
		public byte guid_3;
		public byte guid_4;
		public byte guid_5;
		public byte guid_6;
		public byte guid_7;
		public byte guid_8;
		public byte guid_9;
		public byte guid_10;
		public byte guid_11;
		public byte guid_12;
		public byte guid_13;
		public byte guid_14;
		public byte guid_15;
		public byte guid_16;

		/// <summary>
		/// basicGroup is embedded by value, so its whole layout, including its own cb, sits inline
		/// here. Any change to EVAPI_BasicUserGroup moves every field after it.
		/// </summary>
		public EVAPI_BasicUserGroup basicGroup;
		/// <summary>
		/// Five pointer/count pairs follow, each count directly after its pointer.
		/// </summary>
		public IntPtr priorities;
		public UIntPtr cPriorities;
		public IntPtr cameras;
		public UIntPtr cCameraIds;
		public IntPtr audios;
		public UIntPtr cAudioIds;
		public IntPtr serials;
		public UIntPtr cSerialIds;
		public IntPtr softTriggers;
		public UIntPtr cSoftTriggerIds;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_DetectedCamera // EVAPI_IPDevice
	{
		/// <summary>
		/// There are no cb or length fields: seven pointers then an Int32, making the struct 32
		/// bytes on 32-bit and 64 bytes on 64-bit including trailing padding.
		/// </summary>
		public IntPtr name;
		public IntPtr mac;
		public IntPtr ip;
		public IntPtr model;
		public IntPtr firmware;
		public IntPtr plugin;
		public IntPtr nicAddr;
		public Int32 addressable;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_DetectionAdapter // in EVAPI_EventLink
	{
		/// <summary>
		/// Two pointers and an Int32 make this 12 bytes on 32-bit and 24 bytes on 64-bit after
		/// padding.
		/// </summary>
		public IntPtr address;
		public IntPtr mac;
		public Int32 last;
	}
	 
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_DeviceConfig // EVCDVDevice
	{
		public UIntPtr cb;

		public IntPtr ip;
		public UIntPtr cbIp;
		/// <summary>
		/// Worked 64-bit layout: cb at 0-7, ip at 8-15, cbIp at 16-23, port at 24-25, then six
		/// bytes of padding so username starts at 32.
		/// </summary>
		public UInt16 port;
		public IntPtr username;
		public UIntPtr cbUsername;
		public IntPtr password;
		public UIntPtr cbPassword;
		public Int32 enabled;
		/// <summary>
		/// EVAPI_ConnectionProtocolOption has Invalid = 0, so a zeroed struct reads as Invalid
		/// rather than any protocol.
		/// </summary>
		public EVAPI_ConnectionProtocolOption connectionProtocol;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_DevicePlugin // EVAPI_IPPlugin
	{
		public UIntPtr cb;

		public IntPtr name;
		public UIntPtr cbName;
		public UInt16 defaultPort;
		public IntPtr defaultUser;
		public UIntPtr cbDefaultUser;
		public IntPtr defaultPass;
		public UIntPtr cbDefaultPass;
		public EVAPI_DevicePluginType pluginType;
		/// <summary>
		/// numDeviceTemplates is a count with no pointer beside it in this struct.
		/// </summary>
		public UIntPtr numDeviceTemplates;
		/// <summary>
		/// These two fields come after all the others, so every earlier offset is the same whether
		/// or not they are present.
		/// </summary>
		public EVAPI_ConnectionProtocolOption defaultConnectionProtocol; // EVAPI_IPPlugin_v2
		public UIntPtr numConnectionProtocolOptions; // EVAPI_IPPlugin_v2
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_DeviceTemplate // EVAPI_IPTemplate
	{
		public UIntPtr cb;

		public IntPtr name;
		public UIntPtr cbName;
		public Int32 isMasterTemplate;
		/// <summary>
		/// numProperties is a count only; the properties themselves are not reachable through this
		/// struct.
		/// </summary>
		public UIntPtr numProperties;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_DeviceTemplateProperty // EVAPI_IPTemplateProperty
	{
		public UIntPtr cb;

		public IntPtr name;
		public UIntPtr cbName;
		public IntPtr caption;
		public UIntPtr cbCaption;
		public EVAPI_DeviceTemplatePropertyType type;
		/// <summary>
		/// defaultValue, minValue and maxValue are all pointer/length pairs whatever the property
		/// type, so a numeric bound arrives in the same form as a string and the caller must
		/// convert it.
		/// </summary>
		public IntPtr defaultValue;
		public UIntPtr cbDefaultValue;
		public IntPtr minValue;
		public UIntPtr cbMinValue;
		public IntPtr maxValue;
		public UIntPtr cbMaxValue;
		public Int32 isRequired;
		public UIntPtr numOptions;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_DeviceTemplateValue // EVAPI_IPTemplateValue
	{
		public UIntPtr cb;
		/// <summary>
		/// On 64-bit, templateId at 8-11 is followed by four bytes of padding, so name starts at
		/// 16.
		/// </summary>
		public UInt32 templateId;
		public IntPtr name;
		public UIntPtr cbName;
		public IntPtr value;
		public UIntPtr cbValue;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_DirectoryServiceInfo
	{
		public UIntPtr cb;

		/// <summary>
		/// These flags are single bytes, not Int32 as in most structs here, and must stay byte. On
		/// 64-bit, supported and enabled sit at 8 and 9, and ldapServerAddress starts at 16.
		/// </summary>
		public byte supported;
		public byte enabled;
		public IntPtr ldapServerAddress;
		public UIntPtr cbLdapServerAddress;
		public IntPtr ldapServerPassword;
		public UIntPtr cbLdapServerPassword;
		/// <summary>
		/// On 64-bit, ldapServerPort at 48-49 and useSSL at 50 share one 8-byte slot before
		/// ldapSchemaCount at 56.
		/// </summary>
		public UInt16 ldapServerPort;
		public byte useSSL;
		public UIntPtr ldapSchemaCount;
		/// <summary>
		/// ldapSchema is a single inline value, not a pointer, even though a count field precedes
		/// it.
		/// </summary>
		public EVAPI_LDAPSchema ldapSchema;
		public IntPtr serverFQDN;
		public UIntPtr cbServerFQDN;
		public IntPtr serverSPN;
		public UIntPtr cbServerSPN;
		public IntPtr ldapBaseDN;
		public UIntPtr cbLdapBaseDN;
		public IntPtr ldapBindingDN;
		public UIntPtr cbLdapBindingDN;
		public byte lockoutLocalAccounts;
		public byte permitSPNCreation;
		public byte advancedSettingsSupported;
		/// <summary>
		/// searchItemLimit and searchTimeout are fixed 32-bit values placed between byte flags, so
		/// padding surrounds them.
		/// </summary>
		public UInt32 searchItemLimit;
		public UInt32 searchTimeout;
		public byte followReferrals;
		public byte enableADUserDisabling;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_EventLink // EVAPI_EventLink
	{
		public UIntPtr cb;

		public UInt32 id;
		/// <summary>
		/// id is 4 bytes but dsecPreAlarm needs 8-byte alignment, so on 64-bit four bytes of
		/// padding sit at 12 to 15.
		/// </summary>
		public Int64 dsecPreAlarm;
		public Int64 dsecPostAlarm;
		public Int32 logEvent;
		/// <summary>
		/// EVAPI_EventSource has None = 0, so a zeroed link has no source; tgt behaves the same way
		/// with EVAPI_EventTarget.
		/// </summary>
		public EVAPI_EventSource src;
		public UInt32 idSrc;
		public UInt32 extraSrc;
		public EVAPI_EventTarget tgt;
		public UInt32 idTgt;
		public UInt32 extraTgt;


		/// <summary>
		/// The 168 schedule bytes are inline. On 64-bit they fill offsets 60 to 227 after extraTgt,
		/// and associationGuid is then aligned up to 232.
		/// </summary>
		public byte schedule_1;
		public byte schedule_2;
		public byte schedule_3;
		public byte schedule_4;
		public byte schedule_5;
		public byte schedule_6;
		public byte schedule_7;
		public byte schedule_8;
		public byte schedule_9;
		public byte schedule_10;
		public byte schedule_11;
		public byte schedule_12;
		public byte schedule_13;
		public byte schedule_14;
		public byte schedule_15;
		public byte schedule_16;
		public byte schedule_17;
		public byte schedule_18;
		public byte schedule_19;
		public byte schedule_20;
		public byte schedule_21;
		public byte schedule_22;
		public byte schedule_23;
		public byte schedule_24;
		public byte schedule_25;
		public byte schedule_26;
		public byte schedule_27;
		public byte schedule_28;
		public byte schedule_29;
		public byte schedule_30;
		public byte schedule_31;
		public byte schedule_32;
		public byte schedule_33;
		public byte schedule_34;
		public byte schedule_35;
		public byte schedule_36;
		public byte schedule_37;
		public byte schedule_38;
		public byte schedule_39;
		public byte schedule_40;
		public byte schedule_41;
		public byte schedule_42;
		public byte schedule_43;
		public byte schedule_44;
		public byte schedule_45;
		public byte schedule_46;
		public byte schedule_47;
		public byte schedule_48;
		public byte schedule_49;
		public byte schedule_50;
		public byte schedule_51;
		public byte schedule_52;
		public byte schedule_53;
		public byte schedule_54;
		public byte schedule_55;
		public byte schedule_56;
		public byte schedule_57;
		public byte schedule_58;
		public byte schedule_59;
		public byte schedule_60;
		public byte schedule_61;
		public byte schedule_62;
		public byte schedule_63;
		public byte schedule_64;
		public byte schedule_65;
		public byte schedule_66;
		public byte schedule_67;
		public byte schedule_68;
		public byte schedule_69;
		public byte schedule_70;
		public byte schedule_71;
		public byte schedule_72;
		public byte schedule_73;
		public byte schedule_74;
		public byte schedule_75;
		public byte schedule_76;
		public byte schedule_77;
		public byte schedule_78;
		public byte schedule_79;
		public byte schedule_80;
		public byte schedule_81;
		public byte schedule_82;
		public byte schedule_83;
		public byte schedule_84;
		public byte schedule_85;
		public byte schedule_86;
		public byte schedule_87;
		public byte schedule_88;
		public byte schedule_89;
		public byte schedule_90;
		public byte schedule_91;
		public byte schedule_92;
		public byte schedule_93;
		public byte schedule_94;
		public byte schedule_95;
		public byte schedule_96;
		public byte schedule_97;
		public byte schedule_98;
		public byte schedule_99;
		public byte schedule_100;
		public byte schedule_101;
		public byte schedule_102;
		public byte schedule_103;
		public byte schedule_104;
		public byte schedule_105;
		public byte schedule_106;
		public byte schedule_107;
		public byte schedule_108;
		public byte schedule_109;
		public byte schedule_110;
		public byte schedule_111;
		public byte schedule_112;
		public byte schedule_113;
		public byte schedule_114;
		public byte schedule_115;
		public byte schedule_116;
		public byte schedule_117;
		public byte schedule_118;
		public byte schedule_119;
		public byte schedule_120;
		public byte schedule_121;
		public byte schedule_122;
		public byte schedule_123;
		public byte schedule_124;
		public byte schedule_125;
		public byte schedule_126;
		public byte schedule_127;
		public byte schedule_128;
		public byte schedule_129;
		public byte schedule_130;
		public byte schedule_131;
		public byte schedule_132;
		public byte schedule_133;
		public byte schedule_134;
		public byte schedule_135;
		public byte schedule_136;
		public byte schedule_137;
		public byte schedule_138;
		public byte schedule_139;
		public byte schedule_140;
		public byte schedule_141;
		public byte schedule_142;
		public byte schedule_143;
		public byte schedule_144;
		public byte schedule_145;
		public byte schedule_146;
		public byte schedule_147;
		public byte schedule_148;
		public byte schedule_149;
		public byte schedule_150;
		public byte schedule_151;
		public byte schedule_152;
		public byte schedule_153;
		public byte schedule_154;
		public byte schedule_155;
		public byte schedule_156;
		public byte schedule_157;
		public byte schedule_158;
		public byte schedule_159;
		public byte schedule_160;
		public byte schedule_161;
		public byte schedule_162;
		public byte schedule_163;
		public byte schedule_164;
		public byte schedule_165;
		public byte schedule_166;
		public byte schedule_167;
		public byte schedule_168;

		public IntPtr associationGuid;
		public UIntPtr cbAssociationGuid;
		public Int64/*magnitude*/ threshold;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_EventMetadataFilter // in EVAPI_EventSourceCxt for EVSRC_ACCESS_CONTROL
	{
		public UIntPtr cb;
		/// <summary>
		/// key and value are bare pointers with no length fields, unlike most strings in this file.
		/// </summary>
		public IntPtr key;
		public IntPtr value;
		public EVAPI_MetadataValueType type;
		public EVAPI_ComparisonOperator comparison_operator;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_EventProfile // EVAPI_EventProfileInfo
	{
		public UIntPtr cb;

		public UIntPtr cName;
		public IntPtr name;
		public UIntPtr cDesc;
		public IntPtr desc;
		public EVAPI_EventProfileType type;
		public Int32 showEvents;
		public Int32 showNewest;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_EventSearchResultMetadata // EVAPI_EventSearcResultMetadata
	{
		public Int64 time; /* Metadata time is accurate to this second. */
		/// <summary>
		/// time_ms adds to time: time 40 with time_ms 5 is 40.005 seconds. On 64-bit six bytes of
		/// padding follow this field, so key starts at 16.
		/// </summary>
		public UInt16 time_ms; /* Millisecond part of metadata time. */
		public IntPtr key; // EVAPI_EventMetadataFilter.key
		public IntPtr value; // EVAPI_EventMetadataFilter.value
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_EventSearchResultTime // in EVMetaKey for EVSRV_RESULT_TIME 
	{
		public Int64 begin; // seconds since 1970
		public Int64 end;  // seconds since 1970
		/// <summary>
		/// An instant in milliseconds is begin times 1000 plus begin_ms: begin 100 with begin_ms
		/// 250 gives 100250. The two UInt16 fields bring the size to 20 bytes, padded to 24.
		/// </summary>
		public UInt16 begin_ms; // milliseconds between 0 - 999
		public UInt16 end_ms;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_EventSourceGroup // EVAPI_EventSourceGroup
	{
		public UIntPtr cb;

		public UInt32 id;
		public UInt32 flags;
		/// <summary>
		/// name has no length field beside it, and csrc is a count with no pointer in this struct.
		/// </summary>
		public IntPtr name;

		public UIntPtr csrc;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_EventSourceIdentifier // EVAPI_EventSource
	{
		public UIntPtr cb;

		public EVAPI_EventSource type;
		public UInt32 id;
		public UInt32 extra_id;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_EventSourceItem // EVALinkGroup
	{
		public UIntPtr cb;

		public UInt32 id;
		public UIntPtr index;

		public EVAPI_EventSource src;
		public UInt32 idSrc;
		public UInt32 extraSrc;
		/// <summary>
		/// inverse is one byte at the end, so the struct is padded up to pointer alignment after
		/// it.
		/// </summary>
		public byte inverse; // uint8_t
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_EventSourceSearchKey // in EVAPI_SSV_ResultKnowledge
	{
		public UIntPtr cb;

		public IntPtr key;
		public UIntPtr cbKey;
		public EVAPI_MetadataValueType type;
		/// <summary>
		/// numOptions is a count only; no pointer to the options appears here.
		/// </summary>
		public UIntPtr numOptions;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_ExportDriveStatus // EVAPI_ExportDriveStatus
	{
		public UIntPtr cb;

		/// <summary>
		/// supportedTypes is a UInt16 followed by Int32 mediaError, leaving two bytes of padding
		/// between them.
		/// </summary>
		public UInt16 supportedTypes;
		public Int32 mediaError;
		public Int32 mediaEmpty;

		public EVAPI_MediaDiscType detectedType;
		public Int32 mediaSizeMB;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_ExportPartitionStatus // EVAPI_ExportPartitionInfo
	{
		public UIntPtr cb;

		public IntPtr partitions; // EVAPI_ExportProfilePartitionInfo
		public UIntPtr numPartitions;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_ExportProfile // EVAPI_ExportProfInfo
	{
		public UIntPtr cb;

		public UInt32 id;
		public IntPtr name;
		/// <summary>
		/// dminBefore and dminAfter are 64-bit. EVAPI_ExportProfileEx uses Int32 millisecond fields
		/// instead, so the two structs are not interchangeable.
		/// </summary>
		public Int64 dminBefore;
		public Int64 dminAfter;
		public Int32 burnOpticalMedia;
		public Int32 exportPsFileOnly;
		public IntPtr path;
		public IntPtr title;
		/// <summary>
		/// Here the count comes before its pointer: cCamera, then cameras.
		/// </summary>
		public UIntPtr cCamera;
		public IntPtr cameras;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_ExportProfileConfiguration // EVAPI_ExportProfileConfiguration
	{
		public UIntPtr cb;

		public Int32 canAutoExportManually;
		public Int32 startupFailed;
		/// <summary>
		/// supportedFormats is two bytes between Int32 fields, so two bytes of padding follow it.
		/// </summary>
		public UInt16 supportedFormats;
		public Int32 supportsMultiStream;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_ExportProfileEx // EVAPI_ExportProfile
	{
		public UIntPtr cb;

		public UInt32 id;
		public IntPtr name;
		public UIntPtr cbName;
		/// <summary>
		/// As Int32, each span is capped at 2,147,483,647 ms, about 24.8 days; larger values
		/// overflow.
		/// </summary>
		public Int32 beforeTime; // milliseconds
		public Int32 afterTime; // milliseconds
		public EVAPI_ExportProfileWriteTarget writeTarget;
		public EVAPI_ExportProfileFormat format;
		public IntPtr exportPath;
		public UIntPtr cbExportPath;
		public IntPtr exportName;
		public UIntPtr cbExportName;

		public IntPtr inputs; // IDs of PDVideoInput, PDAudioInput, or PDSerialPort IPD instances; see 'numInputs' member for number of IDs.
		public UIntPtr numInputs; 
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_ExportProfilePartitionInfo // EVAPI_ExportProfilePartitionInfo
	{
		public UIntPtr cb;

		public IntPtr name;
		public UIntPtr cbName;
		/// <summary>
		/// Used space is derived, not stored: totalMB 500 with freeMB 120 means 380 MB in use.
		/// </summary>
		public Int32 freeMB;
		public Int32 totalMB;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_ExportProfileSettings // EVAPI_ExportProfileSettings
	{
		public UIntPtr cb;

		/// <summary>
		/// With a single Int32 after cb, the struct is 8 bytes on 32-bit and 16 bytes on 64-bit
		/// with trailing padding.
		/// </summary>
		public Int32 ejectOnCompletion;
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_ExportProfileStatus // EVExportProfileState
	{
		public UIntPtr cb;

		public Int32 profileId;

		public EVAPI_ExportProfileWriteTarget writeTarget;
		public IntPtr outputPath;
		public UIntPtr cbOutputPath;

		/// <summary>
		/// state and stateEx are separate int enums that both start at Idle = 0, so a zeroed struct
		/// reads idle on both.
		/// </summary>
		public EVAPI_ExportProfileState state;
		public EVAPI_ExportProfileStateEx stateEx;
		/// <summary>
		/// progressPercent is a plain Int32, and no range is enforced in this struct.
		/// </summary>
		public Int32 progressPercent;
		public Int32 discardMode;
		public Int64 stateEndTime;
		public EVAPI_ExportProfileState failedState; // valid with 'Ex2' message
	};

	/* structures filled by callbacks */
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_FieldOfViewInfo // EVAPI_FieldOfView
	{
		public UIntPtr cb;

		public Int32 rotation; // degrees 0 - 360
		public Int32 length;   // feet
		public Int32 width;    // degrees
		/// <summary>
		/// evFontColor reuses EVAPI_FontColor, so -1 marks an unknown color and 0 is Black.
		/// </summary>
		public EVAPI_FontColor evFontColor; // EV_COLOR_*
	};

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct EVAPI_FontInfo // EVAPI_FontDescription
	{
		public UIntPtr cb;

		public IntPtr fontName;
		public UIntPtr cbFontName;
		/// <summary>
		/// fontSize is pointer-sized, so its width changes with bitness like cb. The four enum
		/// fields after it match those in EVAPI_AssociationInfo.
		/// </summary>
		public UIntPtr fontSize;
		public EVAPI_FontColor evFontColor;
		/// <summary>
		/// EVAPI_FontFamily has Unknown = 0 while its named members start at a character literal,
		/// so a zeroed struct reads as Unknown.
		/// </summary>
		public EVAPI_FontFamily evFontFamily;
		public EVAPI_FontStyle evFontStyle;
		public EVAPI_FontWeight evFontWeight;
	};
}
#pragma warning restore 1591
