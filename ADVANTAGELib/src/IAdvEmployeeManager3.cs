/*
 * Declares the third version of the employee manager COM interface, derived from
 * IAdvEmployeeManager2 and with its own interface ID. A cast of a wrapped object to it asks the
 * unmanaged object for that ID. Like the second version, it restates every inherited member with
 * new, in the same order and with the same DispIds, and declares nothing beyond them.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each ComImport level needs the full member list restated, because the runtime lays out the
    /// vtable only from members declared in this body. The order here must match the base
    /// interfaces exactly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ae049e9d-777a-40fa-8da6-f60a3e8998c5"), ComImport]
    public interface IAdvEmployeeManager3 : IAdvEmployeeManager2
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
        [DispId(10)]
        new IAdvCredentialFactory CredentialFactory { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)]
        new IAdvCredentialProfileFactory CredentialProfileFactory { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12)]
        new IAdvCredentialProfile FetchCredentialProfileDetails([In, MarshalAs(UnmanagedType.BStr)] string pCredentialProfile);
        /// <summary>
        /// Here the DispId attribute comes before the return attribute, unlike its neighbours;
        /// attribute order has no effect on marshalling or dispatch.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAdvCredentialProfileCollection FetchUsedCredentialProfiles();
        [DispId(14)]
        new void SubscribeToEmployeeEvents([MarshalAs(UnmanagedType.Interface), In] IAdvObjectEventsCallback eventsCallback, out uint pnCookie);
        [DispId(15)]
        new void SubscribeToEmployeeAccessPolicyEvents([MarshalAs(UnmanagedType.Interface), In] IAdvAccessPolicyEventsCallback eventsCallback, out uint pnCookie);
        [DispId(0x10)]
        new void SubscribeToEmployeeWorkgroupsEvents([MarshalAs(UnmanagedType.Interface), In] IAdvEmployeeWorkgroupsEventsCallback eventsCallback, out uint pnCookie);
        [DispId(0x11)]
        new void SubscribeToEmployeeCredentialEvents([MarshalAs(UnmanagedType.Interface), In] IAdvEmployeeCredentialEventsCallback eventsCallback, out uint pnCookie);
        /// <summary>
        /// Subscriptions made through this interface return their cookies through the same out
        /// parameters. Pass each cookie here once its events are no longer wanted.
        /// </summary>
        [DispId(0x12)]
        new void Unsubscribe([In] uint nCookie);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x13)]
        new IAdvEmployeeFields GetEmployeeCustomFields();
    }
}
