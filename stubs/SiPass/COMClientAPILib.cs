// Stand-in for SiPass's event and command client library, COMClientAPILib: a client connects to
// the in-process SiPass server stand-in, reads its objects, sends it manual commands and receives
// its events.
using System;
using System.Linq;

namespace COMClientAPILib
{
    public enum EObjType
    {
        objController,
        objDevice,
        objDoor,
        objCardholderGroup,
        objSystemEvent,
        objDoorEvent,
        objCardEvent,
    }

    public enum ESubType
    {
        SybTypeDoor = 1,
    }

    public enum EClientState
    {
        cstateNotConnected,
        cstateConnected,
    }

    public enum EState
    {
        cstAccessGranted,
        cstdPassbackGranted,
        cstAccessDenied,
    }

    public enum ERelation
    {
        relOwner,
        relRelativeDown,
    }

    public enum ECommand
    {
        cmdUnlockDoor,
        cmdLockDoor,
    }

    public interface IGenericObj
    {
        int ID { get; }
        EObjType Type { get; }
        ESubType SubType { get; }
        string Name { get; }
    }

    public interface IAPBArea : IGenericObj
    {
    }

    public interface IObjState
    {
        string Description { get; }
    }

    public interface IOperator
    {
        string FirstName { get; }
        string LastName { get; }
    }

    public interface IGenericEvent
    {
        EObjType Type { get; }
        ESubType SubType { get; }
        string Description { get; }
        string Location { get; }
        DateTime ServerTime { get; }
        object Operator { get; }
    }

    public interface IAccessEvent
    {
        string CardNumber { get; }
        EState State { get; }
    }

    public class ManualCommand
    {
        public ECommand Command { get; set; }
        public int ObjectID { get; set; }
        public EObjType ObjectType { get; set; }
    }

    public delegate void COMClientEventHandler(Array Events);

    public class COMClient
    {
        /// <summary>
        /// Hands over the server's events, a batch at a time.
        /// </summary>
        public event COMClientEventHandler OnEvent;

        internal IOperator ConnectedOperator { get; private set; }

        public EClientState State { get; private set; }

        /// <summary>
        /// Logs the operator on to the server; a wrong user or password throws. Once connected,
        /// the server plays its device activity to this client.
        /// </summary>
        public void Connect(string server, string user, string password)
        {
            ConnectedOperator = SiPassServer.Instance.Logon(user, password, true);
            State = EClientState.cstateConnected;
            SiPassServer.Instance.Attach(this);
            Raise(SiPassServer.Instance.Activity());
        }

        public void Disconnect()
        {
            SiPassServer.Instance.Detach(this);
            State = EClientState.cstateNotConnected;
            ConnectedOperator = null;
        }

        public Array GetByType(EObjType type, object filter)
        {
            return SiPassServer.Instance.GetByType(type).ToArray();
        }

        /// <summary>
        /// Null, not an empty array, when the object has no relatives of that kind.
        /// </summary>
        public Array GetRelatives(EObjType type, int id, ERelation relation, object filter)
        {
            object[] relatives = SiPassServer.Instance.GetRelatives(type, id, relation).ToArray();
            return relatives.Length == 0 ? null : relatives;
        }

        public void Process(ManualCommand command)
        {
            if (State != EClientState.cstateConnected)
                throw new InvalidOperationException("The client is not connected");
            SiPassServer.Instance.Process(command, ConnectedOperator);
        }

        internal void Raise(Array events)
        {
            OnEvent?.Invoke(events);
        }
    }
}
