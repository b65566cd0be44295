/*
 * Declares .NET views of COM dual interfaces so managed code can call an access-control component
 * through runtime-callable wrappers; no member has a managed body, and each call goes to the
 * vtable slot given by its position in the declaration. A manager hands out access groups, group
 * collections, time schedules and employee assignments. A group exposes its access levels, and a
 * level holds level items and a time schedule. The collection interfaces share one shape: a
 * restricted DispId -4 enumerator for foreach, a DispId 0 default indexer taking a VARIANT, and a
 * Count.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace ADVANTAGELib
{
    /// <summary>
    /// The Guid is the interface identifier used in QueryInterface when a COM object is cast to
    /// this type, so a value the server does not implement makes the cast throw
    /// InvalidCastException. ComImport with FDual means managed calls bind early through the
    /// vtable, so member order here is slot order.
    /// </summary>
    [Guid("1E529C44-3D6B-464D-B642-3DB47C45A44D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAdvAccessComponentCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum member; the custom marshaler turns the server's
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach walk the collection. The
        /// new keyword hides IEnumerable.GetEnumerator so this marshaled declaration is the one
        /// bound.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member; the index is marshaled as a VARIANT, so a boxed
        /// value reaches the server with its type, and the result comes back as an object the
        /// caller must cast.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object index] {[MethodImpl(MethodImplOptions.InternalCall),DispId(0)][return: MarshalAs(UnmanagedType.Struct)]
get; }

        /// <summary>
        /// Count is DispId 1 here, but IAdvAccessLevel gives its Count DispId 3, so late-bound
        /// callers cannot assume one id across these collections.
        /// </summary>
        [DispId(1)]
        int Count {[MethodImpl(MethodImplOptions.InternalCall),DispId(1)]
get; }
    }

    /// <summary>
    /// Exposes a single lookup that returns a component collection chosen by a filter object and a
    /// component type value.
    /// </summary>
    [Guid("E8B8C801-E9FB-4B31-A152-1E78F76F3D5A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAdvAccessComponentReader
    {
        /// <summary>
        /// The filter crosses as an interface pointer and the enum as its integer value; the result
        /// is read with the collection's enumerator, indexer and Count.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAdvAccessComponentCollection GetComponents([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvFilter filter, [In] ADVANTAGELib.AdvAccessComponentType type);
    }

    /// <summary>
    /// FNonExtensible marks this dispatch interface as having a fixed member set. Its seven methods
    /// carry DispIds 1 to 7 in declaration order, matching their vtable slots.
    /// </summary>
    [Guid("58BAB2F1-D402-446E-8271-DD62E77F858D")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAdvAccessControlManager
    {
        /// <summary>
        /// The info struct is passed by pointer, and [In] declares it input-only for marshaling.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAdvAccessGroup CreateAccessGroup([In] ref ADVANTAGELib.tagAdvAccessGroupInfo pInfo);
        
        /// <summary>
        /// The employee and the group both cross as interface pointers; the read and remove calls
        /// below take only the employee.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AssignAccessGroupToEmployee([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvEmployee pEmp, [In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvAccessGroup pAG);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAdvAccessGroups GetAccessGroups();
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAdvAccessGroup GetAccessGroupAssignedToEmployee([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvEmployee pEmp);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAccessGroupFromEmployee([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvEmployee pEmp);
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAdvTimeScheduleCollection GetTimeSchedules();
        
        /// <summary>
        /// Fetches one schedule by an int id, as an alternative to walking the collection from
        /// GetTimeSchedules.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAdvTimeSchedule GetTimeScheduleById([In] int timeScheduleId);
    }

    /// <summary>
    /// Redeclares all seven base members with new, in the same order and DispIds, because COM
    /// interop lays out a ComImport interface's vtable only from its own declarations; dropping or
    /// reordering them would shift slots and invoke the wrong native method. Members for this
    /// version would go after these seven.
    /// </summary>
    [Guid("47D88C46-87AA-463D-854A-C13529CD61D5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAdvAccessControlManager2 : IAdvAccessControlManager
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IAdvAccessGroup CreateAccessGroup([In] ref ADVANTAGELib.tagAdvAccessGroupInfo pInfo);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void AssignAccessGroupToEmployee([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvEmployee pEmp, [In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvAccessGroup pAG);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IAdvAccessGroups GetAccessGroups();
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IAdvAccessGroup GetAccessGroupAssignedToEmployee([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvEmployee pEmp);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveAccessGroupFromEmployee([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvEmployee pEmp);
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IAdvTimeScheduleCollection GetTimeSchedules();
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IAdvTimeSchedule GetTimeScheduleById([In] int timeScheduleId);
    }

    /// <summary>
    /// A group object with a VARIANT-keyed indexer, Id and Name properties, access-level add,
    /// remove and clear methods, and a parameterless SaveChanges.
    /// </summary>
    [Guid("10ED719F-0AEE-477E-9484-91F6B67A8D10")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAdvAccessGroup
    {
        /// <summary>
        /// IndexerName gives the indexer the metadata name Property (get_Property, set_Property)
        /// instead of Item, while DispId 0 keeps it the default member; both key and value are
        /// VARIANTs.
        /// </summary>
        [IndexerName("Property")]
        [DispId(0)]
        object this[[MarshalAs(UnmanagedType.Struct)] object varIndex] {[MethodImpl(MethodImplOptions.InternalCall),DispId(0)][return: MarshalAs(UnmanagedType.Struct)]
get; [MethodImpl(MethodImplOptions.InternalCall),DispId(0)][param: In][param: MarshalAs(UnmanagedType.Struct)]
set; }

        /// <summary>
        /// Returns the info struct by value; it is the same struct type CreateAccessGroup takes.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ADVANTAGELib.tagAdvAccessGroupInfo GetProperties();
        
        /// <summary>
        /// GetID writes an int through an out parameter, while Id below offers a read-only int
        /// getter.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetID(out int pId);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAdvAccessLevels GetAccessLevels();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveChanges();

        [DispId(5)]
        int Id {[MethodImpl(MethodImplOptions.InternalCall),DispId(5)]
get; }

        /// <summary>
        /// Name is marshaled as a BSTR in both directions, with the same DispId 6 on getter and
        /// setter.
        /// </summary>
        [DispId(6)]
        string Name {[MethodImpl(MethodImplOptions.InternalCall),DispId(6)][return: MarshalAs(UnmanagedType.BStr)]
get; [MethodImpl(MethodImplOptions.InternalCall),DispId(6)][param: In][param: MarshalAs(UnmanagedType.BStr)]
set; }
        
        /// <summary>
        /// AddAccessLevel, RemoveAccessLevel and RemoveAllAccessLevels continue the DispIds at 7 to
        /// 9; AdvAccessLevelInfo is passed by value.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void AddAccessLevel([In] ADVANTAGELib.AdvAccessLevelInfo val);
        
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAccessLevel([In] ADVANTAGELib.AdvAccessLevelInfo val);
        
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllAccessLevels();
    }

    /// <summary>
    /// Repeats every IAdvAccessGroup member with new, in identical order and DispIds, so the vtable
    /// slots line up with the base layout, including the indexer rename to Property.
    /// </summary>
    [Guid("67E8FE29-D51A-4C52-9A58-67730EF20A67")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAdvAccessGroup2 : IAdvAccessGroup
    {
        [IndexerName("Property")]
        [DispId(0)]
        new object this[[MarshalAs(UnmanagedType.Struct)] object varIndex] {[MethodImpl(MethodImplOptions.InternalCall),DispId(0)][return: MarshalAs(UnmanagedType.Struct)]
get; [MethodImpl(MethodImplOptions.InternalCall),DispId(0)][param: In][param: MarshalAs(UnmanagedType.Struct)]
set; }

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new ADVANTAGELib.tagAdvAccessGroupInfo GetProperties();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetID(out int pId);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IAdvAccessLevels GetAccessLevels();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SaveChanges();

        [DispId(5)]
        new int Id {[MethodImpl(MethodImplOptions.InternalCall),DispId(5)]
get; }

        [DispId(6)]
        new string Name {[MethodImpl(MethodImplOptions.InternalCall),DispId(6)][return: MarshalAs(UnmanagedType.BStr)]
get; [MethodImpl(MethodImplOptions.InternalCall),DispId(6)][param: In][param: MarshalAs(UnmanagedType.BStr)]
set; }
        
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        new void AddAccessLevel([In] ADVANTAGELib.AdvAccessLevelInfo val);
        
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveAccessLevel([In] ADVANTAGELib.AdvAccessLevelInfo val);
        
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveAllAccessLevels();
    }

    /// <summary>
    /// A second route to groups: a filtered list, a lookup by int id, creation with no arguments
    /// (unlike CreateAccessGroup, which takes an info struct), and deletion by interface pointer.
    /// </summary>
    [Guid("35FF6360-D7DF-4C04-B067-674882BDA1C2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAdvAccessGroupManager
    {
        /// <summary>
        /// The filter is the same interface type the component reader takes.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAdvAccessGroups GetAccessGroups([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvFilter pFilter);
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAdvAccessGroup GetAccessGroupById([In] int accessGroupId);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAdvAccessGroup CreateNewAccessGroup();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAccessGroup([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvAccessGroup pGroup);
    }

    /// <summary>
    /// A group collection that adds Add and Remove at DispIds 2 and 3 to the common enumerator,
    /// indexer and Count shape.
    /// </summary>
    [Guid("A37E7525-BEB0-407B-9CEF-D0B1D18CE559")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAdvAccessGroups : IEnumerable
    {
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object index] {[MethodImpl(MethodImplOptions.InternalCall),DispId(0)][return: MarshalAs(UnmanagedType.Struct)]
get; }

        [DispId(1)]
        int Count {[MethodImpl(MethodImplOptions.InternalCall),DispId(1)]
get; }

        /// <summary>
        /// Add and Remove take the group as an interface pointer rather than an id.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvAccessGroup pAccessGroup);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvAccessGroup pAccessGroup);
    }

    /// <summary>
    /// Redeclares the base enumerator, indexer, Count, Add and Remove with new, in the base order,
    /// keeping the custom marshaler on GetEnumerator so foreach still works through this type.
    /// </summary>
    [Guid("0580742F-4DA9-4ABD-B6CD-26ECEE5EBECC")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAdvAccessGroups2 : IAdvAccessGroups
    {
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        new object this[[In, MarshalAs(UnmanagedType.Struct)] object index] {[MethodImpl(MethodImplOptions.InternalCall),DispId(0)][return: MarshalAs(UnmanagedType.Struct)]
get; }

        [DispId(1)]
        new int Count {[MethodImpl(MethodImplOptions.InternalCall),DispId(1)]
get; }

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Add([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvAccessGroup pAccessGroup);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Remove([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvAccessGroup pAccessGroup);
    }

    /// <summary>
    /// Both an object and a collection: Id, Name and TimeSchedule describe the level, while the
    /// enumerator, indexer and Count walk its items.
    /// </summary>
    [Guid("33432EC8-54EA-4FC0-9832-A98DA55CD0E7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAdvAccessLevel : IEnumerable
    {
        /// <summary>
        /// Id and Name come before the enumerator here, so unlike the other collections
        /// GetEnumerator is not the first vtable slot; the declaration order must stay as written.
        /// </summary>
        [DispId(1)]
        int Id {[MethodImpl(MethodImplOptions.InternalCall),DispId(1)]
get; }

        [DispId(2)]
        string Name {[MethodImpl(MethodImplOptions.InternalCall),DispId(2)][return: MarshalAs(UnmanagedType.BStr)]
get; [MethodImpl(MethodImplOptions.InternalCall),DispId(2)][param: In][param: MarshalAs(UnmanagedType.BStr)]
set; }
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object index] {[MethodImpl(MethodImplOptions.InternalCall),DispId(0)][return: MarshalAs(UnmanagedType.Struct)]
get; }

        [DispId(3)]
        int Count {[MethodImpl(MethodImplOptions.InternalCall),DispId(3)]
get; }

        /// <summary>
        /// TimeSchedule is read and written as an interface pointer of the same IAdvTimeSchedule
        /// type the manager returns.
        /// </summary>
        [DispId(4)]
        IAdvTimeSchedule TimeSchedule {[MethodImpl(MethodImplOptions.InternalCall),DispId(4)][return: MarshalAs(UnmanagedType.Interface)]
get; [MethodImpl(MethodImplOptions.InternalCall),DispId(4)][param: In][param: MarshalAs(UnmanagedType.Interface)]
set; }
        
        /// <summary>
        /// AddAccessLevelItem and RemoveAccessLevelItem take AdvAccessLevelItem by value at DispIds
        /// 5 and 6.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void AddAccessLevelItem([In] ADVANTAGELib.AdvAccessLevelItem val);
        
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAccessLevelItem([In] ADVANTAGELib.AdvAccessLevelItem val);
        
        /// <summary>
        /// Save takes no arguments and sits at DispId 7, between the item removal and
        /// GetAccessLevelItem.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        
        /// <summary>
        /// Takes a plain int index, whereas the default indexer takes a VARIANT and returns an
        /// object.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        ADVANTAGELib.AdvAccessLevelItem GetAccessLevelItem([In] int index);
        
        /// <summary>
        /// RemoveAllAccessLevelItems sits last in the vtable at DispId 9.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllAccessLevelItems();
    }
}
