/*
 * COM interface for looking up workgroups by filter or id, creating and deleting them, and
 * registering callbacks for workgroup events and workgroup access policy events. Both subscribe
 * methods return a cookie through pnCookie, the number Unsubscribe takes. GetWorkgroups returns an
 * IAdvWorkgroups collection, whose items and count are read through that interface.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6BC519D7-4BB4-4CC8-9E95-7907C3EC34AF")]
    [ComImport]
    public interface IAdvWorkgroupManager
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvWorkgroups GetWorkgroups([In, MarshalAs(UnmanagedType.Interface)] IAdvFilter pFilter);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvWorkgroup GetWorkgroupById([In] int wkgId);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvWorkgroup CreateNewWorkgroup();
        [DispId(4)]
        void DeleteWorkgroup([In, MarshalAs(UnmanagedType.Interface)] IAdvWorkgroup pWorkgroup);
        [DispId(5)]
        void SubscribeToWorkgroupEvents([In, MarshalAs(UnmanagedType.Interface)] IAdvObjectEventsCallback eventsCallback, out uint pnCookie);
        [DispId(6)]
        void SubscribeToWorkgroupAccessPolicyEvents([In, MarshalAs(UnmanagedType.Interface)] IAdvAccessPolicyEventsCallback eventsCallback, out uint pnCookie);
        [DispId(7)]
        void Unsubscribe([In] uint nCookie);
    }
}
