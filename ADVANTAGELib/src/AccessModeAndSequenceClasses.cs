#pragma warning disable CS1591

namespace ADVANTAGELib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Dual and dispatchable, so callers may bind through the vtable or late-bind through IDispatch
    /// by DispId. Only getters are declared, so .NET code cannot set these properties through this
    /// interface.
    /// </summary>
    [ComImport, Guid("BD179042-2A18-4090-8F44-7E9648CFA165"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvAccessComponent
    {
        /// <summary>
        /// The DispId on the property and on its getter are both 1, and the two must agree for
        /// late-bound reads to reach the same member.
        /// </summary>
        [DispId(1)]
        int Id { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        [DispId(2)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        AdvAccessComponentType type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; }
    }

    /// <summary>
    /// Callback interface with one member. Its argument types fix the unmanaged signature, so
    /// widening any of them changes what the COM side pushes on the stack.
    /// </summary>
    [ComImport, Guid("800CFED5-BC29-4248-99D2-F3A4186CD39F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAccessModeStatusEvent
    {
        /// <summary>
        /// Fixed widths: nPointId is 32-bit unsigned, nModeType 16-bit unsigned and nMode 8-bit. A
        /// mode above 255 cannot be represented here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnFireAccessModeStatus([In] uint nPointId, [In] ushort nModeType, [In] byte nMode);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate off the COM surface. Its parameters copy
    /// OnFireAccessModeStatus exactly, so a handler can take the same three values the callback
    /// receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAccessModeStatusEvent_OnFireAccessModeStatusEventHandler([In] uint nPointId, [In] ushort nModeType, [In] byte nMode);

    /// <summary>
    /// Pairs a push of the same point/modeType/mode triple used by the event with a query that is
    /// addressed by bus and device coordinates.
    /// </summary>
    [ComImport, Guid("D691FF3E-8195-436E-B493-208E8A0B343A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAccessModeStatusManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void FireAccessModeStatus([In] uint nPointId, [In] ushort nModeType, [In] byte nMode);
        /// <summary>
        /// All routing arguments are positional ints after the BSTR bus name, so swapping two of
        /// them, such as iFlnNo and iDeviceNo, still compiles and silently addresses another
        /// device. The call returns nothing, so no status comes back from it directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void GetAccessModeStatus([In] uint broadCastId, [In, MarshalAs(UnmanagedType.BStr)] string bstrBusName, [In] int lUnitId, [In] int iUnitNo, [In] int iFlnNo, [In] int iDeviceNo, [In] int iCmd, [In] int iReaderNo, [In] ushort iModeType);
    }

    /// <summary>
    /// The values 1 and 2 are distinct bits, so OR-ing them gives 3. With no Flags attribute,
    /// ToString on 3 prints "3" rather than both names.
    /// </summary>
    [Guid("ABEE3111-1997-4C2B-9187-7E7738BDE49A")]
    public enum AdvReaderFlags
    {
        AdvReaderFlagFacilityCode = 1,
        AdvReaderFlagVoidOnBadPIN = 2
    }

    /// <summary>
    /// Implicit values run from 0 to 3: Department is 0 and Visitor is 3. The COM side receives
    /// only the integer, so inserting a member shifts every later value.
    /// </summary>
    [Guid("AABA73F1-8B4E-442A-9F30-0971B5B47745")]
    public enum AdvWorkgroupType
    {
        AdvWorkgroupType_Department,
        AdvWorkgroupType_Contractor,
        AdvWorkgroupType_Other,
        AdvWorkgroupType_Visitor
    }

    /// <summary>
    /// Implicit values run from Equal = 0 to AnyOf = 12, with GreatherThanOrEqual = 6. Because the
    /// integer is the contract, members may be appended but not reordered.
    /// </summary>
    [Guid("03CDF935-8A6C-4127-BBC7-DB4CD602F866")]
    public enum ComparisonOperator
    {
        Equal,
        NotEqual,
        Contains,
        LessThan,
        LessThanOrEqual,
        GreaterThan,
        GreatherThanOrEqual,
        DoesNotContain,
        BeginsWith,
        EndsWith,
        IsEmpty,
        IsNotEmpty,
        AnyOf
    }

    /// <summary>
    /// DefaultMember("Item") together with DispId(0) on Item makes it the default value member, and
    /// the IEnumerable implementation lets foreach walk the presets.
    /// </summary>
    [ComImport, System.Reflection.DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), Guid("F8F38B2C-A5F2-11D2-BB41-00104B6564E2")]
    public class AdvPresetsClass : IAdvPresets, AdvPresets, System.Collections.IEnumerable
    {
        /// <summary>
        /// The index goes out as a VARIANT, so the marshaller accepts any boxed value; which kinds
        /// the object resolves is up to it. The result also returns as a VARIANT and must be cast
        /// by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] AdvPreset pPreset);
        /// <summary>
        /// DispId -4 is the standard new-enum identifier, and FRestricted hides it from browsing
        /// tools. The custom marshaler wraps the returned COM enumerator as an IEnumerator, which
        /// is what makes foreach work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Remove takes the preset interface reference itself, not an index, mirroring Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] AdvPreset pPreset);
    }

    /// <summary>
    /// Each getter hands back a short count together with a VARIANT. The shape of pValues is
    /// decided by the COM object, so check its runtime type before casting.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("656C03B2-89D2-48F6-9E07-9B27FE059AAD")]
    public class AdvProfileClass : IAdvProfile, AdvProfile
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void GetProfileData(out short pnCount, [MarshalAs(UnmanagedType.Struct)] out object pValues);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void GetProfileKeys(out short pnCount, [MarshalAs(UnmanagedType.Struct)] out object pValues);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void GetCardholderData([In] int lEmpId, out short pnCount, [MarshalAs(UnmanagedType.Struct)] out object pValues);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void GetCustomFormat([In] short nId, out short pnCount, [MarshalAs(UnmanagedType.Struct)] out object pValues);
        /// <summary>
        /// Returns three separate VARIANT outs for one lEmpId instead of a single packed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void GetCardholderInfo([In] int lEmpId, [MarshalAs(UnmanagedType.Struct)] out object pvarCardNumber, [MarshalAs(UnmanagedType.Struct)] out object pvarFirstName, [MarshalAs(UnmanagedType.Struct)] out object pvarLastName);
    }

    /// <summary>
    /// Each command is four values: type, object id, order and duration. get_Command returns all
    /// four for one index in a single call, while the get_Command* methods return one field each.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F8F38B20-A5F2-11D2-BB41-00104B6564E2")]
    public class AdvSequenceClass : IAdvSequence, AdvSequence
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void put_Command([In] short CommandType, [In] int lObjectId, [In] int CommandOrder, [In] int Duration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern short get_CommandType([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern int get_CommandOrder([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern int get_CommandObjectId([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern int get_CommandDuration([In] int index);
        /// <summary>
        /// Use this count as the bound when looping over the indexed getters above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern int get_CommandCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void LoadSequenceCommands();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void get_Command([In] int index, out short CommandType, out int lObjectId, out int CommandOrder, out int Duration);
    }

    /// <summary>
    /// Follows the same collection pattern as AdvPresetsClass: Item is the default member at DispId
    /// 0, the enumerator sits at -4, and Add and Remove take interface references.
    /// </summary>
    [ComImport, System.Reflection.DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), Guid("F8F38B2E-A5F2-11D2-BB41-00104B6564E2")]
    public class AdvSequencesClass : IAdvSequences, AdvSequences, System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] AdvSequence pSequence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] AdvSequence pSequence);
    }

    /// <summary>
    /// GetProfile returns an AdvProfile interface, which is the kind of object AdvProfileClass
    /// implements. GetProfileList uses the same count-plus-VARIANT output as the profile getters.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6BCD69C9-341A-4020-8226-D368869420A2")]
    public class AdvSmartcardManagerClass : IAdvSmartcardManager, AdvSmartcardManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AdvProfile GetProfile([In] int lProfileId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void GetProfileList(out short pnCount, [MarshalAs(UnmanagedType.Struct)] out object pValues);
        /// <summary>
        /// The message is marshalled as a BSTR, and bAlarm is passed as a 16-bit integer, not as a
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void LogAuditTrail([In] int lOperatorId, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] short bAlarm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern short GetReaderType([In] int lProfileId);
    }

    /// <summary>
    /// Declares Run, Stop and Pause at DispIds 2–4, the same as AdvStopSequenceCommandClass and
    /// AdvSwitchCameraCommandClass, so late-bound code can drive any of the three by the same
    /// identifiers.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("CEE8B621-C48F-11D2-BB47-00104B6564E2")]
    public class AdvStartSequenceCommandClass : IAdvStartSequenceCommand, AdvStartSequenceCommand
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Run();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Pause();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("1C6FA6F1-C52A-11D2-BB47-00104B6564E2")]
    public class AdvStopSequenceCommandClass : IAdvStopSequenceCommand, AdvStopSequenceCommand
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Run();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Pause();
    }

    /// <summary>
    /// FCanCreate marks this coclass as creatable. Calling new on a ComImport class creates the COM
    /// object from this GUID.
    /// </summary>
    [ComImport, Guid("EA03E76F-52C3-46B3-942D-CD3965777977"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class AdvSubscriptionManagerClass : IAdvSubscriptionManager, AdvSubscriptionManager
    {
        /// <summary>
        /// Each subscribe call has an unsubscribe partner at the next DispId that takes the same
        /// kind of id: an object id for entity status, an area id for area data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void SubscribeToEntityStatusNotifications([In] int lObjectId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void UnsubscribeFromEntityStatusNotifications([In] int lObjectId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void SubscribeToAreaDataNotifications([In] int AreaId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void UnsubscribeFromAreaDataNotifications([In] int AreaId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void RemoveAllSubscriptions();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A804BEC1-B672-11D2-BB44-00104B6564E2")]
    public class AdvSwitchCameraCommandClass : IAdvSwitchCameraCommand, AdvSwitchCameraCommand
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Run();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Pause();
    }

    /// <summary>
    /// ComSourceInterfaces names the event interface as a null-separated list ending in a double
    /// null. Implementing IFlnDeviceInfoEvent_Event exposes those callbacks as .NET events wired
    /// through COM connection points.
    /// </summary>
    [ComImport, Guid("C4C9F6F2-A383-4A1A-90E4-A6FC175277E7"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ADVANTAGELib.IFlnDeviceInfoEvent\0\0")]
    public class FlnDeviceInfoMgrClass : IFlnDeviceInfoManager, FlnDeviceInfoMgr, IFlnDeviceInfoEvent_Event
    {
        /// <summary>
        /// The first seven arguments match those of IAccessModeStatusManager.GetAccessModeStatus in
        /// the same order, but this call carries no reader number or mode type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void SendDeviceManualCmd([In] uint broadCastId, [In, MarshalAs(UnmanagedType.BStr)] string bstrBusName, [In] int lUnitId, [In] int iUnitNo, [In] int iFlnNo, [In] int iDeviceNo, [In] int iCmd);
        /// <summary>
        /// [In] ref passes each report struct by reference without copying changes back. Each
        /// struct's layout must match the unmanaged definition field for field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void FireDeviceAppVersionInfo([In] ref tagDeviceVersionReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void FireDeviceStatsInfo([In] ref tagDeviceStatsReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void FireDeviceDirectoryInfo([In] ref tagDeviceDirectoryReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void FireDeviceBootromInfo([In] ref tagDeviceAppImageReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void FireDeviceActionResultInfo([In] ref tagDeviceActionResult pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void FireDeviceConfigInfo([In] ref tagDeviceConfigReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void FireDeviceRawCardInfo([In] ref tagDeviceRawCardReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void FireDeviceConfigExtensionInfo([In] ref tagDeviceConfigExtensionReport pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void FireDeviceReaderStatusInfo([In] ref tagDeviceReaderStatusReport pData);
    }

    /// <summary>
    /// Uses the same source-interface pattern for tour events. AdviseTourEvents and
    /// UnAdviseTourEvents also offer an explicit cookie-based registration.
    /// </summary>
    [ComImport, Guid("DB61BF12-7C89-11D3-850E-00104B15CA05"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ADVANTAGELib.IGTEngineTourEvents\0\0")]
    public class GTEngineClientManagerClass : IGTEngineClientManager, GTEngineClientManager, IGTEngineTourEvents_Event
    {
        /// <summary>
        /// The DispIds run consecutively from 0x60020000 to 0x6002000a and must match the type
        /// library. COM interop marshals bAutoStart as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void RegisterTour([In] int nTourId, [In] int nGuardId, [In] tagTourType tourType, [In] bool bAutoStart);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void ReportTours();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void StartTour([In] int nActiveTourId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern void StopTour([In] int nActiveTourId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void AbortTour([In] int nActiveTourId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void SkipTourPoint([In] int nActiveTourId, [In] int nTourPointId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void EnableTourPoint([In] int nActiveTourId, [In] int nTourPointId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        public virtual extern void DisableTourPoint([In] int nActiveTourId, [In] int nTourPointId);
        /// <summary>
        /// Keep the returned cookie: UnAdviseTourEvents needs the same value to detach the pEvents
        /// sink that was registered here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern void AdviseTourEvents([In, MarshalAs(UnmanagedType.Interface)] IGTEngineTourEvents pEvents, out int pnCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        public virtual extern void UnAdviseTourEvents([In] int nCookie);
        /// <summary>
        /// The tour event struct is passed by reference as input only, so changes the callee makes
        /// are not copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        public virtual extern void PostTourEventData([In] ref tagTOUREVENT_DATA pTourEventData);
    }
}
