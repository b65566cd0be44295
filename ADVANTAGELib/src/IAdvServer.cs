namespace ADVANTAGELib
{
    /// <summary>
    /// The managers of the server a session is logged on to. No GUID is known for it.
    /// </summary>
    public interface IAdvServer
    {
        IAdvEmployeeManager EmployeeManager { get; }
        IAdvWorkgroupManager WorkgroupManager { get; }
        IAdvAccessControlManager AccessControlManager { get; }
        IAdvAccessGroupManager AccessGroupManager { get; }
        IAdvAccessLevelManager AccessLevelManager { get; }
        IAdvAccessComponentReader AccessComponentReader { get; }
        IAdvVenueManager VenueManager { get; }
        IAdvVenueBookingManager VenueBookingManager { get; }
        IAdvCommon Common { get; }
    }
}
