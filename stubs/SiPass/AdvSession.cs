// Stand-in for ADVANTAGE's session with a SiPass server and the employee data it reaches, served by
// the in-process SiPass server stand-in. Members that no job calls throw NotSupportedException.
using System;
using System.Collections;
using System.Xml.Linq;
using COMClientAPILib;

namespace ADVANTAGELib
{
    public class AdvSession : IAdvSession
    {
        SiPassServer server;
        Person loggedOn;
        string user;

        public string ServerName { get; set; }

        public void Connect()
        {
            server = SiPassServer.Instance;
        }

        /// <summary>
        /// The operator must exist; the password is checked only when flags hold
        /// AdvCheckPassword. Connected clients are told of the logon.
        /// </summary>
        public void Logon(string user, string password, AdvLogonFlags flags, int reserved)
        {
            loggedOn = server.Logon(user, password, (flags & AdvLogonFlags.AdvCheckPassword) != 0);
            this.user = user;
            server.RaiseSessionEvent(loggedOn, user, "logon");
        }

        public void Logoff()
        {
            server.RaiseSessionEvent(loggedOn, user, "logoff");
            loggedOn = null;
        }

        public void Disconnect()
        {
            server = null;
        }

        public IAdvServer Server
        {
            get { return new AdvServer(server); }
        }
    }

    internal class AdvServer : IAdvServer
    {
        readonly SiPassServer server;

        internal AdvServer(SiPassServer server)
        {
            this.server = server;
        }

        public IAdvEmployeeManager EmployeeManager { get { return new AdvEmployeeManager(server); } }
        public IAdvWorkgroupManager WorkgroupManager { get { throw new NotSupportedException(); } }
        public IAdvAccessControlManager AccessControlManager { get { throw new NotSupportedException(); } }
        public IAdvAccessGroupManager AccessGroupManager { get { throw new NotSupportedException(); } }
        public IAdvAccessLevelManager AccessLevelManager { get { throw new NotSupportedException(); } }
        public IAdvAccessComponentReader AccessComponentReader { get { throw new NotSupportedException(); } }
        public IAdvVenueManager VenueManager { get { throw new NotSupportedException(); } }
        public IAdvVenueBookingManager VenueBookingManager { get { throw new NotSupportedException(); } }
        public IAdvCommon Common { get { throw new NotSupportedException(); } }
    }

    internal class AdvEmployeeManager : IAdvEmployeeManager
    {
        readonly SiPassServer server;

        internal AdvEmployeeManager(SiPassServer server)
        {
            this.server = server;
        }

        public IAdvEmployees GetEmployees()
        {
            return new AdvEmployees(server);
        }

        public IAdvEmployees GetEmployeesWithFilter(IAdvFilter filter) { throw new NotSupportedException(); }
        public IAdvEmployee GetEmployeeById(int empId) { throw new NotSupportedException(); }
        public IAdvEmployee CreateNewEmployee() { throw new NotSupportedException(); }
        public IAdvWorkgroups GetWorkgroups() { throw new NotSupportedException(); }
        public IAdvCardLayouts GetCardLayouts() { throw new NotSupportedException(); }
        public IAdvCredentialProfileCollection FetchCredentialProfiles() { throw new NotSupportedException(); }
        public void SaveCredentialProfiles(IAdvCredentialProfileCollection ppCredentialProfiles) { throw new NotSupportedException(); }
        public IAdvCardTechnologyCollection FetchCardTechnologies() { throw new NotSupportedException(); }
        public IAdvCredentialFactory CredentialFactory { get { throw new NotSupportedException(); } }
        public IAdvCredentialProfileFactory CredentialProfileFactory { get { throw new NotSupportedException(); } }
        public IAdvCredentialProfile FetchCredentialProfileDetails(string pCredentialProfile) { throw new NotSupportedException(); }
        public IAdvCredentialProfileCollection FetchUsedCredentialProfiles() { throw new NotSupportedException(); }
        public void SubscribeToEmployeeEvents(IAdvObjectEventsCallback eventsCallback, out uint pnCookie) { throw new NotSupportedException(); }
        public void SubscribeToEmployeeAccessPolicyEvents(IAdvAccessPolicyEventsCallback eventsCallback, out uint pnCookie) { throw new NotSupportedException(); }
        public void SubscribeToEmployeeWorkgroupsEvents(IAdvEmployeeWorkgroupsEventsCallback eventsCallback, out uint pnCookie) { throw new NotSupportedException(); }
        public void SubscribeToEmployeeCredentialEvents(IAdvEmployeeCredentialEventsCallback eventsCallback, out uint pnCookie) { throw new NotSupportedException(); }
        public void Unsubscribe(uint nCookie) { throw new NotSupportedException(); }
        public IAdvEmployeeFields GetEmployeeCustomFields() { throw new NotSupportedException(); }
    }

