/*
 * Declares managed views of COM interfaces for workgroups, venues and venue bookings, so .NET code
 * can call a COM server through runtime-callable wrappers. Each interface is identified by its
 * GUID. Each member carries a DispId and marshaling attributes that fix how arguments cross the
 * COM boundary: strings travel as BSTR and objects as interface pointers, passed only into the
 * callee. The three manager interfaces share one shape: they query a collection with a filter
 * object, create a new item, and delete an item by handing the object back. The workgroup and
 * venue managers can also fetch one item by integer id. IAdvWorkgroup itself exposes a Name
 * property and a Save method.
 */
namespace ADVCOMAPILib
{
    /// <summary>
    /// Because of ComImport and the Guid, casting a COM object to this interface issues a
    /// QueryInterface for this IID. TypeIdentifier lets the runtime treat this declaration as the
    /// same type as any other declaration with that GUID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("E111BA10-D6A4-11D2-BB4D-00104B6564E2")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IAdvWorkgroup
    {
        /// <summary>
        /// The getter and setter share DispId 2, as the get and put halves of one COM property do.
        /// </summary>
        string Name
        {
            [global::System.Runtime.InteropServices.DispId(2)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispId(2)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Save takes no arguments and returns nothing, so a failing HRESULT from the server
        /// arrives only as a COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(25)]
        void Save();
    }
    
    /// <summary>
    /// For ComImport interfaces, member order sets the native call slots, so reordering these
    /// members changes which server method a call reaches.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("6BC519D7-4BB4-4CC8-9E95-7907C3EC34AF")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IAdvWorkgroupManager
    {
        /// <summary>
        /// The filter goes in as an interface pointer and is not marshaled back. The workgroups
        /// come back as a collection object, not as an array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ADVCOMAPILib.IAdvWorkgroups GetWorkgroups([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] ADVCOMAPILib.IAdvFilter pFilter);
        
        /// <summary>
        /// The id is a plain 32-bit integer passed by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ADVCOMAPILib.IAdvWorkgroup GetWorkgroupById([global::System.Runtime.InteropServices.In()] int wkgId);
        
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ADVCOMAPILib.IAdvWorkgroup CreateNewWorkgroup();
        
        /// <summary>
        /// Delete takes the workgroup object itself, not an id. A caller must first obtain one
        /// through GetWorkgroupById, GetWorkgroups or CreateNewWorkgroup.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        void DeleteWorkgroup([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] ADVCOMAPILib.IAdvWorkgroup pWorkgroup);
    }
    
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("B4C15135-A15A-46E2-8BA0-084C1B0CEB04")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IAdvVenueBookingManager
    {
        /// <summary>
        /// This manager has no lookup by id, so single bookings are reached only through the
        /// filtered collection or by creating one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ADVCOMAPILib.IAdvVenueBookingCollection GetVenueBookings([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] ADVCOMAPILib.IAdvFilter filter);
        
        /// <summary>
        /// The DispIds jump from 1 to 3 and must match the server's dispatch ids, so they cannot be
        /// renumbered to fill the gap.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ADVCOMAPILib.IAdvVenueBooking CreateNewVenueBooking();
        
        /// <summary>
        /// Unlike the other delete methods, this one also takes an owner user name and password,
        /// both sent as BSTR strings.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        void DeleteVenueBooking([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] ADVCOMAPILib.IAdvVenueBooking venueBooking, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string ownerUserName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string ownerPassword);
    }
    
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("EF4C6203-407E-4061-9BA6-A644D88D0147")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IAdvVenueManager
    {
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ADVCOMAPILib.IAdvVenueCollection GetVenues([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] ADVCOMAPILib.IAdvFilter filter);
        
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ADVCOMAPILib.IAdvVenue GetVenueById([global::System.Runtime.InteropServices.In()] int venueId);
        
        /// <summary>
        /// CreateNewVenue takes no arguments and returns the new venue as an interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ADVCOMAPILib.IAdvVenue CreateNewVenue();
        
        [global::System.Runtime.InteropServices.DispId(4)]
        void DeleteVenue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] ADVCOMAPILib.IAdvVenue Venue);
    }
}
