/*
 * Declares managed views of COM dual interfaces for access levels, access policies and camera and
 * monitor control, so .NET code can drive an external COM component through runtime-callable
 * wrappers. None of the methods has a managed body. Each is bound with InternalCall and the
 * Runtime code type, so a call passes through the interop layer to the COM object, which does the
 * work. Managers return collection and item interfaces, and those collections expose a
 * DISPID_NEWENUM enumerator so foreach can walk them. Member order and DispId values must match
 * the COM type library: late-bound callers dispatch by DispId, and early-bound callers dispatch by
 * vtable slot in declaration order.
 */
namespace ADVANTAGELib {
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with this GUID ties the interface to its COM interface identifier. A ComImport
	/// interface defaults to dual, so early-bound calls use vtable slots in the order the members
	/// appear below, and moving one member shifts every later slot.
	/// </summary>
	[ComImport(), Guid("404BD0BE-6F5D-4ED5-884D-5E3558AD446B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IAdvAccessLevelManager
	{
		/// <summary>
		/// The filter crosses as a COM interface pointer, and the returned collection is wrapped in
		/// a runtime-callable wrapper. The COM object decides what a null filter selects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		IAdvAccessLevels GetAccessLevels([In, MarshalAs(UnmanagedType.Interface)] IAdvFilter pFilter);
		/// <summary>
		/// The id is a plain 32-bit integer. Whether an unknown id returns null or fails is decided
		/// by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAdvAccessLevel GetAccessLevelById([In] int accessLevelId);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAdvAccessLevel CreateNewAccessLevel();
		/// <summary>
		/// The level is passed as an interface pointer. GetAccessLevelById and CreateNewAccessLevel
		/// above are the shown ways to obtain one.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DeleteAccessLevel([In, MarshalAs(UnmanagedType.Interface)] IAdvAccessLevel pLevel);
	}

	[ComImport, Guid("874D2637-E0FF-4822-A3AC-C1182460433E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IAdvAccessLevels : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM, and the custom marshaler turns the IEnumVARIANT the COM
		/// object returns into a managed IEnumerator, which lets foreach run. FRestricted hides the
		/// member from macro-language clients, and new hides IEnumerable.GetEnumerator so this
		/// COM-bound version is the one called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 makes this the default member. Both the index and the result travel as
		/// VARIANTs, so the COM object decides which index types it accepts, and callers must cast
		/// the returned object.
		/// </summary>
		[DispId(0)]
		object this[
			[In, MarshalAs(UnmanagedType.Struct)] object index]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get; 
		}
		/// <summary>
		/// Count uses its own DispId, separate from the enumerator and the indexer.
		/// </summary>
		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1)]
			get; 
		}
	}

	/// <summary>
	/// Works as a list of access rules held by the COM object. Get, Set, Add, Remove and Clear edit
	/// it by position, and the later Add methods build entries from groups, levels, components or
	/// bookings. Index range checks happen in the COM object, not here.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("0A5AA42D-B55F-42C5-9EA0-B56F31B97B27")]
	public interface IAdvAccessPolicy : System.Collections.IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// AdvAccessRule has no MarshalAs, so it crosses with the default marshaling for its type.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		AdvAccessRule Get([In] int index);
		/// <summary>
		/// Replaces the rule at an existing position. Use Add to append a new one.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Set([In] int index, [In] AdvAccessRule rule);
		[DispId(3)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(3)]
			get; 
		}
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Add([In] AdvAccessRule rule);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		void Remove([In] int index);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Clear();
		/// <summary>
		/// Both DateTime arguments marshal by default as OLE Automation DATE values, which carry no
		/// DateTime Kind. Local and UTC values with the same clock reading therefore arrive
		/// identical.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddAccessGroup([In, MarshalAs(
			UnmanagedType.Interface)] IAdvAccessGroup AccessGroup, 
			[In] System.DateTime start, 
			[In] System.DateTime end);
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddAccessLevel([In, MarshalAs(
			UnmanagedType.Interface)] IAdvAccessLevel accessLevel, 
			[In] System.DateTime start, 
			[In] System.DateTime end);
		/// <summary>
		/// Takes the same arguments as the group and level overloads, plus a time schedule id
		/// passed as a 32-bit integer.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddAccessComponent([In, MarshalAs(
			UnmanagedType.Interface)] IAdvAccessComponent accessComponent, 
			[In] System.DateTime start, 
			[In] System.DateTime end, 
			[In] int timeScheduleId);
		/// <summary>
		/// A booking needs no separate time arguments, unlike the other Add methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(10)]
		void AddVenueBooking([In, MarshalAs(
			UnmanagedType.Interface)] IAdvVenueBooking booking);
		/// <summary>
		/// Extends AddAccessComponent's arguments with two enum values, which cross as their
		/// underlying integer values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(11)]
		void AddIntrusionAccessComponent([In, MarshalAs(
			UnmanagedType.Interface)] IAdvAccessComponent accessComponent, 
			[In] System.DateTime start, 
			[In] System.DateTime end, 
			[In] int timeScheduleId, 
			[In] AdvControlMode controlMode, 
			[In] AdvArmingRights armingRights);
	}

	/// <summary>
	/// A single-method callback shape. OnChange receives an AdvAccessPolicyEventInfo, and the
	/// interface's own DispId table must match the COM definition for calls to reach it.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("0559892F-2335-40F1-A273-2DCE0D1DBDDC")]
	public interface IAdvAccessPolicyEventsCallback
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void OnChange([In] AdvAccessPolicyEventInfo info);
	}

	/// <summary>
	/// COM interop does not flatten interface inheritance into the vtable, so Run, Stop and Pause
	/// are redeclared with new and the same DispIds 2 to 4 as IAdvCCTVCommand to fill this
	/// interface's first slots. Dropping them would misalign early-bound calls.
	/// </summary>
	[ComImport, Guid("32530050-C140-11D2-BB46-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IAdvActivateAuxCommand : IAdvCCTVCommand
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		new void Run();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		new void Stop();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		new void Pause();
	}

	/// <summary>
	/// DefaultMember names Item so languages with default-member syntax can index the collection
	/// directly, and DispId 0 gives late-bound callers the same default. Unlike IAdvAccessLevels,
	/// Item here is a method rather than an indexer, so C# callers write Item(index).
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F8F38B31-A5F2-11D2-BB41-00104B6564E2"), DefaultMember("Item")]
	public interface IAdvAuxiliaries : System.Collections.IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
	}

	/// <summary>
	/// The base command shape. IAdvActivateAuxCommand repeats these three DispIds in its own
	/// declaration.
	/// </summary>
	[ComImport, Guid("84E0F5F0-B672-11D2-BB44-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IAdvCCTVCommand
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Run();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void Stop();
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Pause();
	}

	/// <summary>
	/// Provides lookup and factory methods for camera-system records. Most take or return
	/// coclass-typed wrappers such as AdvCamera, and each result comes back as an interface pointer
	/// that the runtime wraps.
	/// </summary>
	[ComImport, Guid("F8F38B25-A5F2-11D2-BB41-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IAdvCCTVDatabaseManager
	{
		/// <summary>
		/// The unit id is a plain 32-bit integer. GetMonitors at DispId 13 takes the same kind of
		/// id.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		AdvCameras GetCameras([In] int lUnitId);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		AdvMonitors GetMonitorsInGroup([In, MarshalAs(UnmanagedType.Interface)] AdvPointGroup pGroup);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		AdvPresets GetPresetsForCamera([In, MarshalAs(UnmanagedType.Interface)] AdvCamera pCamera);
		/// <summary>
		/// CreateNewPreset, CreateNewPattern and CreateNewSequence take no arguments, while the
		/// CreateXFromXId methods further down build a wrapper from an existing 32-bit id.
		/// </summary>
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		AdvPreset CreateNewPreset();
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AdvPattern CreateNewPattern();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(6)]
		AdvPatterns GetPatternsForCamera([In, MarshalAs(UnmanagedType.Interface)] AdvCamera pCamera);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AdvCameras GetCamerasInGroup([In, MarshalAs(UnmanagedType.Interface)] AdvPointGroup pGroup);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(8)]
		AdvSequence CreateNewSequence();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(9)]
		AdvSequences GetSequences();
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		AdvPreset CreatePresetFromPresetId([In] int lPresetId);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AdvCamera CreateCameraFromCameraId([In] int lCameraId);
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AdvPattern CreatePatternFromPatternId([In] int lPatternId);
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AdvMonitors GetMonitors([In] int lUnitId);
	}

	/// <summary>
	/// Issues commands against cameras, monitors, sequences and auxiliaries obtained elsewhere, for
	/// example from IAdvCCTVDatabaseManager. PreserveSig is not set, so a failing HRESULT from any
	/// of these void methods is thrown as a managed exception rather than returned.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F8F38B19-A5F2-11D2-BB41-00104B6564E2")]
	public interface IAdvCCTVManager
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SwitchCameraToMonitor(
			[In, MarshalAs(UnmanagedType.Interface)] AdvCamera pCamera, 
			[In, MarshalAs(UnmanagedType.Interface)] AdvMonitor pMonitor);
		/// <summary>
		/// nIterations is a 16-bit short, so no count above 32767 can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void StartSequence(
			[In, MarshalAs(UnmanagedType.Interface)] AdvSequence pSequence, 
			[MarshalAs(UnmanagedType.Interface)] AdvMonitor pMonitor, 
			short nIterations);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StopSequence([In, MarshalAs(UnmanagedType.Interface)] AdvMonitor pMonitor);
		/// <summary>
		/// In COM interfaces a bool marshals by default as VARIANT_BOOL, so true crosses as -1 and
		/// false as 0.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ActivateAuxiliary(
			[In, MarshalAs(UnmanagedType.Interface)] AdvAuxiliary pAuxiliary, 
			[In] bool bOn);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GotoPreset(
			[In, MarshalAs(UnmanagedType.Interface)] AdvPreset pPreset, 
			[In, MarshalAs(UnmanagedType.Interface)] AdvMonitor pMonitor, 
			[In] short nVal);
		/// <summary>
		/// The message crosses as a BSTR, and bAll is a VARIANT_BOOL like the other bool arguments
		/// here.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SendMessageToMonitor(
			[In, MarshalAs(UnmanagedType.Interface)] AdvMonitor pMonitor,
			[In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, 
			[In] bool bAll);
		/// <summary>
		/// All five axis values are 16-bit shorts, which limits each to the range -32768 to 32767.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SendPTZCommand(
			[In, MarshalAs(UnmanagedType.Interface)] AdvCamera pCamera, 
			[In, MarshalAs(UnmanagedType.Interface)] AdvMonitor pMonitor, 
			[In] short Pan, 
			[In] short Tilt, 
			[In] short Zoom, 
			[In] short Iris, 
			[In] short Focus);
	}

	/// <summary>
	/// Exposes lifecycle controls whose DispIds start at 9. The lowercase start is kept as declared
	/// because late-bound calls are bound by DispId and early-bound calls by vtable order, not by
	/// name.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("D9386570-44DF-11D5-81B1-000102555F06")]
	public interface IAdvCCTVThread
	{
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void start();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(10)]
		void Stop();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(11)]
		void Hold();
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Restart();
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Kill();
	}
}
