/*
 * Declares a COM interface that the runtime binds to an existing unmanaged employee manager
 * object. It covers employee lookup and creation, workgroups, card layouts, credential profiles,
 * card technologies and custom fields. Every call goes through a runtime callable wrapper. Each of
 * the four Subscribe methods hands back a cookie, and Unsubscribe takes that cookie to end the
 * subscription.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means no managed implementation exists here. The Guid is the interface ID used in
    /// QueryInterface when a COM object is cast to this type. The dual flags let callers reach the
    /// methods either through the vtable or late-bound through IDispatch by DispId, so member order
    /// and DispIds must match the unmanaged type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("cc8a8ac0-d6a3-11d2-bb4d-00104b6564e2")]
    [ComImport]
    public interface IAdvEmployeeManager
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        IAdvEmployees GetEmployees();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        IAdvEmployees GetEmployeesWithFilter([MarshalAs(UnmanagedType.Interface), In] IAdvFilter filter);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        IAdvEmployee GetEmployeeById([In] int empId);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4)]
        IAdvEmployee CreateNewEmployee();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        IAdvWorkgroups GetWorkgroups();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6)]
        IAdvCardLayouts GetCardLayouts();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        IAdvCredentialProfileCollection FetchCredentialProfiles();
        [DispId(8)]
        void SaveCredentialProfiles([MarshalAs(UnmanagedType.Interface), In] IAdvCredentialProfileCollection ppCredentialProfiles);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9)]
        IAdvCardTechnologyCollection FetchCardTechnologies();
        [DispId(10)]
        IAdvCredentialFactory CredentialFactory { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)]
        IAdvCredentialProfileFactory CredentialProfileFactory { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvCredentialProfile FetchCredentialProfileDetails([In, MarshalAs(UnmanagedType.BStr)] string pCredentialProfile);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        IAdvCredentialProfileCollection FetchUsedCredentialProfiles();
        [DispId(14)]
        void SubscribeToEmployeeEvents([MarshalAs(UnmanagedType.Interface), In] IAdvObjectEventsCallback eventsCallback, out uint pnCookie);
        [DispId(15)]
        void SubscribeToEmployeeAccessPolicyEvents([MarshalAs(UnmanagedType.Interface), In] IAdvAccessPolicyEventsCallback eventsCallback, out uint pnCookie);
        [DispId(0x10)]
        void SubscribeToEmployeeWorkgroupsEvents([MarshalAs(UnmanagedType.Interface), In] IAdvEmployeeWorkgroupsEventsCallback eventsCallback, out uint pnCookie);
        [DispId(0x11)]
        void SubscribeToEmployeeCredentialEvents([MarshalAs(UnmanagedType.Interface), In] IAdvEmployeeCredentialEventsCallback eventsCallback, out uint pnCookie);
        /// <summary>
        /// Takes a cookie that one of the Subscribe methods wrote to its pnCookie out parameter.
        /// </summary>
        [DispId(0x12)]
        void Unsubscribe([In] uint nCookie);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x13)]
        IAdvEmployeeFields GetEmployeeCustomFields();
    }
}
