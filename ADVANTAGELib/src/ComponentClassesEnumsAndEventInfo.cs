/*
 * Declares managed bindings for native COM classes, along with the enums and structs they
 * exchange, so .NET code can call them like ordinary objects. Creating one of the [ComImport]
 * classes with new makes the runtime create the COM object identified by that class's Guid. The
 * runtime forwards each extern InternalCall method to the matching member of that native object,
 * so no managed body runs. Collection classes return items as VARIANTs through Item and expose
 * IEnumVARIANT as an IEnumerator so foreach works. The sequential structs fix field order and
 * packing so their memory matches what the native side reads.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ADVANTAGELib
{

    /// <summary>
    /// Class AdvComponentsManagerClass.
    ///  Implements IAdvComponentsManager, AdvComponentsManager
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F30BB597-B181-11D2-BB43-00104B6564E2")]
    public class AdvComponentsManagerClass : IAdvComponentsManager, AdvComponentsManager
    {
        /// <summary>
        /// The MarshalAs(Interface) return gives the caller a runtime-callable wrapper around the
        /// native collection object, not a copy of its contents. GetCameraPointGroups and
        /// GetAlarmPointGroups follow the same pattern under dispatch ids 2 and 13.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        public extern virtual AdvPointGroups GetMonitorPointGroups();
        /// <summary>
        /// The info struct is passed by reference and marked [In], so it goes to the native method
        /// as input. The int result is the native method's retval, and a failing HRESULT surfaces
        /// as an exception rather than a return value. AddUnit, AddFLN and AddDevice take their
        /// info structs the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public extern virtual int AddBus([In] ref tagAdvBusInfo pBusInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public extern virtual int AddUnit([In] ref tagAdvUnitInfo pUnitInfo);
        /// <summary>
        /// Takes three inputs: an AdvDevicePointType valued 1 to 3, an int device id and a short
        /// number. The ComAliasName only records the type library name of the enum and does not
        /// change how the value is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public extern virtual int GetDevicePointId([In][ComAliasName("ADVANTAGELib.AdvDevicePointType")] AdvDevicePointType nType, [In] int lDeviceId, [In] short nNumber);
        /// <summary>
        /// Dispatch ids are not in declaration order (1, 3, 4, 12, 13, 2, ...). Late-bound
        /// IDispatch callers reach members by these ids, so changing one would send such a caller
        /// to a different native member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AdvPointGroups GetAlarmPointGroups();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AdvPointGroups GetCameraPointGroups();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public extern virtual int AddFLN([In] ref tagAdvFLNInfo pFLNInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public extern virtual int AddDevice([In] ref tagAdvDeviceInfo pDeviceInfo);
        /// <summary>
        /// UpdateReader, UpdateInputPoint and UpdateOutputPoint use the same shape as the Add
        /// methods: one [In] ref info struct in and an int back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public extern virtual int UpdateReader([In] ref tagAdvReaderInfo pReaderInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public extern virtual int UpdateInputPoint([In] ref tagAdvInputPointInfo pInputPointInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public extern virtual int UpdateOutputPoint([In] ref tagAdvOutputPointInfo pOutputPointInfo);
        /// <summary>
        /// Besides its int return, this method yields a second int through pPgId. As an out
        /// parameter it needs no initial value from the caller, and it holds what the native method
        /// wrote once the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public extern virtual int AddAccessArea([In] ref tagAdvAccessAreaInfo pInfo, out int pPgId);
        /// <summary>
        /// Returns nothing, so the only sign of failure is an exception raised from a failing
        /// HRESULT. Both ids are plain ints passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public extern virtual void AddPointGroupPoint([In] int lPgId, [In] int lPtId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public extern virtual void EnableAllTriggers(bool bEnable);
        /// <summary>
        /// FHidden keeps this member out of type library browsers. It takes one value of each of
        /// AdvDoorset, AdvDeviceFlags, AdvReaderFlags and AdvAreaFlags and returns nothing.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public extern virtual void ExposeFlags([ComAliasName("ADVANTAGELib.AdvDoorset")] AdvDoorset __MIDL__IAdvComponentsManager0000, [ComAliasName("ADVANTAGELib.AdvDeviceFlags")] AdvDeviceFlags __MIDL__IAdvComponentsManager0001, [ComAliasName("ADVANTAGELib.AdvReaderFlags")] AdvReaderFlags __MIDL__IAdvComponentsManager0002, [ComAliasName("ADVANTAGELib.AdvAreaFlags")] AdvAreaFlags __MIDL__IAdvComponentsManager0003);
    }

    /// <summary>
    /// Class AdvDisplayMessageCommandClass.
    ///  Implements IAdvDisplayMessageCommand, AdvDisplayMessageCommand
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F577CC01-C55F-11D2-BB47-00104B6564E2")]
    public class AdvDisplayMessageCommandClass : IAdvDisplayMessageCommand, AdvDisplayMessageCommand
    {
        /// <summary>
        /// Run, Stop and Pause carry dispatch ids 2, 3 and 4 here and in the move-to-preset, PTZ
        /// and perform-pattern command classes, so a late-bound caller can drive any of these
        /// commands with the same ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public extern virtual void Run();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public extern virtual void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public extern virtual void Pause();
    }

    /// <summary>
    /// Class AdvMonitorsClass.
    ///  Implements IAdvMonitors, AdvMonitors, System.Collections.IEnumerable
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F8F38B2A-A5F2-11D2-BB41-00104B6564E2")]
    [DefaultMember("Item")]
    public class AdvMonitorsClass : IAdvMonitors, AdvMonitors, IEnumerable
    {
        /// <summary>
        /// DispId 0 together with DefaultMember("Item") makes Item the default member, so languages
        /// with default members can write collection(index). Both the index and the result travel
        /// as VARIANTs, so the native collection decides which index types it accepts and what it
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object Item([In][MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 is the COM new-enum id. The custom marshaler wraps the IEnumVARIANT returned
        /// by the native object as an IEnumerator so foreach can iterate it, and FRestricted keeps
        /// the member out of reach of macro languages.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        public extern virtual IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Class AdvMoveToPresetCommandClass.
    ///  Implements IAdvMoveToPresetCommand, AdvMoveToPresetCommand
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7B26ED81-C13F-11D2-BB46-00104B6564E2")]
    public class AdvMoveToPresetCommandClass : IAdvMoveToPresetCommand, AdvMoveToPresetCommand
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public extern virtual void Run();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public extern virtual void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public extern virtual void Pause();
        /// <summary>
        /// Among the command classes in this file, only this one has Save and Clear (dispatch ids 6
        /// and 7). Both take no arguments and return nothing.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();
    }

    /// <summary>
    /// Class AdvPTZCommandClass.
    ///  Implements IAdvPTZCommand, AdvPTZCommand
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DF223421-C13F-11D2-BB46-00104B6564E2")]
    public class AdvPTZCommandClass : IAdvPTZCommand, AdvPTZCommand
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public extern virtual void Run();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public extern virtual void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public extern virtual void Pause();
    }

    /// <summary>
    /// Class AdvPatternClass.
    ///  Implements IAdvPattern, AdvPattern
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7A0149F1-C555-11D2-BB47-00104B6564E2")]
    public class AdvPatternClass : IAdvPattern, AdvPattern
    {
        /// <summary>
        /// Despite the put_ prefix this is a plain method with three inputs: a short command type,
        /// a string marshaled as a BSTR and an int duration. get_CommandType, get_CommandParam and
        /// get_CommandDuration each take an int index and return a value of the same type as one of
        /// these inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public extern virtual void put_Command([In] short CommandType, [In][MarshalAs(UnmanagedType.BStr)] string Param, [In] int Duration);
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string. The valid range of index
        /// is set by the native object, and get_CommandCount is the shown method that returns an
        /// int count.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public extern virtual string get_CommandParam([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public extern virtual int get_CommandDuration([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public extern virtual int get_CommandCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public extern virtual int get_presetId([In] int index);
        /// <summary>
        /// Takes the same three inputs as put_Command plus a fourth int, presetId. get_presetId
        /// takes an index and returns an int of that same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public extern virtual void put_Command2([In] short CommandType, [In][MarshalAs(UnmanagedType.BStr)] string Param, [In] int Duration, [In] int presetId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public extern virtual short get_CommandType([In] int index);
    }

    /// <summary>
    /// Class AdvPatternsClass.
    ///  Implements IAdvPatterns, AdvPatterns, System.Collections.IEnumerable
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("95BFC971-C555-11D2-BB47-00104B6564E2")]
    [DefaultMember("Item")]
    public class AdvPatternsClass : IAdvPatterns, AdvPatterns, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object Item([In][MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Add and Remove (dispatch ids 4 and 5) pass the pattern as a COM interface pointer, so
        /// the native collection receives a reference to the object the caller holds rather than a
        /// copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public extern virtual void Add([In][MarshalAs(UnmanagedType.Interface)] AdvPattern pPattern);
        /// <summary>
        /// Like the other collections, DispId -4 and the custom marshaler turn the native
        /// enumerator into an IEnumerator for foreach.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public extern virtual void Remove([In][MarshalAs(UnmanagedType.Interface)] AdvPattern pPattern);
    }

    /// <summary>
    /// Class AdvPerformPatternCommandClass.
    ///  Implements IAdvPerformPatternCommand, AdvPerformPatternCommand
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3C540731-C54C-11D2-BB47-00104B6564E2")]
    public class AdvPerformPatternCommandClass : IAdvPerformPatternCommand, AdvPerformPatternCommand
    {
        /// <summary>
        /// Here DispId and MethodImpl share one attribute list. This means the same as the separate
        /// lists on Stop and Pause.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Run();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public extern virtual void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public extern virtual void Pause();
    }

    /// <summary>
    /// Class AdvPointGroupsClass.
    ///  Implements IAdvPointGroups, AdvPointGroups, System.Collections.IEnumerable
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F30BB59B-B181-11D2-BB43-00104B6564E2")]
    [DefaultMember("Item")]
    public class AdvPointGroupsClass : IAdvPointGroups, AdvPointGroups, IEnumerable
    {
        /// <summary>
        /// This class implements AdvPointGroups, the interface type returned by the three
        /// point-group getters of AdvComponentsManagerClass. Its items come back as VARIANTs
        /// through this default member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object Item([In][MarshalAs(UnmanagedType.Struct)] object index);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        public extern virtual IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Numbering starts at 1 and counts up, so AdvPINOnly is 2, AdvCardOrPIN 3 and AdvCardAndPIN 4.
    /// No member is 0, so default(AdvPINMode) matches no name.
    /// </summary>
    [Guid("84D51835-9235-4C03-BCDE-1B41B5173AF2")]
    public enum AdvPINMode
    {
        AdvCardOnly = 1, 
        AdvPINOnly, 
        AdvCardOrPIN, 
        AdvCardAndPIN
    }

    /// <summary>
    /// Each value is a separate power of two, so options combine with bitwise OR and are tested
    /// with AND. For example, AdvLogonUI | AdvReLogon is 5, and (5 &amp; AdvReLogon) != 0 shows
    /// that AdvReLogon is set. Without a [Flags] attribute, ToString on 5 prints the number, not
    /// names.
    /// </summary>
    [Guid("65828A90-EC89-11D2-BB51-00104B6564E2")]
    public enum AdvLogonFlags
    {
        AdvLogonUI = 1, 
        AdvNewSession = 2, 
        AdvReLogon = 4, 
        AdvCheckPassword = 8, 
        AdvUseSaved = 16, 
        AdvAuditTrailOff = 32, 
        AdvAuditTrailCache = 64, 
        AdvAuditTrailRefresh = 128, 
        AdvSiPassLogin = 256, 
        AdvVerCheck = 512
    }

    /// <summary>
    /// Values count up from 1 with no initializers until AdvOptionLocality, which lands on 24.
    /// Inserting a member anywhere shifts every later value the native side sees.
    /// </summary>
    [Guid("A7C12170-EC89-11D2-BB51-00104B6564E2")]
    public enum AdvOption
    {
        AdvOptionDbObjects = 1, 
        AdvOptionComponents, 
        AdvOptionRestore, 
        AdvOptionBackup, 
        AdvOptionAuditReport, 
        AdvOptionAuditTrail, 
        AdvOptionDbReport, 
        AdvOptionAlarmQueue, 
        AdvOptionOperator, 
        AdvOptionOpGroup, 
        AdvOptionManualControl, 
        AdvOptionInitialize, 
        AdvOptionAlarmDef, 
        AdvOptionEventTask, 
        AdvOptionHoliday, 
        AdvOptionEmployee, 
        AdvOptionWorkGroup, 
        AdvOptionPoint, 
        AdvOptionPointGroup, 
        AdvOptionTimeZone, 
        AdvOptionGraphics, 
        AdvOptionImagingPrinting, 
        AdvOptionArea, 
        AdvOptionLocality, 
        /// <summary>
        /// The explicit 26 skips 25 and restarts the count, so AdvOptionElevators is 27 and
        /// AdvOptionOpPrivilege 28.
        /// </summary>
        AdvOptionMultipleServer = 26, 
        AdvOptionElevators, 
        AdvOptionOpPrivilege, 
        AdvOptionDailyLog, 
        AdvOptionLookup, 
        AdvOptionPrinters, 
        AdvOptionCustomEmpFields, 
        AdvOptionCCTV, 
        AdvOptionCCTVOperation, 
        AdvOptionGuardTourConfiguration, 
        AdvOptionGuardTourOperation, 
        AdvOptionDEDMasterOperation, 
        AdvOptionServiceProviderConfig, 
        AdvOptionTimeAttModule, 
        AdvOptionImageVerification, 
        AdvOptionAdvancedReportModule, 
        AdvOptionMessageForwardingConfig, 
        AdvOptionMessageQueueOperation, 
        AdvOptionSmartCardEncoding, 
        AdvOptionExtSysConfig, 
        AdvOptionAdditionalPreferences, 
        AdvOptionDvrConfiguration, 
        AdvOptionDvrOperation, 
        AdvOptionPinAssignment, 
        AdvOptionVisitor, 
        AdvOptionTenantConfiguration, 
        AdvOptionReportConfiguration, 
        AdvOptionAccessConfiguration, 
        AdvOptionMusteringReport, 
        AdvOptionSystemPreferences, 
        AdvOptionSeePin, 
        AdvOptionFLNConfiguration, 
        AdvOptionProfileConfiguration, 
        AdvOptionIntrusionAreaConfiguration, 
        AdvOptionIntrusionAreaOperation, 
        AdvOptionCardReaderConfig, 
        AdvOptionDisableDetailedAT, 
        AdvOptionProfileViewer, 
        AdvOptionDoorInterlockingConfiguration, 
        AdvOptionCustomizedReports, 
        AdvOptionPredefinedReports, 
        AdvOptionExternalAlarmMonitoring, 
        AdvOptionOfflineAccessConfiguration, 
        AdvOptionVirtualMonitor, 
        AdvOptionWatchlist, 
        AdvOptionInteractiveReports, 
        AdvOptionCustomCommandConfiguration, 
        AdvOptionAddToAPBCommand, 
        AdvOptionRemoveFromAPBCommand, 
        AdvOptionCCTVCommandSetConfiguration, 
        /// <summary>
        /// Counting on from 26, this last member is 76.
        /// </summary>
        AdvOptionCLICConfiguration
    }

    /// <summary>
    /// Default is 0, Turnstile_Single 14, and Turnstile_Dual, having no initializer, is one more at
    /// 15. Values 1 to 13 have no name. ExposeFlags takes this type as its first argument.
    /// </summary>
    [Guid("CE769ECA-14F7-43E0-8ED0-2BA323946F94")]
    public enum AdvDoorset
    {
        Default = 0, 
        Turnstile_Single = 14, 
        Turnstile_Dual
    }

    /// <summary>
    /// With no initializers, values run 0 to 3. AdvControlMode_Unknown is 0, which is also the
    /// value of an unset field of this type.
    /// </summary>
    [Guid("2058077D-6DAC-409D-B161-616769765AA5")]
    public enum AdvControlMode
    {
        AdvControlMode_Unknown, 
        AdvControlMode_SecureAndUnsecure, 
        AdvControlMode_SecureOnly, 
        AdvControlMode_UnsecureOnly
    }

    /// <summary>
    /// Distinct bits 1, 2 and 4, so combinations stay readable. For example, AdvDeviceFlagOnBoard |
    /// AdvDeviceFlagLatchPulseMode is 3.
    /// </summary>
    [Guid("0C2D5E28-7B62-44AF-B7F4-E44A665E1E3D")]
    public enum AdvDeviceFlags
    {
        AdvDeviceFlagOnBoard = 1, 
        AdvDeviceFlagLatchPulseMode = 2, 
        AdvDeviceFlag2ndReaderDisabled = 4
    }

    /// <summary>
    /// AdvNone is 0, AdvCard 1 and AdvPIN 2, followed by the explicit 4 and 8. Since 1, 2, 4 and 8
    /// are separate bits, OR-ed values stay distinguishable; for example, AdvCard | AdvPIN is 3.
    /// </summary>
    [Guid("0D8FAE85-5661-4ED1-BA80-54AA3452134A")]
    public enum AdvCredentialType
    {
        AdvNone, 
        AdvCard, 
        AdvPIN, 
        AdvBiometric = 4, 
        AdvExternal = 8
    }

    /// <summary>
    /// Values run 0 to 10 with no gaps: 0 for none, 1 to 5 for the left hand from little finger to
    /// thumb, and 6 to 10 for the right hand from thumb to little finger.
    /// </summary>
    [Guid("4244ECD9-471D-4879-86F9-BCB3902CB18D")]
    public enum AdvFingerIndex
    {
        AdvFingerIndex_None, 
        AdvFingerIndex_LeftLittle, 
        AdvFingerIndex_LeftRing, 
        AdvFingerIndex_LeftMiddle, 
        AdvFingerIndex_LeftIndex, 
        AdvFingerIndex_LeftThumb, 
        AdvFingerIndex_RightThumb, 
        AdvFingerIndex_RightIndex, 
        AdvFingerIndex_RightMiddle, 
        AdvFingerIndex_RightRing, 
        AdvFingerIndex_RightLittle
    }

    /// <summary>
    /// Starts at 1, so AdvDevicePointOutput is 2 and AdvDevicePointAccess 3. 0 names no point type,
    /// which matters for the first argument of GetDevicePointId.
    /// </summary>
    [Guid("D3F4E876-5570-459F-A1E4-264A0E874A13")]
    public enum AdvDevicePointType
    {
        AdvDevicePointInput = 1, 
        AdvDevicePointOutput, 
        AdvDevicePointAccess
    }

    /// <summary>
    /// AdvCardholderImage is 0 and AdvSignatureImage 1.
    /// </summary>
    [Guid("1AF4D284-6E7A-4A6C-9CCD-D7346FE61870")]
    public enum AdvImageType
    {
        AdvCardholderImage, 
        AdvSignatureImage
    }

    /// <summary>
    /// AdvBMP is 0 and AdvJPG 1.
    /// </summary>
    [Guid("59876504-09E5-43F7-94FB-A96246011CAE")]
    public enum AdvImageFileType
    {
        AdvBMP, 
        AdvJPG
    }

    /// <summary>
    /// The explicit values 0 to 4 equal the implicit ones, and writing them out keeps the numbers
    /// fixed if members are reordered.
    /// </summary>
    [Guid("E5F4AF03-EC1A-4565-B0A3-F7C9F68A1D62")]
    public enum AdvFieldDataType
    {
        AdvFieldDataTypeUnknown = 0, 
        AdvFieldDataTypeString = 1, 
        AdvFieldDataTypeDate = 2, 
        AdvFieldDataTypeInteger = 3, 
        AdvFieldDataTypeBoolean = 4
    }

    /// <summary>
    /// Insert is 0, Modify 1 and Delete 2. Both the credential and object event structs below carry
    /// one of these in their type field.
    /// </summary>
    [Guid("2873905A-D61B-46D7-A09E-72FA8CA9956B")]
    public enum AdvEventType
    {
        AdvEventType_Insert, 
        AdvEventType_Modify, 
        AdvEventType_Delete
    }

    /// <summary>
    /// Sequential layout with Pack = 8 keeps fields in declaration order and lets 8-byte members
    /// sit on 8-byte boundaries. CardNumber is a BSTR, and the DateTime fields are marshaled as OLE
    /// Automation DATE doubles, the default for DateTime inside structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct AdvEmployeeCredential
    {
        public int credentialProfileId;
        [MarshalAs(UnmanagedType.BStr)]
        public string CardNumber;
        public int pin;
        /// <summary>
        /// A VARIANT_BOOL is two bytes with true as -1, unlike a four-byte Win32 BOOL. The
        /// attribute must match the native field, or every later field lands at the wrong offset.
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool voidCard;
        public DateTime StartDate;
        public DateTime EndDate;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool PinErrorDisabled;
    }

    /// <summary>
    /// Nests two full credential structs, old and current, inline rather than by pointer, plus the
    /// event type. The whole struct is marshaled as one block under the same Pack = 8 rule.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct AdvEmployeeCredentialEventInfo
    {
        public int employeeId;
        public AdvEmployeeCredential old;
        public AdvEmployeeCredential current;
        public AdvEventType type;
    }

    /// <summary>
    /// Uses Pack = 4. Each int[] is marshaled as a SAFEARRAY of VT_INT, so the native side sees
    /// SAFEARRAY pointers and the managed side gets arrays built from them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AdvEmployeeWorkgroupsEventInfo
    {
        public int employeeId;
        [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_INT)]
        public int[] insertedWorkgroupIds;
        [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_INT)]
        public int[] removedWorkgroupIds;
    }

    /// <summary>
    /// propertyName is a BSTR, and value is marshaled as a VARIANT, so it can hold a string,
    /// number, date or other Automation type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    [Guid("44386841-9962-4C5D-ABB1-CAD742B30F6B")]
    public struct AdvFilterEntry
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string propertyName;
        public ComparisonOperator op;
        [MarshalAs(UnmanagedType.Struct)]
        public object value;
    }

    /// <summary>
    /// Uses Pack = 4. fieldNames is a SAFEARRAY of BSTR, and oldValues and newValues are SAFEARRAYs
    /// of VARIANT whose elements are converted one by one to managed strings and objects.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AdvObjectEventInfo
    {
        public int Id;
        [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        public string[] fieldNames;
        [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        public object[] oldValues;
        [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        public object[] newValues;
        public AdvEventType type;
    }
}
