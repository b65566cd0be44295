/*
 * Wraps calls to an ADVANTAGE server session for employees, workgroups, access groups, access
 * levels, time schedules, access components, venues, venue bookings and filters, and adds a
 * registry lookup of the default server name. A caller first stores a session in the static
 * Session property. Each get, create, add and delete method then reads that field, and while it is
 * unset returns null or false without calling anything. Server calls in these methods run inside
 * try blocks; any exception goes to HandleExceptionError, which prints its message, so the caller
 * sees only null or false. The save methods act on the object they are given and never read the
 * session field.
 */
using System;
using System.Collections.Generic;
using ADVANTAGELib;
using Microsoft.Win32;

namespace jalvavex.HR
{
    /// <summary>
    /// Every member is static, so the whole program shares one session through this class and
    /// callers never create an instance.
    /// </summary>
    class Utils
    {
        /// <summary>
        /// Starts null. Every entity method except the save methods tests this field before
        /// touching Server, so until Session is assigned they return null or false.
        /// </summary>
        private static IAdvSession _session = null;

        /// <summary>
        /// A plain read and write of the shared field with no validation. Assigning null sends the
        /// checked methods back to returning null or false, and assigning a new session makes every
        /// later call use it.
        /// </summary>
        public static IAdvSession Session
        {

            get { return _session; }
            set { _session = value; }
        }

        /// <summary>
        /// The server name is read from the local machine's registry. When the key or its
        /// DefaultServer value is absent, the local host name is used as the server.
        /// </summary>
        public static String GetDefaultServerName()
        {
            // The chkN lines are console trace points. The last one printed shows which branch
            // ran: chk3 and chk4 when the key was found, chk5 when it was missing.
            System.Console.WriteLine("GetDefaultServerName chk1");
            // OpenSubKey opens the key read-only and returns null instead of throwing when the
            // path does not exist; the null test below relies on that.
            RegistryKey key = Registry.LocalMachine.OpenSubKey
                                        (@"SOFTWARE\Landis & Staefa\ADVANTAGE\Version4\Client");

            System.Console.WriteLine("GetDefaultServerName chk2");

            if (key != null)
            {
                System.Console.WriteLine("GetDefaultServerName chk3");

                // A value that is not a string makes the cast throw, and nothing here catches that.
                String serverName = (String)key.GetValue("DefaultServer");
                // Closing releases the registry handle; the value is already held in serverName,
                // so the key is not needed after this point.
                key.Close();

                System.Console.WriteLine("GetDefaultServerName chk4");

                // The ?? operator only replaces null, so a DefaultServer value that is present but
                // empty is returned as it is rather than replaced by the host name.
                return serverName ?? System.Net.Dns.GetHostName();
            }
            else
            {
                System.Console.WriteLine("GetDefaultServerName chk5");
                return System.Net.Dns.GetHostName();
            }
        }

        #region Employee

        /// <summary>
        /// Returns whatever the EmployeeManager yields for the given filter; a filter can be built
        /// with createFilter below, which needs the same session. No session, a thrown exception
        /// and a null from the manager all look the same to the caller.
        /// </summary>
        public static IAdvEmployees getEmployeesWithFilter(IAdvFilter filter)
        {
            IAdvEmployees _advEmployees = null;
            if (_session != null)
            {
                try
                {
                    // Server and EmployeeManager are read through _session on every call rather
                    // than cached, so a session swapped in between calls is picked up at once.
                    _advEmployees = _session.Server.EmployeeManager.GetEmployeesWithFilter(filter);
                }
                catch (Exception exc)
                {
                    // For example, with a session set and GetEmployeesWithFilter throwing, the
                    // message is printed, _advEmployees stays null, and null is returned.
                    HandleExceptionError(exc);
                }
            }
            // Reached on all three paths: no session, the call threw, or the call returned. Only
            // the last can give a non-null result.
            return _advEmployees;
        }

