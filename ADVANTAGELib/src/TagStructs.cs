/*
 * Declares the value types and enums passed to and from the Advantage COM components. Each struct
 * uses sequential layout with an explicit Pack, so the interop marshaler lays out fields at fixed
 * native offsets. MarshalAs chooses how each field is converted: BStr strings become BSTR
 * pointers, SafeArray fields become SAFEARRAYs, and ByValArray fields become fixed-length buffers
 * stored inline. Some structs embed others: a time value inside a tour event, and groups of
 * Sintony parameters inside raw reports. Resizing a nested struct therefore shifts every later
 * offset in its container. Field order, types, Pack and SizeConst values are the contract with
 * native code, so reordering or resizing any field misaligns every field after it.
 */
using System;
using System.Runtime.InteropServices;

namespace ADVANTAGELib
{
    /// <summary>
    /// Flags for the Advantage client logon.
    /// </summary>
    public enum __MIDL___MIDL_itf_AdvServ_0000_0103_0002
    {
        /// <summary>
        /// The values are distinct powers of two, so they can be combined with bitwise OR without
        /// overlap: AdvNewSession | AdvUseSaved gives 0x12. The enum has no [Flags] attribute, so
        /// ToString on such a combination prints the number (18) rather than member names.
        /// </summary>
        AdvLogonUI = 1,
        AdvNewSession = 2,
        AdvReLogon = 4,
        AdvCheckPassword = 8,
        AdvUseSaved = 0x10,
        AdvAuditTrailOff = 0x20,
        AdvAuditTrailCache = 0x40,
        AdvAuditTrailRefresh = 0x80,
        AdvSiPassLogin = 0x100,
        AdvVerCheck = 0x200
    }

    /// <summary>
    /// Structure representing an access area.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagAdvAccessAreaInfo
    {
        /// <summary>
        /// With Pack = 4 the pointer-sized BSTR takes 4 bytes on x86 and 8 on x64, so every later
        /// offset in this struct depends on process bitness.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrName;

        public short nNumber;

        public __MIDL_IAdvComponentsManager_0010 nMode;

        public short nMaxCount;

        public int lPgACId;

        public int lAreaACId;

        /// <summary>
        /// fFlag is a 16-bit integer, not a bool; since it is the last field, the struct is padded
        /// after it to a multiple of 4 bytes.
        /// </summary>
        public short fFlag;
    }

    /// <summary>
    /// Structure representing an access group.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagAdvAccessGroupInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrName;

        /// <summary>
        /// nNumber is unsigned here, while the other info structs use short. On x64 the layout is
        /// bstrName 0–8, nNumber 8–10, two padding bytes, nAccessLevelIds 12–16, then
        /// pAccessLevelIds 16–24.
        /// </summary>
        public ushort nNumber;

        public int nAccessLevelIds;

