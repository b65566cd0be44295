/*
 * Declares a later version of the employee manager COM interface with its own interface ID.
 * Casting a wrapped object to it succeeds only if the unmanaged object answers QueryInterface for
 * that ID. It derives from IAdvEmployeeManager, yet it redeclares every base member with new,
 * using the same signatures and DispIds in the same order, and adds none of its own.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime builds the vtable of a ComImport interface only from members declared in its own
    /// body, not from its base interfaces. The redeclarations here fill the slots the unmanaged
    /// layout expects, so removing or reordering them would send calls through this interface to
    /// the wrong slot.
    /// </summary>
    [Guid("51c59be0-0f1e-11d3-bb61-00104b6564e2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IAdvEmployeeManager2 : IAdvEmployeeManager
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        new IAdvEmployees GetEmployees();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        new IAdvEmployees GetEmployeesWithFilter([MarshalAs(UnmanagedType.Interface), In] IAdvFilter filter);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        new IAdvEmployee GetEmployeeById([In] int empId);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4)]
        new IAdvEmployee CreateNewEmployee();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        new IAdvWorkgroups GetWorkgroups();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6)]
        new IAdvCardLayouts GetCardLayouts();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        new IAdvCredentialProfileCollection FetchCredentialProfiles();
        [DispId(8)]
        new void SaveCredentialProfiles([MarshalAs(UnmanagedType.Interface), In] IAdvCredentialProfileCollection ppCredentialProfiles);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9)]
        new IAdvCardTechnologyCollection FetchCardTechnologies();
        /// <summary>
        /// A property takes a vtable slot in declaration order like a method, here one slot for the
        /// getter. This read-only property must therefore stay between FetchCardTechnologies and
        /// FetchCredentialProfileDetails.
        /// </summary>
        [DispId(10)]
        new IAdvCredentialFactory CredentialFactory { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)]
        new IAdvCredentialProfileFactory CredentialProfileFactory { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12)]
        new IAdvCredentialProfile FetchCredentialProfileDetails([In, MarshalAs(UnmanagedType.BStr)] string pCredentialProfile);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        new IAdvCredentialProfileCollection FetchUsedCredentialProfiles();
        [DispId(14)]
        new void SubscribeToEmployeeEvents([MarshalAs(UnmanagedType.Interface), In] IAdvObjectEventsCallback eventsCallback, out uint pnCookie);
        [DispId(15)]
        new void SubscribeToEmployeeAccessPolicyEvents([MarshalAs(UnmanagedType.Interface), In] IAdvAccessPolicyEventsCallback eventsCallback, out uint pnCookie);
        [DispId(0x10)]
        new void SubscribeToEmployeeWorkgroupsEvents([MarshalAs(UnmanagedType.Interface), In] IAdvEmployeeWorkgroupsEventsCallback eventsCallback, out uint pnCookie);
        [DispId(0x11)]
        new void SubscribeToEmployeeCredentialEvents([MarshalAs(UnmanagedType.Interface), In] IAdvEmployeeCredentialEventsCallback eventsCallback, out uint pnCookie);
        [DispId(0x12)]
        new void Unsubscribe([In] uint nCookie);
        /// <summary>
        /// As the last member, this takes the final slot of the interface, and DispId 0x13 keeps
        /// late-bound callers mapped to the same method as in the base.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x13)]
        new IAdvEmployeeFields GetEmployeeCustomFields();
    }
}