        /// <summary>
        /// Trace: getEmployeeById(42) with Session unset skips the try block and returns null. With
        /// Session set it returns whatever GetEmployeeById(42) gives, or null if that call throws.
        /// Id is not range-checked here.
        /// </summary>
        public static IAdvEmployee getEmployeeById(int Id)
        {
            IAdvEmployee _advEmployee = null;
            if (_session != null)
            {
                try
                {
                    _advEmployee = _session.Server.EmployeeManager.GetEmployeeById(Id);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _advEmployee;
        }

        /// <summary>
        /// Only obtains a new employee object from the manager; nothing here adds it to the
        /// collection or saves it. addEmployee and employeeSaveChanges are the methods in this
        /// class that pass it on.
        /// </summary>
        public static IAdvEmployee createNewEmployee()
        {
            IAdvEmployee _newEmployee = null;
            if (_session != null)
            {
                try
                {
                    _newEmployee = _session.Server.EmployeeManager.CreateNewEmployee();
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _newEmployee;
        }

        /// <summary>
        /// Fetches the employee collection with GetEmployees() on every call and adds to it. True
        /// means only that Add returned without throwing.
        /// </summary>
        public static bool addEmployee(IAdvEmployee employee)
        {
            bool isAdded = false;
            if (_session != null)
            {
                try
                {
                    _session.Server.EmployeeManager.GetEmployees().Add(employee);
                    isAdded = true;
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            // False when Session is unset or when GetEmployees or Add threw.
            return isAdded;
        }

        /// <summary>
        /// Does not read _session; it calls SaveChanges on the given employee directly. A null
        /// employee throws NullReferenceException inside the try, so the result is false and the
        /// message is printed.
        /// </summary>
        public static bool employeeSaveChanges(IAdvEmployee employee)
        {
            bool isChanged = false;
            try
            {
                employee.SaveChanges();
                isChanged = true;
            }
            catch (Exception exc)
            {
                HandleExceptionError(exc);
            }
            return isChanged;
        }

        /// <summary>
        /// Removal goes through the collection from GetEmployees(), as addEmployee does. Any value
        /// Remove returns is ignored, so true means the call did not throw, not that the employee
        /// was found.
        /// </summary>
        public static bool deleteEmployee(IAdvEmployee employee)
        {
            bool isDeleted = false;
            if (_session != null)
            {
                try
                {
                    _session.Server.EmployeeManager.GetEmployees().Remove(employee);
                    isDeleted = true;
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return isDeleted;
        }

        #endregion Employee

        #region Workgroup

        /// <summary>
        /// GetWorkgroups is called with null as its one argument, and whatever collection the
        /// manager returns is passed back unchanged.
        /// </summary>
        public static IAdvWorkgroups getWorkGroups()
        {
            IAdvWorkgroups _workGroups = null;
            if (_session != null)
            {
                try
                {
                    _workGroups = _session.Server.WorkgroupManager.GetWorkgroups(null);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }

            return _workGroups;
        }

        /// <summary>
        /// Id goes straight to the manager. How an unknown id is reported is up to
        /// GetWorkgroupById; a throw becomes null here.
        /// </summary>
        public static IAdvWorkgroup getWorkGroupById(int Id)
        {
            IAdvWorkgroup _workgroup = null;
            if (_session != null)
            {
                try
                {
                    _workgroup = _session.Server.WorkgroupManager.GetWorkgroupById(Id);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _workgroup;
        }

        public static IAdvWorkgroup createNewWorkgroup()
        {
            IAdvWorkgroup _workgroup = null;
            if (_session != null)
            {
                try
                {
                    _workgroup = _session.Server.WorkgroupManager.CreateNewWorkgroup();
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _workgroup;
        }

        /// <summary>
        /// Workgroups are saved through Save(), not SaveChanges() as employees are. Like the other
        /// save methods it does not need Session, and a null workGroup gives false.
        /// </summary>
        public static bool workGroupSaveChanges(IAdvWorkgroup workGroup)
        {
            bool isChanged = false;
            try
            {
                workGroup.Save();
                isChanged = true;
            }
            catch (Exception exc)
            {
                HandleExceptionError(exc);
            }
            return isChanged;
        }

        /// <summary>
        /// Deletion is a single manager call taking the workgroup object; true as soon as
        /// DeleteWorkgroup returns without throwing.
        /// </summary>
        public static bool deleteWorkgroup(IAdvWorkgroup workGroup)
        {
            bool isDeleted = false;
            if (_session != null)
            {
                try
                {
                    _session.Server.WorkgroupManager.DeleteWorkgroup(workGroup);
                    isDeleted = true;
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return isDeleted;
        }
        #endregion Workgroup

        #region AccessGroup

        /// <summary>
        /// The collection comes from AccessControlManager, while the by-id, create and delete
        /// methods below go through AccessGroupManager.
        /// </summary>
        public static IAdvAccessGroups getAccessGroups()
        {
            IAdvAccessGroups _accessGroups = null;
            if (_session != null)
            {
                try
                {
                    _accessGroups = _session.Server.AccessControlManager.GetAccessGroups();
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _accessGroups;
        }

        public static IAdvAccessGroup getAccessGroupById(int Id)
        {
            IAdvAccessGroup _accessGroup = null;
            if (_session != null)
            {
                try
                {
                    _accessGroup = _session.Server.AccessGroupManager.GetAccessGroupById(Id);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _accessGroup;
        }

        public static IAdvAccessGroup createNewAccessGroup()
        {
            IAdvAccessGroup _accessGroup = null;
            if (_session != null)
            {
                try
                {
                    _accessGroup = _session.Server.AccessGroupManager.CreateNewAccessGroup();
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _accessGroup;
        }

        /// <summary>
        /// This returns false if SaveChanges throws, including for a null accessGroup.
        /// </summary>
        public static bool accessGroupSaveChanges(IAdvAccessGroup accessGroup)
        {
            bool isChanged = false;
            try
            {
                accessGroup.SaveChanges();
                isChanged = true;
            }
            catch (Exception exc)
            {
                HandleExceptionError(exc);
            }
            return isChanged;
        }

        public static bool deleteAccessGroup(IAdvAccessGroup accessGroup)
        {
            bool isDeleted = false;
            if (_session != null)
            {
                try
                {
                    _session.Server.AccessGroupManager.DeleteAccessGroup(accessGroup);
                    isDeleted = true;
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return isDeleted;
        }
        #endregion AccessGroup

        #region AccessLevel

        /// <summary>
        /// Same call shape as getWorkGroups, with null as the argument, on the AccessLevelManager.
        /// </summary>
        public static IAdvAccessLevels getAccessLevels()
        {
            IAdvAccessLevels _accessLevels = null;
            if (_session != null)
            {
                try
                {
                    _accessLevels = _session.Server.AccessLevelManager.GetAccessLevels(null);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _accessLevels;
        }

        public static IAdvAccessLevel getAccessLevelById(int Id)
        {
            IAdvAccessLevel _accessLevel = null;
            if (_session != null)
            {
                try
                {
                    _accessLevel = _session.Server.AccessLevelManager.GetAccessLevelById(Id);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _accessLevel;

        }

        public static IAdvAccessLevel createNewAccessLevel()
        {
            IAdvAccessLevel _accessLevel = null;
            if (_session != null)
            {
                try
                {
                    _accessLevel = _session.Server.AccessLevelManager.CreateNewAccessLevel();
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _accessLevel;
        }

        /// <summary>
        /// Access levels are saved through Save(). The result is false for a null accessLevel or
        /// for any exception from the save.
        /// </summary>
        public static bool accessLevelSaveChanges(IAdvAccessLevel accessLevel)
        {
            bool isChanged = false;
            try
            {
                accessLevel.Save();
                isChanged = true;
            }
            catch (Exception exc)
            {
                HandleExceptionError(exc);
            }
            return isChanged;
        }

        public static bool deleteAccessLevel(IAdvAccessLevel accessLevel)
        {
            bool isDeleted = false;
            if (_session != null)
            {
                try
                {
                    _session.Server.AccessLevelManager.DeleteAccessLevel(accessLevel);
                    isDeleted = true;
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return isDeleted;
        }

        #endregion AccessLevel

        #region TimeSchedule

        /// <summary>
        /// Time schedules are only read here, as a collection or by id, and both reads go through
        /// AccessControlManager. This class has no create, save or delete for them.
        /// </summary>
        public static IAdvTimeScheduleCollection getTimeSchedules()
        {
            IAdvTimeScheduleCollection _timeSchedules = null;
            if (_session != null)
            {
                try
                {
                    _timeSchedules = _session.Server.AccessControlManager.GetTimeSchedules();
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _timeSchedules;
        }

        public static IAdvTimeSchedule getTimeScheduleById(int Id)
        {
            IAdvTimeSchedule _timeSchedule = null;
            if (_session != null)
            {
                try
                {
                    _timeSchedule = _session.Server.AccessControlManager.GetTimeScheduleById(Id);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _timeSchedule;
        }

        #endregion TimeSchedule

        #region AccessComponent

        /// <summary>
        /// Both filter and type go unchanged to AccessComponentReader.GetComponents; the filter can
        /// come from createFilter. An exception from the reader gives null.
        /// </summary>
        public static IAdvAccessComponentCollection getComponents(IAdvFilter filter, AdvAccessComponentType type)
        {
            IAdvAccessComponentCollection _components = null;
            if (_session != null)
            {
                try
                {
                    _components = _session.Server.AccessComponentReader.GetComponents(filter, type);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _components;
        }

        #endregion AccessComponent

        #region Venue

        public static IAdvVenueCollection getVenues()
        {
            IAdvVenueCollection _venues = null;
            if (_session != null)
            {
                try
                {
                    _venues = _session.Server.VenueManager.GetVenues(null);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }

            return _venues;
        }

        public static IAdvVenue getVenueById(int Id)
        {
            IAdvVenue _venue = null;
            if (_session != null)
            {
                try
                {
                    _venue = _session.Server.VenueManager.GetVenueById(Id);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _venue;
        }

        public static IAdvVenue createNewVenue()
        {
            IAdvVenue _venue = null;
            if (_session != null)
            {
                try
                {
                    _venue = _session.Server.VenueManager.CreateNewVenue();
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _venue;
        }

        /// <summary>
        /// Venues are saved through Save(). Session is not consulted, and a null venue or a failed
        /// save gives false.
        /// </summary>
        public static bool venueSaveChanges(IAdvVenue venue)
        {
            bool isChanged = false;
            try
            {
                venue.Save();
                isChanged = true;
            }
            catch (Exception exc)
            {
                HandleExceptionError(exc);
            }
            return isChanged;
        }

        public static bool deleteVenue(IAdvVenue venue)
        {
            bool isDeleted = false;
            if (_session != null)
            {
                try
                {
                    _session.Server.VenueManager.DeleteVenue(venue);
                    isDeleted = true;
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return isDeleted;
        }
        #endregion Venue

        #region Booking

        /// <summary>
        /// GetVenueBookings is called with null as its argument, the same shape as the venue and
        /// workgroup list calls.
        /// </summary>
        public static IAdvVenueBookingCollection getBookings()
        {
            IAdvVenueBookingCollection _bookings = null;
            if (_session != null)
            {
                try
                {
                    _bookings = _session.Server.VenueBookingManager.GetVenueBookings(null);
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _bookings;
        }

        public static IAdvVenueBooking createNewVenueBooking()
        {
            IAdvVenueBooking _booking = null;
            if (_session != null)
            {
                try
                {
                    _booking = _session.Server.VenueBookingManager.CreateNewVenueBooking();
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _booking;
        }

        /// <summary>
        /// A booking's Save takes two string arguments, both passed as empty strings here, and
        /// deleteVenueBooking passes its two string arguments the same way.
        /// </summary>
        public static bool venueBookingSaveChanges(IAdvVenueBooking booking)
        {
            bool isChanged = false;
            try
            {
                booking.Save("", "");
                isChanged = true;
            }
            catch (Exception exc)
            {
                HandleExceptionError(exc);
            }
            return isChanged;
        }

        /// <summary>
        /// True once DeleteVenueBooking returns without throwing. With Session unset the booking is
        /// left untouched and the result is false.
        /// </summary>
        public static bool deleteVenueBooking(IAdvVenueBooking booking)
        {
            bool isDeleted = false;
            if (_session != null)
            {
                try
                {
                    _session.Server.VenueBookingManager.DeleteVenueBooking(booking, "", "");
                    isDeleted = true;
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return isDeleted;
        }

        #endregion Booking

        #region Common

        /// <summary>
        /// The filter object comes from Server.Common, so a filter for getEmployeesWithFilter or
        /// getComponents can only be built once Session is set. Before that, this returns null.
        /// </summary>
        public static IAdvFilter createFilter()
        {
            IAdvFilter _filter = null;
            if (_session != null)
            {
                try
                {
                    _filter = _session.Server.Common.CreateFilter();
                }
                catch (Exception exc)
                {
                    HandleExceptionError(exc);
                }
            }
            return _filter;
        }
        #endregion Common 

        /// <summary>
        /// Every catch block in the class calls this with the exception it caught, so exc is never
        /// null here. Only the message is printed, without the type or stack trace, and nothing is
        /// rethrown.
        /// </summary>
        public static void HandleExceptionError(Exception exc)
        {
            // Every exception has its message written to the console; the caller sees only the
            // null or false result.
            Console.WriteLine(exc.Message);
        }
    }
}