        /// <summary>
        /// Marshaled as a SAFEARRAY of VT_INT, which carries its own bounds; nAccessLevelIds is a
        /// separate field that the marshaler never compares with the array's length.
        /// </summary>
        [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_INT)]
        public int[] pAccessLevelIds;
    }

    /// <summary>
    /// Structure representing the parameters relating to an individual bus.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagAdvBusInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrName;

        public __MIDL_IAdvComponentsManager_0001 nType;

        public short nNumber;

        public int lACId;

        /// <summary>
        /// Each BSTR field is converted on its own, so this struct carries two independent strings.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrPortName;
    }

    /// <summary>
    /// Structure representing a single device (reader or I/O point).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagAdvDeviceInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrName;

        public __MIDL_IAdvComponentsManager_0004 nType;

        public short nNumber;

        public int lFLNId;

        public short fFlag;

        public short nDoorSet;

        /// <summary>
        /// This delay is a plain short, whereas tagAdvInputPointInfo and tagAdvOutputPointInfo
        /// carry their delays and timers as BSTR strings.
        /// </summary>
        public short nFrameShuntDelay;
    }

    /// <summary>
    /// Structure representing an FLN.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagAdvFLNInfo
    {
        /// <summary>
        /// This struct shares the bstrName, nType and nNumber head with tagAdvBusInfo and
        /// tagAdvUnitInfo. Each struct types nType with a different enum, so a value from one is
        /// not assignable to another without a cast.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrName;

        public __MIDL_IAdvComponentsManager_0003 nType;

        public short nNumber;

        public int lUnitId;
    }

    /// <summary>
    /// Structure representing an input point.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagAdvInputPointInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrName;

        public short nNumber;

        public int lDeviceId;

        public int lACId;

        public __MIDL_IAdvComponentsManager_0009 nMode;

        public short nInvert;

        /// <summary>
        /// The three delays are strings marshaled as BSTRs, so any parsing to or from numbers
        /// happens outside these structs.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrInputDelay;

        [MarshalAs(UnmanagedType.BStr)]
        public string bstrShuntDelay;

        [MarshalAs(UnmanagedType.BStr)]
        public string bstrPreAlarmDelay;
    }

    /// <summary>
    /// Structure representing a relay (output point).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagAdvOutputPointInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrName;

        public short nNumber;

        public int lDeviceId;

        public int lACId;

        public int lTPId;

        /// <summary>
        /// Like the input-point delays, both timers are BSTR strings rather than numbers.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrTimer1;

        [MarshalAs(UnmanagedType.BStr)]
        public string bstrTimer2;
    }

    /// <summary>
    /// Structure representing a reader.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagAdvReaderInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrName;

        public short nNumber;

        public int lDeviceId;

        public int lACId;

        /// <summary>
        /// lAreaFrom and lAreaTo are plain ints; the struct itself does not link them to any
        /// tagAdvAccessAreaInfo.
        /// </summary>
        public int lAreaFrom;

        public int lAreaTo;

        public __MIDL_IAdvComponentsManager_0007 nMode;

        public short fFlag;
    }

    /// <summary>
    /// Structure representing an access panel.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagAdvUnitInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrName;

        public __MIDL_IAdvComponentsManager_0002 nType;

        public short nNumber;

        public int lBusId;

        public int lACId;
    }

    /// <summary>
    /// Structure representing the result of attempting to perform an action on a device.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct tagDeviceActionResult
    {
        /// <summary>
        /// The explicit BStr attribute decides how this string is marshaled. The struct has no
        /// other string or char fields, so CharSet.Ansi changes nothing here.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrBusName;

        public int nUnitNo;

        /// <summary>
        /// The four bytes nFlnNumber through nActionResult pack without gaps, so on x86 they occupy
        /// offsets 8–11 and nData1 starts at 12.
        /// </summary>
        public byte nFlnNumber;

        public byte nDeviceId;

        public byte nActionRequested;

        public byte nActionResult;

        public uint nData1;

        public uint nData2;

        /// <summary>
        /// nToken ends at offset 22 on x86, and two trailing padding bytes round the struct to 24.
        /// </summary>
        public ushort nToken;
    }

    /// <summary>
    /// Structure representing an app image report.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct tagDeviceAppImageReport
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrBusName;

        public int nUnitNo;

        public byte nFlnNumber;

        public byte nDeviceId;

        public byte nModelType;

        public byte nHardwareType;

        public byte nHardwareRevision;

        /// <summary>
        /// The five single-byte fields end at offset 13 on x86, so three padding bytes place
        /// nSerialNumber at 16.
        /// </summary>
        public uint nSerialNumber;

        public byte nFirmwareVersionMajor;

        public byte nFirmwareVersionMinor;

        public byte nInAccDatabase;

        public byte nGoodResult;

        /// <summary>
        /// On x86 nToken sits at 24–26, and the struct is padded to 28 bytes.
        /// </summary>
        public ushort nToken;
    }

    /// <summary>
    /// Structure representing a device configuration extension report.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct tagDeviceConfigExtensionReport
    {
        /// <summary>
        /// Unlike the other reports, nToken comes first. Pack = 4 aligns the following BSTR pointer
        /// to offset 4, leaving two padding bytes.
        /// </summary>
        public ushort nToken;

        [MarshalAs(UnmanagedType.BStr)]
        public string bstrBusName;

        public int nUnitNo;

        public byte sFlnNumber;

        public byte sDeviceId;

        /// <summary>
        /// Each array is stored inline with exactly eight ushorts (16 bytes), against two per array
        /// in tagDeviceConfigReport. The managed array should hold eight elements, since a shorter
        /// one makes marshaling to native code fail.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public ushort[] sDCShuntDelay;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public ushort[] sDCPreAlarmDelay;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public ushort[] sOutputDelay;
    }

    /// <summary>
    /// Structure representing a device configuration report.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct tagDeviceConfigReport
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrBusName;

        public int nUnitNo;

        public byte nFlnNumber;

        public byte nDeviceId;

        /// <summary>
        /// Eight card-technology bytes are stored inline at offsets 10–17 on x86.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] sCardTech;

        public byte sMonitorInputs;

        public byte sReaderLedMode;

        public byte sAutoReset;

        public byte sLocalOutFollowsIn;

        public byte sReaderEnabledMask;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] sScKeyA;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] sScKeyB;

        public byte sScReadKey;

        public byte sScWriteKey;

        public byte sScSector;

        public byte sScBlockNumber;

        /// <summary>
        /// On x86 the fields before this end at offset 39, so one padding byte puts nToken at
        /// 40–42.
        /// </summary>
        public ushort nToken;

        public byte sTotalLength;

        public byte sBitOrder;

        public byte sNumberOffset;

        public byte sNumberLength;

        public byte sFacilityUpperOffset;

        public byte sFacilityUpperLength;

        public byte sFacilityLowerOffset;

        public byte sFacilityLowerLength;

        public byte sRevisionOffset;

        public byte sRevisionLength;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sEvenParityMask;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sOddParityMask;

        public ushort sOfflineActivationDelay;

        public byte sDoorSet;

        /// <summary>
        /// The parity masks end at 84, sOfflineActivationDelay takes 84–86 and sDoorSet 86. One
        /// padding byte then aligns this array at offset 88 on x86, and its 20 uints fill 80 bytes
        /// up to 168.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public uint[] sAllowedFacilities;

        public byte sPinTimeout;

        /// <summary>
        /// After sPinTimeout at 168, one padding byte aligns this ushort array at 170 on x86; the
        /// three two-element arrays then run to 182.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public ushort[] sDCShuntDelay;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public ushort[] sDCPreAlarmDelay;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public ushort[] sOutputDelay;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] sDoorMode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] sInputInversion;

        public byte sKeyBeepLength;

        public byte sIatOptions;

        public ushort sAerialHoldOffTime;

        public ushort sRepeatTransactionDelay;

        public byte sGrantaFlags;

        public byte sGrantaKeypadType;

        /// <summary>
        /// On x86 the last field sits at offset 200, so the data ends at 201 bytes and the struct
        /// is padded to 204.
        /// </summary>
        public byte sGrantaSwipeTimeout;
    }

    /// <summary>
    /// Structure representing a device directory report.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct tagDeviceDirectoryReport
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrBusName;

        public int nUnitNo;

        public byte sModelType;

        public byte sStoredInFlash;

        public byte sFirmwareVersionMajor;

        public byte sFirmwareVersionMinor;

        public byte sTransferResult;

        /// <summary>
        /// The five status bytes end at offset 13 on x86, so bstrFileName is aligned to 16 and
        /// nToken follows at 20–22, for 24 bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrFileName;

        public ushort nToken;
    }

    /// <summary>
    /// Structure representing a device raw card report.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct tagDeviceRawCardReport
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrBusName;

        public int nUnitNo;

        public byte sFlnNumber;

        public byte sDeviceId;

        public byte sBitLength;

        /// <summary>
        /// The buffer is always 16 bytes (128 bits) inline, whatever value sBitLength holds.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sRawCardData;
    }

    /// <summary>
    /// Structure representing a device reader status report.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct tagDeviceReaderStatusReport
    {
        public byte nFlnNumber;

        public byte nDeviceId;

        public ushort nToken;

        public byte nReaderNumber;

        public byte nModelType;

        public byte nReaderModel;

        public byte nReaderVersion;

        /// <summary>
        /// This report has no bus name or unit number. The layout is two bytes, nToken at 2–4, then
        /// four bytes, so nOUI falls on offset 8 with no padding. The struct totals 24 bytes on any
        /// bitness.
        /// </summary>
        public uint nOUI;

        public uint nSerialNumber;

        public byte nFirmwareVersionMajor;

        public byte nFirmwareVersionMinor;

        public byte nFirmwareVersionBuild;

        public byte nReaderType;

        public byte nReaderLcdLines;

        public byte nReaderCryptoCapable;
    }

    /// <summary>
    /// Structure representing device statistics.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct tagDeviceStatsReport
    {
        public int nUnitNo;

        public byte nFlnNumber;

        public byte nDeviceId;

        /// <summary>
        /// Two padding bytes after nDeviceId put this field at offset 8. The nine uint counters
        /// then fill 8–44, and nToken at 44–46 is padded to 48.
        /// </summary>
        public uint nTimeCleared;

        public uint nDuration;

        public uint nTxTotal;

        public uint nRxTotal;

        public uint nRxOK;

        public uint nRxError;

        public uint nRxL1Error;

        public uint nRxTimeout;

        public uint nRxOther;

        public ushort nToken;
    }

    /// <summary>
    /// Structure representing a device version report.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct tagDeviceVersionReport
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrBusName;

        public int nUnitNo;

        public byte nFlnNumber;

        public byte nDeviceId;

        public byte nModelType;

        public byte nHardwareType;

        public byte nHardwareRevision;

        /// <summary>
        /// The leading layout matches tagDeviceAppImageReport, so on x86 this field is again at
        /// offset 16. The struct ends with nToken at 22–24, for 24 bytes with no trailing padding.
        /// </summary>
        public uint nSerialNumber;

        public byte nFirmwareVersionMajor;

        public byte nFirmwareVersionMinor;

        public ushort nToken;
    }

    /// <summary>
    /// Structure representing a date with millisecond accuracy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct tagGTS_SYSTEMTIME
    {
        /// <summary>
        /// Eight 16-bit fields with Pack = 2 form a 16-byte block with no padding, in the same
        /// field order and sizes as the Win32 SYSTEMTIME.
        /// </summary>
        public short wYear;

        public short wMonth;

        public short wDayOfWeek;

        public short wDay;

        public short wHour;

        public short wMinute;

        public short wSecond;

        public short wMilliseconds;
    }

    /// <summary>
    /// Structure representing a message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct tagMESSAGE_DATA
    {
        public int nMsgId;

        /// <summary>
        /// The text fields are fixed sbyte buffers, not strings: the marshaler copies raw bytes,
        /// CharSet.Ansi has no effect on them, and turning them into text is left to the caller.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public sbyte[] strServer;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public sbyte[] strSource;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] strDateOccurred;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public sbyte[] strTimeOccurred;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] strDateRecorded;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public sbyte[] strTimeRecorded;

        /// <summary>
        /// The six buffers before this field total 114 bytes and end at offset 118, so two padding
        /// bytes put fType at 120. The struct holds no pointers, so these offsets are the same on
        /// x86 and x64.
        /// </summary>
        public tagMessageType fType;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public sbyte[] strState;

        public short nPriority;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public sbyte[] strCard;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public sbyte[] strLocation;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public sbyte[] strFirstName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public sbyte[] strLastName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 513)]
        public sbyte[] strMessage;

        /// <summary>
        /// bAckRequired is a 16-bit integer rather than a bool. strMessage ends at 795, so one
        /// padding byte puts this field at 796, and the whole struct is 800 bytes.
        /// </summary>
        public short bAckRequired;
    }

    public enum tagMessageType
    {
        /// <summary>
        /// Only AMT_Undefined is explicit; the rest count up from 0, so AMT_AlarmEvent is 0 and
        /// AMT_OPCConditionEvent is 6. The underlying type is int, matching the 4-byte fType slot.
        /// </summary>
        AMT_Undefined = -1,
        AMT_AlarmEvent,
        AMT_PointEvent,
        AMT_TimerEvent,
        AMT_GeneralEvent,
        AMT_OPCSimpleEvent,
        AMT_OPCTrackingEvent,
        AMT_OPCConditionEvent
    }

    /// <summary>
    /// Structure representing a Sintony input point configuration group.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct tagSintonyInputParams
    {
        /// <summary>
        /// Pack = 1 means no padding: 13 single-byte fields plus the 16-byte sName make 29 bytes.
        /// </summary>
        public byte sInputType;

        public byte sSubType;

        public byte sPulseCounter;

        public byte sPartitionStatus;

        public byte sVerifAddress;

        public byte sGroupInfo;

        public byte sChime;

        public byte sPartitionNum;

        public byte sCalender;

        public byte sMacro;

        public byte sSerialComms;

        public byte sCounter;

        public byte sRoomNum;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sName;
    }

    /// <summary>
    /// Structure representing a Sintony input point raw content report.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 2)]
    public struct tagSintonyInputRawReport
    {
        /// <summary>
        /// Four 29-byte groups take 116 bytes inline. With Pack = 2, sStartIndex then sits at 116
        /// and sEndIndex at 118, for 120 bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public tagSintonyInputParams[] sSintonyInput;

        public ushort sStartIndex;

        public ushort sEndIndex;
    }

    /// <summary>
    /// Structure representing a Sintony partition configuration group.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct tagSintonyPartitionParams
    {
        /// <summary>
        /// Eight single-byte fields and two 16-byte arrays give 40 bytes with no padding under Pack
        /// = 1.
        /// </summary>
        public byte sForceSetMode;

        public byte sInputVerifMode;

        public byte sAllowedSet;

        public byte sComsVerifMode;

        public byte sComsRestoreMode;

        public byte sByPass;

        public byte sPartitionType;

        public byte sClusterNum;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sDependPartitions;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sName;
    }

    /// <summary>
    /// Structure representing a Sintony partition point raw content report.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 2)]
    public struct tagSintonyRawReport
    {
        /// <summary>
        /// Four 40-byte groups fill 160 bytes, then the two ushort indexes sit at 160 and 162, for
        /// 164 bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public tagSintonyPartitionParams[] sPartition;

        public ushort sStartIndex;

        public ushort sEndIndex;
    }

    /// <summary>
    /// Structure representing a tour event.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagTOUREVENT_DATA
    {
        /// <summary>
        /// Five ints occupy 0–20, and the embedded 16-byte time value 20–36. nTolerance, state and
        /// type then take 36, 40 and 44, for 48 bytes in total.
        /// </summary>
        public int nTourInstanceId;

        public int nTourId;

        public int nGuardId;

        public int nLastTourPointId;

        public int nNextTourPointId;

        public tagGTS_SYSTEMTIME stExpectedNextEventTime;

        public int nTolerance;

        public tagTourState state;

        public tagTourType type;
    }

    public enum tagTourState
    {
        /// <summary>
        /// TSTourUndefined is -1 and the rest count from 0, so TSTourNoChange is 9.
        /// TSTourStateCount is 10, the number of non-negative states before it.
        /// </summary>
        TSTourUndefined = -1,
        TSTourLoaded,
        TSTourUnloaded,
        TSTourRunning,
        TSTourPendingLate,
        TSTourAlarm,
        TSTourCompleted,
        TSTourCompletedLate,
        TSTourCompletedEarly,
        TSTourAborted,
        TSTourNoChange,
        TSTourStateCount
    }

    public enum tagTourType
    {
        /// <summary>
        /// TTSequential is 0 and TTRandom is 1, so TTTourTypeCount equals 2, the number of real
        /// tour types.
        /// </summary>
        TTUndefined = -1,
        TTSequential,
        TTRandom,
        TTTourTypeCount
    }
}