    internal class AdvEmployees : IAdvEmployees
    {
        readonly SiPassServer server;

        internal AdvEmployees(SiPassServer server)
        {
            this.server = server;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (XElement employee in server.Employees)
                yield return new AdvEmployee(server, employee);
        }

        public void Add(IAdvEmployee employee) { throw new NotSupportedException(); }
        public void Remove(IAdvEmployee employee) { throw new NotSupportedException(); }
    }

    internal class AdvEmployee : IAdvEmployee
    {
        readonly SiPassServer server;
        readonly XElement employee;

        internal AdvEmployee(SiPassServer server, XElement employee)
        {
            this.server = server;
            this.employee = employee;
        }

        public object this[object varIndex]
        {
            get
            {
                switch ((string)varIndex)
                {
                    case "FirstName":
                    case "LastName":
                    case "EmployeeId":
                    case "EmployeeNumber":
                    case "CardNumber":
                        return (string)employee.Attribute((string)varIndex);
                    case "Workgroup":
                        return new AdvWorkgroup((string)employee.Attribute("Workgroup"));
                    default:
                        throw new NotSupportedException();
                }
            }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// The data holds cardholder images only, so a signature image is null.
        /// </summary>
        public byte[] GetCardholderImage(AdvImageType imageType)
        {
            return imageType == AdvImageType.AdvCardholderImage ? server.Image(employee) : null;
        }

        public void SaveChanges() { throw new NotSupportedException(); }
        public bool IsUniqueValue(string fieldName, object fieldValue) { throw new NotSupportedException(); }
        public bool IsUnique(string fieldName) { throw new NotSupportedException(); }
        public IAdvCardLayout CardLayout { get { throw new NotSupportedException(); } }
        public void SetCardholderImage(byte[] pData, AdvImageFileType imageFileType, AdvImageType imageType) { throw new NotSupportedException(); }
        public IAdvAccessGroup AccessGroup { get { throw new NotSupportedException(); } }
        public IAdvCredentialCollection Credentials { get { throw new NotSupportedException(); } }
        public byte[] BiometricData { get { throw new NotSupportedException(); } }
        public byte[] GetBiometricData(AdvFingerIndex index) { throw new NotSupportedException(); }
        public AdvFingerIndex[] BiometricEncodedFingers { get { throw new NotSupportedException(); } }
        public IAdvAccessPolicy AccessPolicy { get { throw new NotSupportedException(); } }
        public IAdvWorkgroups Workgroups { get { throw new NotSupportedException(); } }
    }

    internal class AdvWorkgroup : IAdvWorkgroup
    {
        readonly string name;

        internal AdvWorkgroup(string name)
        {
            this.name = name;
        }

        public string Name { get { return name; } set { throw new NotSupportedException(); } }

        public int Id { get { throw new NotSupportedException(); } }
        public bool Void { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool ClearCardNo { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public void VoidEntireWorkgroup(bool bVoid) { throw new NotSupportedException(); }
        public AdvWorkgroupType GroupType { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool Partition { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool IsAntiPassback { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IAdvAccessPolicy AccessPolicy { get { throw new NotSupportedException(); } }
        public string PrimaryContactName { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string PrimaryContactAddress { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string PrimaryContactTitle { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string PrimaryContactPhone { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string PrimaryContactFax { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string PrimaryContactMobile { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string SecondaryContactName { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string SecondaryContactAddress { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string SecondaryContactTitle { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string SecondaryContactPhone { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string SecondaryContactFax { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string SecondaryContactMobile { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public void Save() { throw new NotSupportedException(); }
        public bool DisableAccessControl { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
    }
}
