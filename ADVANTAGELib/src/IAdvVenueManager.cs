/*
 * COM interface for finding venues by filter or id, creating and deleting them, and registering
 * event callbacks. Because it is ComImport and bound by its Guid, member order must follow the COM
 * vtable and each DispId must match its dispatch id. Each subscribe method hands back a cookie
 * through pnCookie, and that value is what Unsubscribe takes.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("EF4C6203-407E-4061-9BA6-A644D88D0147")]
    [ComImport]
    public interface IAdvVenueManager
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvVenueCollection GetVenues([In, MarshalAs(UnmanagedType.Interface)] IAdvFilter filter);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvVenue GetVenueById([In] int venueId);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvVenue CreateNewVenue();
        [DispId(4)]
        void DeleteVenue([In, MarshalAs(UnmanagedType.Interface)] IAdvVenue Venue);
        [DispId(5)]
        void SubscribeToVenueEvents([In, MarshalAs(UnmanagedType.Interface)] IAdvObjectEventsCallback eventsCallback, out uint pnCookie);
        [DispId(6)]
        void SubscribeToVenueAccessPolicyEvents([In, MarshalAs(UnmanagedType.Interface)] IAdvAccessPolicyEventsCallback eventsCallback, out uint pnCookie);
        [DispId(7)]
        void Unsubscribe([In] uint nCookie);
    }
}
