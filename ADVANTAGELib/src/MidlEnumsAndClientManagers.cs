/*
 * Declares the .NET side of a COM type library so that managed code can call message-queue,
 * Sintony, FLN device and guard-tour components and take their callbacks. The two classes are
 * creatable COM classes whose extern methods have no managed body. The runtime routes each call to
 * the COM object through the interface and DispId declared here. Each Advise method returns an int
 * cookie through an out parameter, and its UnAdvise partner takes an int cookie, so callers keep
 * the one to pass to the other. The enums and delegates carry the integer codes and event
 * signatures used across that boundary.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Constructing this class activates the COM class named by the Guid, which FCanCreate marks as
    /// creatable. ComSourceInterfaces lists the event interface as a null-separated string ending
    /// in a double null, and the runtime uses it to connect managed event handlers to the object's
    /// callbacks.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C75261DB-6620-11D5-879C-005004D876D3"), ComSourceInterfaces("ADVANTAGELib.IMessageQueueEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MessageQueueClientManagerClass : IMessageQueueClientManager, MessageQueueClientManager, IMessageQueueEvents_Event
    {
        /// <summary>
        /// Each extern method here has no managed body: InternalCall with Runtime code type makes
        /// the runtime forward the call to the COM object. Its DispIds repeat those of
        /// IMessageQueueClientManager one for one, so calls through IDispatch and through the
        /// interface reach the same member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void RegisterClientId([In] int nClientId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void RequestResendMessages();
        /// <summary>
        /// The action text is marshaled as a BSTR, so the .NET string is converted to the COM
        /// string type before the call and the message is picked by its int id.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoActionMessage([In] int nMsgId, [In, MarshalAs(UnmanagedType.BStr)] string bstrAction);
        /// <summary>
        /// The log text is marshaled as a BSTR, the same way as the action text in DoActionMessage.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoAcknowledgeMessage([In] int nMsgId, [MarshalAs(UnmanagedType.BStr), In] string bstrAckLog);
        /// <summary>
        /// The sink is marshaled as a COM interface pointer. The int written to pnCookie is the
        /// value UnAdviseMessageQueueEvents expects, so callers must keep it for as long as they
        /// want to take these events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void AdviseMessageQueueEvents([In, MarshalAs(UnmanagedType.Interface)] IMessageQueueEvents pEvents, out int pnCookie);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnAdviseMessageQueueEvents([In] int nCookie);
        /// <summary>
        /// The message struct goes by reference and is marked In, and the flag is a 16-bit integer
        /// rather than a bool, so the caller sets its exact value. The struct type is the same one
        /// IMessageQueueEvents hands back in OnMessageAdded and OnMessageChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void PostMessageData([In] ref tagMESSAGE_DATA pMessageData, [In] short bIsNew);
        /// <summary>
        /// Takes the same int message id that OnMessageRemoved reports.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveMessage([In] int nMsgId);
    }

    /// <summary>
    /// Members are marshaled as plain integers, so a value must match the number the COM side uses.
    /// There is no member for 0, so an unset field of this type holds a value that has no name
    /// here.
    /// </summary>
    [Guid("A276A725-B7A1-4174-B8D7-6D005E7AD192")]
    public enum __MIDL_IAdvComponentsManager_0001
    {
        /// <summary>
        /// Declaration order differs from numeric order (1 through 7), which matters only when
        /// reading the list, because each member has an explicit value.
        /// </summary>
        AdvBusCCTV = 3,
        AdvBusCerpassLocal = 7,
        AdvBusNTSeriesDialup = 2,
        AdvBusNTSeriesLocal = 1,
        AdvBusOPC = 4,
        AdvBusACCEthernet = 5,
        AdvBusACCDialup = 6,
    }

    /// <summary>
    /// The five values run without a gap from 0x259 to 0x25d, which is 601 to 605. As with every
    /// enum here, changing one changes the integer sent across COM.
    /// </summary>
    [Guid("31C2BEE3-6F06-434D-A392-FCF6D06880D5")]
    public enum __MIDL_IAdvComponentsManager_0002
    {
        AdvUnitCCZ3124 = 0x259,
        AdvUnitCCZ3128 = 0x25a,
        AdvUnitCCZ3134 = 0x25b,
        AdvUnitCCZ3138 = 0x25c,
        AdvUnitCCZ3330 = 0x25d,
    }

    /// <summary>
    /// Values start at 1, so default(enum) of this type, 0, matches no member.
    /// </summary>
    [Guid("AA78DCC6-2F8A-4EF3-AD1D-72C604BC043D")]
    public enum __MIDL_IAdvComponentsManager_0003
    {
        AdvFLNAccess = 1,
        AdvFLNAsco = 2,
        AdvFLNCerpass = 3,
    }

    /// <summary>
    /// Values fall in two ranges: 0x33 to 0x38 plus 0x3b (51 to 56 and 59), then 260 to 269. Values
    /// written in decimal and in hex mix freely, so 260 and 0x105 (261) sit next to each other.
    /// </summary>
    [Guid("8B44C40F-C60B-43CE-A0AC-1B91695E66EE")]
    public enum __MIDL_IAdvComponentsManager_0004
    {
        AdvDeviceIPM = 0x33,
        AdvDeviceOPM = 0x34,
        AdvDeviceSRI = 0x35,
        AdvDeviceDRI = 0x36,
        AdvDeviceSMI = 0x37,
        AdvDeviceERI = 0x38,
        AdvDeviceAFI5200 = 0x3b,
        AdvDeviceCX8 = 260,
        AdvDeviceCX23 = 0x105,
        AdvDeviceNT8 = 0x106,
        AdvDeviceNT8LC = 0x107,
        AdvDeviceNT161 = 0x108,
        AdvDeviceNT182 = 0x109,
        AdvDeviceNT190 = 0x10a,
        AdvDeviceDC12 = 0x10b,
        AdvDeviceDC22 = 0x10c,
        AdvDeviceSintony = 0x10d
    }

    /// <summary>
    /// Values 1 to 5 with no 0, so a default-initialized value matches no named mode.
    /// </summary>
    [Guid("8D1B2C9A-3568-4E24-A495-7973413917CD")]
    public enum __MIDL_IAdvComponentsManager_0007
    {
        AdvReaderModeCardOnly = 1,
        AdvReaderModePinOnly = 2,
        /// <summary>
        /// This value is 3 and CardOrPin is 4, the reverse of __MIDL_IAdvCredentialProfile_0001,
        /// where AdvCardOrPIN is 3 and AdvCardAndPIN is 4. Casting between the two enums therefore
        /// maps by number, not by name: AdvReaderModeCardAndPin (3) becomes AdvCardOrPIN.
        /// </summary>
        AdvReaderModeCardAndPin = 3,
        AdvReaderModeCardOrPin = 4,
        AdvReaderModeDisabled = 5,
    }

    /// <summary>
    /// Only 0 and 1 are named, and 0 is also the default value of the type.
    /// </summary>
    [Guid("EEA36648-D2AB-406F-BBF4-38D2BCB5A996")]
    public enum __MIDL_IAdvComponentsManager_0009
    {
        AdvInputPointModeDisabled = 0,
        AdvInputPointModeAlarmNormal = 1,
    }

    /// <summary>
    /// The values run from 0 to 4, and 0 is both AdvAreaModeNoAntipassback and the default for an
    /// unset field.
    /// </summary>
    [Guid("8F0B056D-3496-4DE0-B767-C6087CA0E052")]
    public enum __MIDL_IAdvComponentsManager_0010
    {
        AdvAreaModeNoAntipassback = 0,
        AdvAreaModeHardAntipassback = 1,
        AdvAreaModeSoftAntipassback = 2,
        AdvAreaModeFailedSoftAntipassback = 3,
        AdvAreaModeTimedReEntry = 4,
    }

    /// <summary>
    /// The two values 400 and 0x191 (401) sit next to each other. This enum and those below it
    /// carry no Guid attribute.
    /// </summary>
    public enum __MIDL_IAdvCamera_0001
    {
        AdvCameraFixed = 400,
        AdvCameraPTZ = 0x191,
    }

    /// <summary>
    /// The members are distinct single bits (1, 2, 4), so they can be combined with bitwise OR.
    /// Without a Flags attribute a combination does not print by name: OnBoard | LatchPulseMode is
    /// 3, which Enum.IsDefined rejects and ToString shows as "3".
    /// </summary>
    public enum __MIDL_IAdvComponentsManager_0005
    {
        AdvDeviceFlag2ndReaderDisabled = 4,
        AdvDeviceFlagLatchPulseMode = 2,
        AdvDeviceFlagOnBoard = 1,
    }

    /// <summary>
    /// Unlike the flag enum above, 14 and 15 share bits, so these values are picked one at a time,
    /// not combined. Default is 0.
    /// </summary>
    public enum __MIDL_IAdvComponentsManager_0006
    {
        Default = 0,
        Turnstile_Dual = 15,
        Turnstile_Single = 14,
    }

    /// <summary>
    /// Two single-bit values, 1 and 2, with the same OR rule and lack of Flags attribute as
    /// __MIDL_IAdvComponentsManager_0005.
    /// </summary>
    public enum __MIDL_IAdvComponentsManager_0008
    {
        AdvReaderFlagFacilityCode = 1,
        AdvReaderFlagVoidOnBadPIN = 2,
    }

    /// <summary>
    /// Only one bit is named, so any other bit set in a value of this type has no name.
    /// </summary>
    public enum __MIDL_IAdvComponentsManager_0011
    {
        AdvAreaFlagEnforceMaxCount = 1,
    }

    /// <summary>
    /// Numeric order is Input 1, Output 2, Access 3, though the members are listed alphabetically.
    /// No member is 0.
    /// </summary>
    public enum __MIDL_IAdvComponentsManager_0012
    {
        AdvDevicePointAccess = 3,
        AdvDevicePointInput = 1,
        AdvDevicePointOutput = 2,
    }

    /// <summary>
    /// See the note in __MIDL_IAdvComponentsManager_0007: here AdvCardOrPIN is 3 and AdvCardAndPIN
    /// is 4.
    /// </summary>
    public enum __MIDL_IAdvCredentialProfile_0001
    {
        AdvCardAndPIN = 4,
        AdvCardOnly = 1,
        AdvCardOrPIN = 3,
        AdvPINOnly = 2,
    }

    /// <summary>
    /// The members are listed nearly alphabetically, not by value, with decimal and hex values
    /// mixed. Together they cover 1 through 0x4c (76) except 25 (0x19), and no two members share a
    /// value. A new member must take an unused number, or it becomes a second name for an existing
    /// one.
    /// </summary>
    public enum __MIDL_IAdvPermissions_0001
    {
        AdvOptionAccessConfiguration = 0x35,
        AdvOptionAddToAPBCommand = 0x49,
        AdvOptionAdditionalPreferences = 0x2e,
        AdvOptionAdvancedReportModule = 0x29,
        AdvOptionAlarmDef = 13,
        AdvOptionAlarmQueue = 8,
        /// <summary>
        /// 0x17 is 23, and Locality below takes 0x18 (24). The next value in use is MultipleServer
        /// at 0x1a (26).
        /// </summary>
        AdvOptionArea = 0x17,
        AdvOptionAuditReport = 5,
        AdvOptionAuditTrail = 6,
        AdvOptionBackup = 4,
        AdvOptionCCTV = 0x21,
        AdvOptionCCTVCommandSetConfiguration = 0x4b,
        AdvOptionCCTVOperation = 0x22,
        AdvOptionCLICConfiguration = 0x4c,
        AdvOptionComponents = 2,
        AdvOptionCustomCommandConfiguration = 0x48,
        AdvOptionCustomEmpFields = 0x20,
        AdvOptionCustomizedReports = 0x41,
        AdvOptionCardReaderConfig = 0x3d,
        AdvOptionDEDMasterOperation = 0x25,
        AdvOptionDailyLog = 0x1d,
        AdvOptionDbObjects = 1,
        AdvOptionDbReport = 7,
        AdvOptionDisableDetailedAT = 0x3e,
        AdvOptionDoorInterlockingConfiguration = 0x40,
        AdvOptionDvrConfiguration = 0x2f,
        AdvOptionDvrOperation = 0x30,
        AdvOptionElevators = 0x1b,
        AdvOptionEmployee = 0x10,
        AdvOptionEventTask = 14,
        AdvOptionExternalAlarmMonitoring = 0x43,
        AdvOptionExtSysConfig = 0x2d,
        AdvOptionFLNConfiguration = 0x39,
        AdvOptionGraphics = 0x15,
        AdvOptionGuardTourConfiguration = 0x23,
        AdvOptionGuardTourOperation = 0x24,
        AdvOptionHoliday = 15,
        AdvOptionImagingPrinting = 0x16,
        AdvOptionImageVerification = 40,
        AdvOptionInitialize = 12,
        AdvOptionIntrusionAreaConfiguration = 0x3b,
        AdvOptionIntrusionAreaOperation = 60,
        AdvOptionInteractiveReports = 0x47,
        AdvOptionLocality = 0x18,
        AdvOptionLookup = 30,
        AdvOptionMessageForwardingConfig = 0x2a,
        AdvOptionMessageQueueOperation = 0x2b,
        AdvOptionMultipleServer = 0x1a,
        AdvOptionMusteringReport = 0x36,
        AdvOptionOfflineAccessConfiguration = 0x44,
        AdvOptionOpGroup = 10,
        AdvOptionOpPrivilege = 0x1c,
        AdvOptionOperator = 9,
        AdvOptionPinAssignment = 0x31,
        AdvOptionPoint = 0x12,
        AdvOptionPointGroup = 0x13,
        AdvOptionPredefinedReports = 0x42,
        AdvOptionPrinters = 0x1f,
        AdvOptionProfileConfiguration = 0x3a,
        AdvOptionProfileViewer = 0x3f,
        AdvOptionManualControl = 11,
        AdvOptionReportConfiguration = 0x34,
        AdvOptionRestore = 3,
        AdvOptionRemoveFromAPBCommand = 0x4a,
        AdvOptionSeePin = 0x38,
        AdvOptionServiceProviderConfig = 0x26,
        AdvOptionSmartCardEncoding = 0x2c,
        AdvOptionSystemPreferences = 0x37,
        AdvOptionTenantConfiguration = 0x33,
        AdvOptionTimeZone = 20,
        AdvOptionTimeAttModule = 0x27,
        AdvOptionVirtualMonitor = 0x45,
        AdvOptionVisitor = 50,
        AdvOptionWatchlist = 70,
        AdvOptionWorkGroup = 0x11,
    }

    /// <summary>
    /// Numerically None 0, View 1, Edit 2 and Create 3 ascend, but the members are declared out of
    /// that order. Nothing in this file compares them.
    /// </summary>
    public enum __MIDL_IAdvPermissions_0002
    {
        AdvAccessCreate = 3,
        AdvAccessEdit = 2,
        AdvAccessNone = 0,
        AdvAccessView = 1,
    }

    /// <summary>
    /// Neither member has an explicit value, so AdvBMP is 0 and AdvJPG is 1. Reordering or
    /// inserting members would change the integers sent to COM.
    /// </summary>
    public enum __MIDL___MIDL_itf_AdvServ_0000_0032_0001
    {
        AdvBMP,
        AdvJPG,
    }

    /// <summary>
    /// Implicit values as well: AdvCardholderImage is 0 and AdvSignatureImage is 1, so member order
    /// fixes their numbers.
    /// </summary>
    public enum __MIDL___MIDL_itf_AdvServ_0000_0032_0002
    {
        AdvCardholderImage,
        AdvSignatureImage,
    }

    /// <summary>
    /// Unknown is 0, so a field of this type that was never set reads as AdvFieldDataTypeUnknown.
    /// </summary>
    public enum __MIDL___MIDL_itf_AdvServ_0000_0032_0003
    {
        AdvFieldDataTypeUnknown = 0,
        AdvFieldDataTypeString = 1,
        AdvFieldDataTypeDate = 2,
        AdvFieldDataTypeInteger = 3,
        AdvFieldDataTypeBoolean = 4,
    }

    /// <summary>
    /// Values 0 to 6 without gaps.
    /// </summary>
    public enum __MIDL___MIDL_itf_AdvServ_0000_0103_0001
    {
        /// <summary>
        /// Because this is 0, a default-initialized status field reads as AdvStatusValid rather
        /// than as any failure state.
        /// </summary>
        AdvStatusValid = 0,
        AdvStatusVoid = 1,
        AdvStatusExpired = 2,
        AdvStatusBeforeStart = 3,
        AdvStatusWkgVoid = 4,
        AdvStatusCardLost = 5,
        AdvStatusTemp = 6,
    }

    /// <summary>
    /// A creatable COM class, like MessageQueueClientManagerClass, whose callbacks come through
    /// ISintonyInfoEvent as named in the null-terminated ComSourceInterfaces string.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ADVANTAGELib.ISintonyInfoEvent\0\0"), Guid("85F1909F-066D-435A-A0CA-CD9E373DE2C5"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SintonyInfoMgrClass : ISintonyInfoManager, SintonyInfoMgr, ISintonyInfoEvent_Event
    {
        /// <summary>
        /// DispIds 1 and 2 match ISintonyInfoManager. Each report struct is passed by reference and
        /// marked In.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireSintonyPartitionInfo([In] ref tagSintonyRawReport pData);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireSintonyInputInfo([In] ref tagSintonyInputRawReport pData);
    }

    /// <summary>
    /// FDual with FDispatchable makes this a dual interface, callable both through its vtable and
    /// through IDispatch by DispId. A sink passed to AdviseMessageQueueEvents must implement all
    /// three methods.
    /// </summary>
    [ComImport, Guid("C75261DC-6620-11D5-879C-005004D876D3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IMessageQueueEvents
    {
        /// <summary>
        /// Receives the same tagMESSAGE_DATA struct that PostMessageData takes.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMessageAdded([In] ref tagMESSAGE_DATA pMessageData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnMessageRemoved([In] int nMsgId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnMessageChanged([In] ref tagMESSAGE_DATA pMessageData);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees. Each one's parameter list
    /// copies one event-interface method, for example tagMESSAGE_DATA by reference for
    /// OnMessageAdded.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMessageQueueEvents_OnMessageAddedEventHandler([In] ref tagMESSAGE_DATA pMessageData);

    [ComVisible(false)]
    public delegate void IMessageQueueEvents_OnMessageChangedEventHandler([In] ref tagMESSAGE_DATA pMessageData);

    [ComVisible(false)]
    public delegate void IMessageQueueEvents_OnMessageRemovedEventHandler([In] int nMsgId);

    /// <summary>
    /// The input report delegate takes tagSintonyInputRawReport and the partition delegate takes
    /// tagSintonyRawReport. These match OnSintonyInputReport and OnSintonyPartitionReport in
    /// ISintonyInfoEvent.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISintonyInfoEvent_OnSintonyInputReportEventHandler([In] ref tagSintonyInputRawReport pData);

    [ComVisible(false)]
    public delegate void ISintonyInfoEvent_OnSintonyPartitionReportEventHandler([In] ref tagSintonyRawReport pData);

    /// <summary>
    /// The parameter types of these device delegates match the structs that the
    /// IFlnDeviceInfoManager Fire methods take. AppVersion takes tagDeviceVersionReport, as
    /// FireDeviceAppVersionInfo does.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFlnDeviceInfoEvent_OnDeviceAppVersionReportEventHandler([In] ref tagDeviceVersionReport pData);

    /// <summary>
    /// This delegate takes tagDeviceAppImageReport, the same struct as FireDeviceBootromInfo, not a
    /// type named after bootrom.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFlnDeviceInfoEvent_OnDeviceBootromReportEventHandler([In] ref tagDeviceAppImageReport pData);

    [ComVisible(false)]
    public delegate void IFlnDeviceInfoEvent_OnDeviceConfigReportEventHandler([In] ref tagDeviceConfigReport pData);

    [ComVisible(false)]
    public delegate void IFlnDeviceInfoEvent_OnDeviceDirectoryReportEventHandler([In] ref tagDeviceDirectoryReport pData);

    [ComVisible(false)]
    public delegate void IFlnDeviceInfoEvent_OnDeviceReaderStatusReportEventHandler([In] ref tagDeviceReaderStatusReport pData);

    [ComVisible(false)]
    public delegate void IFlnDeviceInfoEvent_OnDeviceStatsReportEventHandler([In] ref tagDeviceStatsReport pData);

    /// <summary>
    /// The COM interface that MessageQueueClientManagerClass implements. Member DispIds and
    /// signatures must stay the same in both places, because the class declares its own copies.
    /// </summary>
    [ComImport, Guid("C75261DA-6620-11D5-879C-005004D876D3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IMessageQueueClientManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void RegisterClientId([In] int nClientId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void RequestResendMessages();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void DoActionMessage([In] int nMsgId, [In, MarshalAs(UnmanagedType.BStr)] string bstrAction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void DoAcknowledgeMessage([In] int nMsgId, [In, MarshalAs(UnmanagedType.BStr)] string bstrAckLog);
        /// <summary>
        /// The out cookie from this method is the input for UnAdviseMessageQueueEvents.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AdviseMessageQueueEvents([In, MarshalAs(UnmanagedType.Interface)] IMessageQueueEvents pEvents, out int pnCookie);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnAdviseMessageQueueEvents([In] int nCookie);
        /// <summary>
        /// bIsNew is a short here too, so callers pass a 16-bit value rather than a .NET bool.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PostMessageData([In] ref tagMESSAGE_DATA pMessageData, [In] short bIsNew);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void RemoveMessage([In] int nMsgId);
    }

    /// <summary>
    /// The event interface named in SintonyInfoMgrClass's ComSourceInterfaces. Partition reports
    /// use DispId 1 and input reports use DispId 2, the same numbers as the matching Fire methods.
    /// </summary>
    [ComImport, Guid("9E80FC4A-1A5D-4767-99AB-71D250CB8B3B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISintonyInfoEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnSintonyPartitionReport([In] ref tagSintonyRawReport pData);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSintonyInputReport([In] ref tagSintonyInputRawReport pData);
    }

    /// <summary>
    /// Implemented by SintonyInfoMgrClass with the same two DispIds.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("47C39D65-16C4-4AC8-8E11-0792BFB0A7B8")]
    public interface ISintonyInfoManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void FireSintonyPartitionInfo([In] ref tagSintonyRawReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void FireSintonyInputInfo([In] ref tagSintonyInputRawReport pData);
    }

    /// <summary>
    /// Dual interface with DispIds 1 to 10. SendDeviceManualCmd takes addressing values and a
    /// command code, and each Fire method takes one report struct by reference.
    /// </summary>
    [ComImport, Guid("E61338E9-85F2-48FB-BDC1-4A43BA39F1B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFlnDeviceInfoManager
    {
        /// <summary>
        /// broadCastId is unsigned while the other numeric arguments are signed ints. The bus name
        /// is marshaled as a BSTR.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendDeviceManualCmd([In] uint broadCastId, [MarshalAs(UnmanagedType.BStr), In] string bstrBusName, [In] int lUnitId, [In] int iUnitNo, [In] int iFlnNo, [In] int iDeviceNo, [In] int iCmd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void FireDeviceAppVersionInfo([In] ref tagDeviceVersionReport pData);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireDeviceStatsInfo([In] ref tagDeviceStatsReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void FireDeviceDirectoryInfo([In] ref tagDeviceDirectoryReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void FireDeviceBootromInfo([In] ref tagDeviceAppImageReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void FireDeviceActionResultInfo([In] ref tagDeviceActionResult pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void FireDeviceConfigInfo([In] ref tagDeviceConfigReport pData);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireDeviceRawCardInfo([In] ref tagDeviceRawCardReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void FireDeviceConfigExtensionInfo([In] ref tagDeviceConfigExtensionReport pData);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireDeviceReaderStatusInfo([In] ref tagDeviceReaderStatusReport pData);
    }

    /// <summary>
    /// Its DispIds run from 0x60020000 to 0x6002000a without gaps, one per method in declaration
    /// order, like IMessageQueueClientManager's.
    /// </summary>
    [ComImport, Guid("DB61BF10-7C89-11D3-850E-00104B15CA05"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGTEngineClientManager
    {
        /// <summary>
        /// bAutoStart is a .NET bool with no MarshalAs, so its form on the COM side comes from the
        /// interop marshaler's default for interface parameters, unlike the short used in
        /// PostMessageData.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterTour([In] int nTourId, [In] int nGuardId, [In] tagTourType tourType, [In] bool bAutoStart);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void ReportTours();
        /// <summary>
        /// Start, Stop, Abort and the tour-point methods take nActiveTourId, a separate int from
        /// the nTourId passed to RegisterTour.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void StartTour([In] int nActiveTourId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void StopTour([In] int nActiveTourId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        void AbortTour([In] int nActiveTourId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void SkipTourPoint([In] int nActiveTourId, [In] int nTourPointId);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableTourPoint([In] int nActiveTourId, [In] int nTourPointId);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableTourPoint([In] int nActiveTourId, [In] int nTourPointId);
        /// <summary>
        /// Same cookie rule as the message queue: keep the int written to pnCookie and pass it to
        /// UnAdviseTourEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        void AdviseTourEvents([In, MarshalAs(UnmanagedType.Interface)] IGTEngineTourEvents pEvents, out int pnCookie);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnAdviseTourEvents([In] int nCookie);
        /// <summary>
        /// Takes the same tagTOUREVENT_DATA struct that IGTEngineTourEvents.OnEngineTourEvents
        /// receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        void PostTourEventData([In] ref tagTOUREVENT_DATA pTourEventData);
    }

    /// <summary>
    /// Sink interface for AdviseTourEvents, with a single callback at DispId 1.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("DB61BF11-7C89-11D3-850E-00104B15CA05")]
    public interface IGTEngineTourEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEngineTourEvents([In] ref tagTOUREVENT_DATA pTourEventData);
    }

    /// <summary>
    /// Mirrors OnEngineTourEvents, and like the other delegates here it is hidden from COM by
    /// ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void IGTEngineTourEvents_OnEngineTourEventsEventHandler([In] ref tagTOUREVENT_DATA pTourEventData);
}
