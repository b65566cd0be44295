/*
 * Declares the .NET face of the ADVANTAGELib COM type library. Value types and enums cross the COM
 * boundary by value, and ComImport coclasses have extern methods that the runtime forwards to the
 * registered COM object named by each Guid. Structs use sequential layout with 8-byte packing, so
 * their field order and sizes must match the native definitions exactly, and enum numbers are the
 * values the COM side interprets. Collection classes expose an Item default member and a
 * DISPID_NEWENUM enumerator so foreach can walk them. The database manager hands out camera,
 * monitor, preset, pattern and sequence objects that AdvCCTVManagerClass acts on, while the thread
 * manager works on plain integer ids instead.
 */
namespace ADVANTAGELib {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Structure AdvAccessPolicyEventInfo
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct AdvAccessPolicyEventInfo
    {
        
        /// <summary>
        /// A 32-bit int of 4 bytes; with Pack=8 and an embedded struct that holds 8-byte dates, the
        /// marshaler may insert padding after it so old starts on its natural alignment.
        /// </summary>
        public int objectId;
        
        /// <summary>
        /// Embedded by value rather than by reference, so the whole AdvAccessRule, with its two
        /// BSTR pointers and two dates, is laid out inside this struct; old and current let one
        /// event carry two complete rules side by side.
        /// </summary>
        public ADVANTAGELib.AdvAccessRule old;
        
        public ADVANTAGELib.AdvAccessRule current;
        
        /// <summary>
        /// Marshals as its underlying integer and sits after both embedded rules, so reordering or
        /// resizing any field above shifts its native offset.
        /// </summary>
        public ADVANTAGELib.AdvEventType type;
    }
    
    /// <summary>
    /// Structure AdvAccessRule
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    [System.Runtime.InteropServices.GuidAttribute("8DA00E87-3E3F-4A3F-ABE8-D4DBB8031219")]
    public struct AdvAccessRule
    {
        
        /// <summary>
        /// Fields are matched by position, not by name: adding, removing or reordering any field
        /// here changes the native offsets and corrupts every field after it.
        /// </summary>
        public int Id;
        
        /// <summary>
        /// Read together with resourceType, which says what kind of resource this id refers to.
        /// </summary>
        public int resourceId;
        
        /// <summary>
        /// Defaults to AdvAccessRuleType_Unknown (0) in a zero-initialized struct, because that
        /// member has the value 0.
        /// </summary>
        public ADVANTAGELib.AdvAccessRuleType resourceType;
        
        /// <summary>
        /// Marshaled as a COM BSTR: the interop layer converts between the managed string and a
        /// length-prefixed wide string in both directions.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string resourceName;
        
        /// <summary>
        /// Like resourceId and resourceName, the schedule is carried as an int id followed by its
        /// BSTR name.
        /// </summary>
        public int timeScheduleId;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string timeScheduleName;
        
        /// <summary>
        /// System.DateTime in a marshaled struct travels as an OLE Automation DATE, a double
        /// counting days, so the native side sees day-based values rather than .NET ticks.
        /// </summary>
        public System.DateTime start;
        
        public System.DateTime end;
        
        /// <summary>
        /// Both enums marshal as integers. armingRights uses -1 for unknown, so a zeroed struct
        /// reads as AdvArmingRights_EntireArea, not unknown.
        /// </summary>
        public ADVANTAGELib.AdvControlMode controlMode;
        
        public ADVANTAGELib.AdvArmingRights armingRights;
    }
    
    /// <summary>
    /// Enum AdvAccessRuleType
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5AC68321-28E2-48EC-8454-8B721A900D11")]
    public enum AdvAccessRuleType
    {
        
        /// <summary>
        /// These numbers are the values exchanged with the COM side and stored in
        /// AdvAccessRule.resourceType. They run contiguously from 0 to 12, so inserting or
        /// renumbering a member would change the meaning of existing values.
        /// </summary>
        AdvAccessRuleType_Unknown = 0,
        
        AdvAccessRuleType_AccessGroup = 1,
        
        AdvAccessRuleType_AccessLevel = 2,
        
        AdvAccessRuleType_VenueBooking = 3,
        
        AdvAccessRuleType_AccessPoint = 4,
        
        AdvAccessRuleType_AccessPointGroup = 5,
        
