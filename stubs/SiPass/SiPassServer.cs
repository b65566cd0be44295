// Stand-in for the SiPass server: one in-process server behind COMClientAPILib's clients and
// ADVANTAGE's sessions. Its operators, objects, door states, employees and the device activity it
// plays stand in SiPass.xml beside the assemblies; the activity stands in for readers, doors and
// field devices.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace COMClientAPILib
{
    /// <summary>
    /// All the server's data comes from SiPass.xml in the application's base folder, loaded once
    /// into a single static instance that every client shares. Changes such as door states stay in
    /// memory and are never written back to the file. Events go out synchronously on the caller's
    /// thread, with every attached client's OnEvent handler invoked before Raise returns.
    /// </summary>
    internal class SiPassServer
    {
        internal static readonly SiPassServer Instance = new SiPassServer(AppDomain.CurrentDomain.BaseDirectory);

        readonly string folder;
        readonly XElement data;
        readonly List<COMClient> clients = new List<COMClient>();

        SiPassServer(string folder)
        {
            this.folder = folder;
            data = XElement.Load(Path.Combine(folder, "SiPass.xml"));
        }

        /// <summary>
        /// The operator must exist; the password is checked only when asked for.
        /// </summary>
        internal Person Logon(string user, string password, bool checkPassword)
        {
            XElement found = data.Element("Operators").Elements("Operator").FirstOrDefault(o => (string)o.Attribute("UserName") == user);
            if (found == null || (checkPassword && (string)found.Attribute("Password") != password))
                throw new UnauthorizedAccessException("Logon failed, username and password mismatch.");
            return new Person(found);
        }

        /// <summary>
        /// Tells every connected client that an operator logged on or off, as the system event
        /// "First Last logon from machine" (or "logoff from") at the operator's user name.
        /// </summary>
        internal void RaiseSessionEvent(Person loggedOn, string user, string action)
        {
            string description = string.Format("{0} {1} {2} from {3}", loggedOn.FirstName, loggedOn.LastName, action, Environment.MachineName);
            Raise(new GenericEvent(EObjType.objSystemEvent, ESubType.SybTypeDoor, description, user, loggedOn));
        }

        internal void Attach(COMClient client)
        {
            lock (clients)
                clients.Add(client);
        }

        internal void Detach(COMClient client)
        {
            lock (clients)
                clients.Remove(client);
        }

        void Raise(params object[] events)
        {
            COMClient[] connected;
            lock (clients)
                connected = clients.ToArray();
            foreach (COMClient client in connected)
                client.Raise(events);
        }

        IEnumerable<XElement> Objects
        {
            get { return data.Element("Objects").Descendants("Object"); }
        }

        internal static T Parse<T>(XElement element, string name)
        {
            XAttribute value = element.Attribute(name);
            return value == null ? default(T) : (T)Enum.Parse(typeof(T), value.Value);
        }

        static GenericObj ToObj(XElement element)
        {
            return element.Attribute("APBArea") != null ? new APBArea(element) : new GenericObj(element);
        }

        XElement Find(EObjType type, int id)
        {
            XElement found = Objects.FirstOrDefault(o => Parse<EObjType>(o, "Type") == type && (int)o.Attribute("ID") == id);
            if (found == null)
                throw new ArgumentException(string.Format("There is no {0} with the ID {1}.", type, id));
            return found;
        }

        /// <summary>
        /// The objects of a type; a controller comes with the field devices under it.
        /// </summary>
        internal IEnumerable<IGenericObj> GetByType(EObjType type)
        {
            foreach (XElement found in Objects.Where(o => Parse<EObjType>(o, "Type") == type))
            {
                yield return ToObj(found);
                if (type == EObjType.objController)
                {
                    foreach (XElement device in found.Elements("Object").Where(o => Parse<EObjType>(o, "Type") == EObjType.objDevice))
                        yield return ToObj(device);
                }
            }
        }

        /// <summary>
        /// Down: the object's children. Owner: a door's state first, then the object that owns it.
        /// </summary>
        internal IEnumerable<object> GetRelatives(EObjType type, int id, ERelation relation)
        {
            XElement found = Find(type, id);
            if (relation == ERelation.relRelativeDown)
                return found.Elements("Object").Select(ToObj);
            var owners = new List<object>();
            if (found.Attribute("State") != null)
                owners.Add(new ObjState((string)found.Attribute("State")));
            if (found.Parent.Name == "Object")
                owners.Add(ToObj(found.Parent));
            return owners;
        }

        /// <summary>
        /// Unlocks or locks a door and tells every connected client, naming the operator who sent
        /// the command.
        /// </summary>
        internal void Process(ManualCommand command, IOperator sender)
        {
            XElement door = Find(EObjType.objDoor, command.ObjectID);
            string state = command.Command == ECommand.cmdUnlockDoor ? "Unlocked" : "Locked";
            door.SetAttributeValue("State", state);
            Raise(new GenericEvent(EObjType.objDoorEvent, Parse<ESubType>(door, "SubType"), state, (string)door.Attribute("Name"), sender));
        }

        /// <summary>
        /// The device activity, in the order the data lists it. A card event's cardholder is the
        /// employee holding that card, and none for an unknown card.
        /// </summary>
        internal Array Activity()
        {
            var events = new List<object>();
            foreach (XElement played in data.Element("Activity").Elements())
            {
                ESubType subType = Parse<ESubType>(played, "SubType");
                string description = (string)played.Attribute("Description");
                string location = (string)played.Attribute("Location");
                if (played.Name == "CardEvent")
                {
                    string card = (string)played.Attribute("CardNumber");
                    XElement holder = Employees.FirstOrDefault(e => (string)e.Attribute("CardNumber") == card);
                    events.Add(new AccessEvent(subType, description, location, holder == null ? null : new Person(holder), card, Parse<EState>(played, "State")));
                }
                else
                {
                    events.Add(new GenericEvent(Parse<EObjType>(played, "Type"), subType, description, location, null));
                }
            }
            return events.ToArray();
        }

        internal IEnumerable<XElement> Employees
        {
            get { return data.Element("Employees").Elements("Employee"); }
        }

        internal byte[] Image(XElement employee)
        {
            return File.ReadAllBytes(Path.Combine(folder, (string)employee.Attribute("Image")));
        }
    }

    internal class Person : IOperator
    {
        internal Person(XElement person)
        {
            FirstName = (string)person.Attribute("FirstName");
            LastName = (string)person.Attribute("LastName");
        }

        public string FirstName { get; private set; }
        public string LastName { get; private set; }
    }

    internal class GenericObj : IGenericObj
    {
        internal GenericObj(XElement element)
        {
            ID = (int)element.Attribute("ID");
            Type = SiPassServer.Parse<EObjType>(element, "Type");
            SubType = SiPassServer.Parse<ESubType>(element, "SubType");
            Name = (string)element.Attribute("Name");
        }

        public int ID { get; private set; }
        public EObjType Type { get; private set; }
        public ESubType SubType { get; private set; }
        public string Name { get; private set; }
    }

    internal class APBArea : GenericObj, IAPBArea
    {
        internal APBArea(XElement element) : base(element) { }
    }

    internal class ObjState : IObjState
    {
        internal ObjState(string description)
        {
            Description = description;
        }

        public string Description { get; private set; }
    }

    internal class GenericEvent : IGenericEvent
    {
        internal GenericEvent(EObjType type, ESubType subType, string description, string location, IOperator sender)
        {
            Type = type;
            SubType = subType;
            Description = description;
            Location = location;
            ServerTime = DateTime.Now;
            Operator = sender;
        }

        public EObjType Type { get; private set; }
        public ESubType SubType { get; private set; }
        public string Description { get; private set; }
        public string Location { get; private set; }
        public DateTime ServerTime { get; private set; }
        public object Operator { get; private set; }
    }

    internal class AccessEvent : GenericEvent, IAccessEvent
    {
        internal AccessEvent(ESubType subType, string description, string location, IOperator cardholder, string cardNumber, EState state)
            : base(EObjType.objCardEvent, subType, description, location, cardholder)
        {
            CardNumber = cardNumber;
            State = state;
        }

        public string CardNumber { get; private set; }
        public EState State { get; private set; }
    }
}
