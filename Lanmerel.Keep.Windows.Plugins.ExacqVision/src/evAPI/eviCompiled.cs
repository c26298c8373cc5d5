/*
 * Groups connection-mode bit masks and size limits in a static class, with sequential-layout
 * structs for camera and audio lists and configuration, camera query results, and notification
 * profiles, recipients and servers. No StructLayout is declared, so C# uses sequential layout and
 * field order is the order native code sees. IntPtr and UIntPtr fields follow process bitness,
 * which moves later offsets between 32- and 64-bit builds. Text and arrays travel as raw pointers,
 * mostly beside a length or count.
 */
using System;
using System.Linq;


namespace evAPI
{
    /// <summary>
    /// These constants are compiled into each caller, so changing one needs every dependent
    /// assembly rebuilt.
    /// </summary>
    public static class evAPI
    {
        /// <summary>
        /// 4194304 = 4 × 1024 × 1024 bytes, that is 4 MiB.
        /// </summary>
        public const uint MaxMessageSize                  = 4194304;   /* the largest message to send */
        public const uint MaxVideoFramesPerCall           = 10;

        /// <summary>
        /// Each EVMD_ mask is a single bit, so masks combine with |, e.g. EVMD_AutoConnect |
        /// EVMD_NonBlockingConnect = 0x88000000; they are uint because 0x80000000 exceeds
        /// int.MaxValue.
        /// </summary>
        public const uint EVMD_CameraImageState           = 0x10000000;
        public const uint EVMD_AudioSearch                = 0x20000000;
        public const uint EVMD_SendNotifications          = 0x01000000;
        public const uint EVMD_ReturnNotifications        = 0x02000000;
        public const uint EVMD_VideoPush                  = 0x04000000;
        public const uint EVMD_AutoConnect                = 0x80000000;
        public const uint EVMD_AcceptedSocket             = 0x40000000;
        public const uint EVMD_NonBlockingConnect         = 0x08000000;
        /// <summary>
        /// 0x8000 here equals evMediaAPI.EVMD_HttpConnect, and DisableSecondaryStreams (0x2000)
        /// equals evMediaAPI.EVMD_AutoConnect, so a bare number can't tell which class it came
        /// from.
        /// </summary>
        public const uint EVMD_NonBlockingSearch          = 0x00008000;
        public const uint EVMD_DisableSecondaryStreams    = 0x00002000;
        public const uint EVMD_RecordingLock              = 0x00001000;
        public const uint EVMD_DualCameraIds              = 0x00004000;

        public const uint EVAPI_eVNotifyAttachGuidLen     = 38;
        /// <summary>
        /// Derived as 38 - 1 = 37, so it follows any change to EVAPI_eVNotifyAttachGuidLen.
        /// </summary>
        public const uint EVAPI_eVNotifyAttachGuidLenNoNullTerm = EVAPI_eVNotifyAttachGuidLen - 1;

        /// <summary>
        /// WatchView_WI sets two bits (0x1 | 0x2 = 3); ExportTempFile (0x4) and DisconnectAllocs
        /// (0x1000) overlap neither, so all three combine without collision.
        /// </summary>
        public const uint WatchView_WI                    = 0x00000003;
        public const uint WatchView_ExportTempFile        = 0x00000004;
        public const uint WatchView_DisconnectAllocs      = 0x00001000;
    }

    /// <summary>
    /// Two counted arrays: numCameras entries behind cameraIds and numAudioIn behind audioInIds.
    /// All five fields are pointer-sized, making the struct 20 bytes in a 32-bit process and 40 in
    /// a 64-bit one.
    /// </summary>
    public struct EVAPI_CameraList
    {
        public UIntPtr                cb;
        public UIntPtr                numCameras;
        public IntPtr                 cameraIds;
        public UIntPtr                numAudioIn;
        public IntPtr                 audioInIds;
    }

    /// <summary>
    /// cb is pointer-sized, so id starts at offset 4 or 8 depending on process bitness.
    /// </summary>
    public struct EVAPI_CameraConfig
    {
        public UIntPtr                cb;
        public int                    id;
        public int                    type;
    }

    /// <summary>
    /// numRes is an int while the pointers are pointer-sized; on 64-bit, 4 padding bytes follow
    /// numRes so resolutions lands on offset 16.
    /// </summary>
    public struct EVAPI_AeCameraResolutionsResult
    {
        public UIntPtr cb;
        public int numRes;
        public IntPtr resolutions;
        public IntPtr imageRes;
    }

    public struct EVAPI_AeCustomMediaAdornmentResult
    {
        public UIntPtr cb;
        public UIntPtr textSize;
        public IntPtr text;
        public UIntPtr binarySize;
        public IntPtr binary;
    }