        AdvAccessRuleType_FloorPoint = 6,
        
        AdvAccessRuleType_FloorPointGroup = 7,
        
        AdvAccessRuleType_IntrusionArea = 8,
        
        AdvAccessRuleType_IntrusionAreaGroup = 9,
        
        AdvAccessRuleType_OfflineAccessGroupType = 10,
        
        AdvAccessRuleType_VirtualPoint = 11,
        
        AdvAccessRuleType_VirtualPointGroup = 12,
    }
    
    /// <summary>
    /// The AdvActivateAuxCommandClass coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("32530051-C140-11D2-BB46-00104B6564E2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AdvActivateAuxCommandClass : ADVANTAGELib.IAdvActivateAuxCommand, ADVANTAGELib.AdvActivateAuxCommand {
        
        /// <summary>
        /// Extern with no body: the runtime forwards the call to the COM object created from the
        /// class Guid. The DispId is the id used when the command is reached late-bound through
        /// IDispatch, so Run, Stop and Pause must keep ids 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Stop();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Pause();
    }
    
    /// <summary>
    /// Enum AdvAreaFlags
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6A500076-AEFE-4D9D-B3E6-BBD8AD1B09A6")]
    public enum AdvAreaFlags
    {
        
        /// <summary>
        /// Only member, with value 1. The enum has no Flags attribute, so a combined value such as
        /// 3 formats as a plain number rather than as a list of names.
        /// </summary>
        AdvAreaFlagEnforceMaxCount = 1,
    }
    
    /// <summary>
    /// Enum AdvArmingRights
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B983C4B4-46F6-48A4-AB4A-EB4D5B7F55A7")]
    public enum AdvArmingRights
    {
        
        /// <summary>
        /// Unknown is -1 so that 0 can mean the entire area. The room values equal their room
        /// number, for example AdvArmingRights_Room3 is 3, giving a valid range of -1 to 8.
        /// </summary>
        AdvArmingRights_Unknown = -1,
        
        AdvArmingRights_EntireArea = 0,
        
        AdvArmingRights_Room1 = 1,
        
        AdvArmingRights_Room2 = 2,
        
        AdvArmingRights_Room3 = 3,
        
        AdvArmingRights_Room4 = 4,
        
        AdvArmingRights_Room5 = 5,
        
        AdvArmingRights_Room6 = 6,
        
        AdvArmingRights_Room7 = 7,
        
        AdvArmingRights_Room8 = 8,
    }
    
    /// <summary>
    /// The AdvAuxiliariesClass coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F8F38B32-A5F2-11D2-BB41-00104B6564E2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class AdvAuxiliariesClass : ADVANTAGELib.IAdvAuxiliaries, ADVANTAGELib.AdvAuxiliaries, System.Collections.IEnumerable {
        
        /// <summary>
        /// This is the default member (DispId 0 and DefaultMember("Item")), so late-bound callers
        /// can index the collection directly. The index goes in as a VARIANT, and the element comes
        /// back as a VARIANT boxed into object that the caller must cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the COM
        /// IEnumVARIANT in a managed IEnumerator, and that wrapper is what lets foreach walk the
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=B03F5F7F11D50A3A")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The AdvCCTVCommandClass coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F8F38B24-A5F2-11D2-BB41-00104B6564E2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AdvCCTVCommandClass : ADVANTAGELib.IAdvCCTVCommand, ADVANTAGELib.AdvCCTVCommand {
        
        /// <summary>
        /// Same Run, Stop and Pause shape and dispatch ids as AdvActivateAuxCommandClass, so code
        /// driving either command through IDispatch issues identical ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Stop();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Pause();
    }
    
    /// <summary>
    /// The AdvCCTVDatabaseManagerClass coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("F8F38B26-A5F2-11D2-BB41-00104B6564E2")]
    public class AdvCCTVDatabaseManagerClass : ADVANTAGELib.IAdvCCTVDatabaseManager, ADVANTAGELib.AdvCCTVDatabaseManager {
        
        /// <summary>
        /// Returns a collection interface for the given unit id. Each returned object is held
        /// through a runtime callable wrapper and released by garbage collection or
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvCameras GetCameras(int lUnitId);
        
        /// <summary>
        /// The group is an In-only interface argument, so it is passed to the COM side and not
        /// replaced by it. GetCamerasInGroup takes its group the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvMonitors GetMonitorsInGroup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvPointGroup pGroup);
        
        /// <summary>
        /// Presets and patterns are looked up per camera object. A camera known only by its number
        /// can first be turned into an AdvCamera with CreateCameraFromCameraId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvPresets GetPresetsForCamera([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvCamera pCamera);
        
        /// <summary>
        /// CreateNewPreset, CreateNewPattern and CreateNewSequence take no arguments. The *FromId
        /// methods below instead build an object from a numeric id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvPreset CreateNewPreset();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvPattern CreateNewPattern();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvPatterns GetPatternsForCamera([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvCamera pCamera);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvCameras GetCamerasInGroup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvPointGroup pGroup);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvSequence CreateNewSequence();
        
        /// <summary>
        /// Returns the sequences without a filter argument. Together with CreateNewSequence and
        /// AdvCCTVManagerClass.StartSequence, it covers the path from finding a sequence to
        /// starting it on a monitor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvSequences GetSequences();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvPreset CreatePresetFromPresetId(int lPresetId);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvCamera CreateCameraFromCameraId(int lCameraId);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvPattern CreatePatternFromPatternId(int lPatternId);
        
        /// <summary>
        /// Unit-level counterpart of GetMonitorsInGroup, taking the same kind of int unit id as
        /// GetCameras.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADVANTAGELib.AdvMonitors GetMonitors(int lUnitId);
    }
    
    /// <summary>
    /// The AdvCCTVManagerClass coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F8F38B1A-A5F2-11D2-BB41-00104B6564E2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AdvCCTVManagerClass : ADVANTAGELib.IAdvCCTVManager, ADVANTAGELib.AdvCCTVManager {
        
        /// <summary>
        /// Acts on objects obtained from AdvCCTVDatabaseManagerClass rather than on ids. Both the
        /// camera and the monitor are passed as interface pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SwitchCameraToMonitor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvCamera pCamera, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvMonitor pMonitor);
        
        /// <summary>
        /// nIterations is a 16-bit short, so an iteration count above 32767 cannot be expressed
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void StartSequence([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvSequence pSequence, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvMonitor pMonitor, short nIterations);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void StopSequence([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvMonitor pMonitor);
        
        /// <summary>
        /// bOn has no MarshalAs, so it crosses with the default COM conversion for bool, a
        /// VARIANT_BOOL in which true is -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void ActivateAuxiliary([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvAuxiliary pAuxiliary, [System.Runtime.InteropServices.InAttribute()] bool bOn);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void GotoPreset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvPreset pPreset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvMonitor pMonitor, short nVal);
        
        /// <summary>
        /// The message crosses as a BSTR, and bAll uses the same VARIANT_BOOL conversion as bOn in
        /// ActivateAuxiliary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void SendMessageToMonitor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvMonitor pMonitor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, [System.Runtime.InteropServices.InAttribute()] bool bAll);
        
        /// <summary>
        /// Pan, Tilt, Zoom, Iris and Focus are each signed 16-bit values, so each must fit in
        /// -32768 to 32767. Casting a wider int wraps silently in unchecked code; for example,
        /// 40000 becomes -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void SendPTZCommand([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvCamera pCamera, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ADVANTAGELib.AdvMonitor pMonitor, short Pan, short Tilt, short Zoom, short Iris, short Focus);
    }
    
    /// <summary>
    /// The AdvCCTVThreadClass coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A71D9810-44DE-11D5-81B1-000102555F06")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AdvCCTVThreadClass : ADVANTAGELib.IAdvCCTVThread, ADVANTAGELib.AdvCCTVThread {
        
        /// <summary>
        /// Control methods use dispatch ids 9 to 13. start is lower-case while the others are
        /// capitalized, and C# callers must use that exact casing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void start();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void Stop();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void Hold();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void Restart();
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void Kill();
    }
    
    /// <summary>
    /// The AdvCCTVThreadManagerClass coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("039E6362-8611-11D3-9043-00105A6E778D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ADVANTAGELib.ICCTVEvent\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AdvCCTVThreadManagerClass : ADVANTAGELib.IAdvCCTVThreadManager, ADVANTAGELib.AdvCCTVThreadManager, ADVANTAGELib.ICCTVEvent_Event {
        
        /// <summary>
        /// The class is marked FCanCreate and exposes ICCTVEvent through ComSourceInterfaces, so it
        /// can be created with new and its events subscribed through ICCTVEvent_Event. Unlike
        /// AdvCCTVManagerClass, it takes plain int ids and reports results as int or short values
        /// instead of objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int RunPatternFromDB(int lSeq, int lMon, int lIter);
        
        /// <summary>
        /// lDoStopCmd is an int, not a bool. StopSequence takes the same second argument, so both
        /// stop paths share one convention for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void StopPattern(int lSeq, int lDoStopCmd);
        
        /// <summary>
        /// The is* queries return int rather than bool, so callers must compare against the values
        /// the COM side returns instead of a managed true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int isPatternOff(int lSeq);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int isCameraAlive(int lCam);

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int GetPatternFromCamera(int lCam);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int GetCameraFromPattern(int lSeq);
        
        /// <summary>
        /// Same argument order as RunPatternFromDB (id, monitor, iterations), with the count as a
        /// 32-bit int, unlike the short nIterations of AdvCCTVManagerClass.StartSequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int RunSequenceFromDB(int lSeq, int lMon, int lIter);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int isSequenceOff(int lSeq);
        
        /// <summary>
        /// The first argument, newVal, sits in the position StopPattern gives to lSeq.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void StopSequence(int newVal, int lDoStopCmd);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int GetSequenceFromPattern(int lPat);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int GetMonitorStatus(int lMon);
        
        /// <summary>
        /// Returns an int and also fills three out parameters. The caller must supply int variables
        /// and read them only after the call returns. UnLockCamera and isCameraLocked take the same
        /// camera id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int LockCamera(int lCam, out int lCamLockedFlag, out int lPatorSeqFlag, out int lParorSeqId);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void UnLockCamera(int lCam);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int isCameraLocked(int lCam);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void RegUnregMonToCam(int lCam, int lMon);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int GetCameraFromMonitor(int lMon);
        
        /// <summary>
        /// All six arguments are passed by value, so this call returns nothing to the caller, not
        /// even through its parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void CameraStateNotify(uint hThread, int lId, int lType, int lCam, int lMon, int lStatus);
        
        /// <summary>
        /// Hold, restart and stop all act on a monitor id. Hold and stop return a short, while
        /// ReStartCCTVRunningThread returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern short HoldCCTVRunningThread(int lMon);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void ReStartCCTVRunningThread(int lMon);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern short StopCCTVRunningThread(int lMon);
        
        /// <summary>
        /// Takes a sequence id and a monitor id but no iteration count, unlike RunSequenceFromDB.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void RunIVSequence(int lSeq, int lMon);
    }
    
    /// <summary>
    /// Enum AdvCameraType
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("78D1DE20-EC89-11D2-BB51-00104B6564E2")]
    public enum AdvCameraType
    {
        
        /// <summary>
        /// Values start at 400 and must be kept exactly, so a camera type given as 0 or 1 matches
        /// neither member.
        /// </summary>
        AdvCameraFixed = 400,
        
        AdvCameraPTZ = 401,
    }
    
    /// <summary>
    /// The AdvCamerasClass coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F8F38B28-A5F2-11D2-BB41-00104B6564E2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class AdvCamerasClass : ADVANTAGELib.IAdvCameras, ADVANTAGELib.AdvCameras, System.Collections.IEnumerable {
        
        /// <summary>
        /// Same collection contract as AdvAuxiliariesClass: Item is the default member, and
        /// elements come back as object and need a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DISPID_NEWENUM again, marshaled to IEnumerator so foreach works over the cameras.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=B03F5F7F11D50A3A")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Enum AdvCardStatus
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("54C449A0-EC89-11D2-BB51-00104B6564E2")]
    public enum AdvCardStatus
    {
        
        /// <summary>
        /// Valid is 0, so a zero-initialized status reads as valid. The other statuses run
        /// contiguously from 1 to 6, and any value outside 0 to 6 matches no member.
        /// </summary>
        AdvStatusValid = 0,
        
        AdvStatusVoid = 1,
        
        AdvStatusExpired = 2,
        
        AdvStatusBeforeStart = 3,
        
        AdvStatusWkgVoid = 4,
        
        AdvStatusCardLost = 5,
        
        AdvStatusTemp = 6,
    }
}