    public struct EVAPI_AeCameraPtzAuxCmdResult
    {
        public UIntPtr cb;
        public UIntPtr bufferSize;
        public IntPtr buffer;
    }

    public struct EVAPI_AeCameraFocusResult
    {
        public UIntPtr cb;
        public int focusMode;
    }

    /// <summary>
    /// Field order is the native order; inserting or removing any of these ints shifts every later
    /// field, including count and the trailing data pointer.
    /// </summary>
    public struct EVAPI_AeCameraDewarpResult
    {
        public UIntPtr cb;
        public int numParams;
        public IntPtr param;
        public int currentMotionParam;
        public IntPtr currentMotionValue;
        public int moveAbsoluteParam;
        public int moveRelativeParam;
        public int evMaxDewarpSpeed;
        public int min;
        public int max;
        public int evPeakDefocus;
        public int evV1PositionYawInc;
        public int evV1PositionPitchInc;
        public int evV1PositionZoomInc;
        public int evV1PositionYawRate;
        public int evV1PositionPitchRate;
        public int evV1PositionZoomRate;
        public int evV1PositionYawMinVal;
        public int evV1PositionYawMaxVal;
        public int evV1PositionPitchMinVal;
        public int evV1PositionPitchMaxVal;
        public int evV1PositionZoomMinVal;
        public int evV1PositionZoomMaxVal;
        public int evPeakDistance;
        public int evV1MountType;
        public int evV1V2SupportsPresets;
        public int evPanVirtualCameras;
        public int count;
        public IntPtr data;
    }

    public struct EVAPI_AudioConfig
    {
        public UIntPtr cb;
        public int id;
        public int enabled;
    }

    /// <summary>
    /// Nine 4-byte ints follow cb, so the struct is 4 + 36 = 40 bytes on 32-bit and 8 + 36 = 44,
    /// padded to 48, on 64-bit.
    /// </summary>
    public struct EVAPI_NotifyCapabilities
    {
        public UIntPtr cb;
        public int supportsThrottling;
        public int supportsAttach;
        public int supportsVideoAttach;
        public int supportsStatus;
        public int isSupported;
        public int sslSupported;
        public int templateSupportLevel;
        public int supportsEventEdge;
        public int supportsSslOptions;
    }

    /// <summary>
    /// dsecThrottle is a C# long, 8 bytes in every process; crecip is a pointer-sized count with no
    /// recipient pointer beside it.
    /// </summary>
    public struct EVAPI_NotifyProfile
    {
        public UIntPtr cb;
        public uint id;
        public int attach;
        public IntPtr desc;
        public long dsecThrottle;
        public IntPtr from;
        public IntPtr subject;
        public IntPtr body;
        public UIntPtr crecip;
    }

    /// <summary>
    /// Unlike EVAPI_NotifyProfile, every string pointer here is followed by a length field and
    /// recipients arrive as a pointer counted by numRecipients.
    /// </summary>
    public struct EVAPI_NotifyProfileEx
    {
        public UIntPtr cb;
        public int attach;
        public IntPtr description;
        public UIntPtr cbDescription;
        public uint throttleSeconds;
        public IntPtr from;
        public UIntPtr cbFrom;
        public IntPtr subject;
        public UIntPtr cbSubject;
        public IntPtr body;
        public UIntPtr cbBody;
        public IntPtr recipients;
        public UIntPtr numRecipients;
        public UIntPtr maxVideoSec;
        public EVAPI_NotifyEventState eventEdge;
    }

    public struct EVAPI_NotifyRecip
    {
        public UIntPtr cb;
        public uint id;
        public UIntPtr index;
        public EVAPI_NotifyType type;
        public IntPtr address;
    }

    public struct EVAPI_NotifyRecipientEx
    {
        public UIntPtr cb;
        public EVAPI_NotifyType type;
        public IntPtr address;
        public UIntPtr cbAddress;
    }

    /// <summary>
    /// Strings, password included, are bare pointers with no lengths here; EVAPI_NotifyServerEx
    /// adds a length for each plus an SSL option.
    /// </summary>
    public struct EVAPI_NotifyServer
    {
        public UIntPtr cb;
        public UIntPtr index;
        public IntPtr desc;
        public IntPtr address;
        public int port;
        public IntPtr username;
        public IntPtr password;
    }

    public struct EVAPI_NotifyServerEx
    {
        public UIntPtr cb;
        public IntPtr description;
        public UIntPtr cbDescription;
        public IntPtr address;
        public UIntPtr cbAddress;
        public int port;
        public IntPtr username;
        public UIntPtr cbUsername;
        public IntPtr password;
        public UIntPtr cbPassword;
        public EVAPI_NotifyServerSslOption sslOption;
    }
}
