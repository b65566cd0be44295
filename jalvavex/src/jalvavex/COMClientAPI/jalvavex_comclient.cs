/*
 * Wraps a COMClient as a COM-visible component. Initialize creates the client and attaches
 * _client_OnEvent, InitServer connects it with the given credentials and then runs HR_Logon, and
 * ReleaseServer undoes both in reverse order. Server event batches, device and door-state queries
 * and door lock commands all go through _client. Results are not returned as data: XML payloads,
 * status notes and exception text are formatted by CallbackMessage and pushed out through the
 * single OnEvent string event, tagged msg, log or err. Most public methods catch their own
 * exceptions and signal failure only by a false return or a default value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using COMClientAPILib;
using System.Security.Cryptography;
using System.Xml.Linq;
using ADVANTAGELib;
using System.Diagnostics;

/// <summary>
/// Example of COMClientAPILib
/// </summary>
namespace jalvavex.COMClientAPI
{
    [Guid("E6E062E9-3E15-4B98-BF8F-DBAAF77E5155")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ProgId("AxSipassDll.COMClientAPI.jalvavex_comclient")]
    [ComSourceInterfaces(typeof(CallBackEventInterface))]
    public partial class jalvavex_comclient : ijalvavex_comclient
    {
        //임시 계정 사용
        private COMClient _client = null;
        /// <summary>
        /// InitServer stores these credentials and passes them to _client.Connect; nothing else
        /// reads them.
        /// </summary>
        private string USER = "";
        private string PASSWORD = "";


        /// <summary>
        /// The enum name becomes the first field of every callback string, e.g.
        /// err|InitServer|text.
        /// </summary>
        private enum MsgType { msg, log, err }


        public jalvavex_comclient()
        {
        }


        /// <summary>
        /// Safe to call repeatedly: an existing client is kept, so only the first call, or the first
        /// after ReleaseServer, creates a COMClient. Returns false only if constructing the client
        /// throws.
        /// </summary>
        public bool Initialize()
        {
            try
            {
                if (_client == null)
                {
                    CallbackMessage(MsgType.log, "Initialize", "_client == null");
                    _client = new COMClient();
                    // The handler is attached only when the client is created, so repeated
                    // Initialize calls never attach it twice.
                    _client.OnEvent += _client_OnEvent;
                    CallbackMessage(MsgType.log, "Initialize", "_client == null, So I make new object..!");
                }
                CallbackMessage(MsgType.log, "Initialize", "Success to Initialize");
                return true;
            }
            catch (Exception ex)
            {
                CallbackMessage(MsgType.err, "Initialize", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Connects the client to the default server as id/pw, then logs the HR session on.
        /// </summary>
        public bool InitServer(string id, string pw)
        {
            try
            {
                USER = id;
                PASSWORD = pw;
                // _client must already exist, so Initialize has to run first; otherwise this
                // throws and false is returned.
                _client.Connect(jalvavex.HR.Utils.GetDefaultServerName(), USER, PASSWORD);
                // HR_Logon catches its own errors, so a failed HR logon still lets this method
                // return true. The failure arrives separately as an err callback.
                HR_Logon();
                CallbackMessage(MsgType.log, "InitServer", "Success to InitServer");
                return true;
            }
            catch (Exception ex)
            {
                CallbackMessage(MsgType.err, "InitServer", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Order matters: the HR session is logged off first, then the client is disconnected and
        /// its COM reference released. _client is then cleared, so Initialize creates a new one.
        /// </summary>
        public bool ReleaseServer()
        {
            try
            {
                HR_Logoff();
                _client.Disconnect();
                if (Marshal.IsComObject(_client))
                    Marshal.ReleaseComObject(_client);
                // If Disconnect or the release throws, this line is skipped. _client then keeps
                // the old object, and Initialize will not replace it.
                _client = null;
                CallbackMessage(MsgType.log, "ReleaseServer", "Success to ReleaseServer");
                return true;
            }
            catch (Exception ex)
            {
                CallbackMessage(MsgType.err, "ReleaseServer", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Receives a batch of events. Each one is classified by type, subtype and description
        /// text, turned into XML and sent through CallbackMessage. The method field tells the
        /// consumer the kind: OnDoorEvent, OnInputEvent and CardEvent carry msg payloads.
        /// </summary>
        private void _client_OnEvent(Array Events)
        {
            try
            {
                foreach (var e in Events)
                {
                    // New containers are built for each event, so each callback carries at most
                    // one EVENT.
                    XElement xmlServerEvents = new XElement("EVENTS");
                    XElement xmlServerEvent = new XElement("EVENT");

                    if (e is IGenericEvent)
                    {
                        IGenericEvent ge = (IGenericEvent)e;
                        // Events whose description and location are both empty are dropped without
                        // any callback.
                        if (ge.Description != string.Empty || ge.Location != string.Empty)
                        {
                            // The first two branches match fixed logon and logoff text and only
                            // log it. The logon branch also reports whether _client is connected
                            // at that moment.
                            if (ge.Type == EObjType.objSystemEvent &&
                                ge.SubType == ESubType.SybTypeDoor &&
                                ge.Location == "SIEMENS" &&
                                ge.Description.Contains("SIEMENS SIEMENS logoff from"))
                            {
                                CallbackMessage(MsgType.log, "OnEvent(" + ge.Type.ToString() + ")", ge.Description);
                            }
                            else if (ge.Type == EObjType.objSystemEvent &&
                                ge.SubType == ESubType.SybTypeDoor &&
                                ge.Location == "SIEMENS" &&
                                ge.Description.Contains("SIEMENS SIEMENS logon from"))
                            {
                                if (_client.State == EClientState.cstateConnected)
                                    CallbackMessage(MsgType.log, "OnEvent", "Connected !");
                                else
                                    CallbackMessage(MsgType.err, "OnEvent", "Fail to connect !");
                            }
                            else if (ge.Type == EObjType.objSystemEvent || ge.Type == EObjType.objDoorEvent)
                            {
                                // "is not communicating" must be tested before "is communicating",
                                // because the latter is a substring of the former and would
                                // otherwise catch both.
                                if (ge.Description.Contains("is not communicating"))
                                {
                                    // Communication changes are sent as log with the bare EVENT
                                    // element, not wrapped in EVENTS like the door messages.
                                    xmlServerEvent.Add(new XElement("TYPE", ge.Type));
                                    xmlServerEvent.Add(new XElement("SUBTYPE", ge.SubType));
                                    xmlServerEvent.Add(new XElement("DESCRIPTION", ge.Description));
                                    xmlServerEvent.Add(new XElement("LOCATION", ge.Location));
                                    xmlServerEvent.Add(new XElement("SERVERTIME", ge.ServerTime));
                                    xmlServerEvents.Add(xmlServerEvent);
                                    CallbackMessage(MsgType.log, "OnEvent", xmlServerEvent.ToString());
                                    Debug.WriteLine("[DraraRio] OnEvent - " + xmlServerEvent.ToString());
                                }
                                else if (ge.Description.Contains("is communicating"))
                                {
                                    xmlServerEvent.Add(new XElement("TYPE", ge.Type));
                                    xmlServerEvent.Add(new XElement("SUBTYPE", ge.SubType));
                                    xmlServerEvent.Add(new XElement("DESCRIPTION", ge.Description));
                                    xmlServerEvent.Add(new XElement("LOCATION", ge.Location));
                                    xmlServerEvent.Add(new XElement("SERVERTIME", ge.ServerTime));
                                    xmlServerEvents.Add(xmlServerEvent);
                                    CallbackMessage(MsgType.log, "OnEvent", xmlServerEvent.ToString());
                                    Debug.WriteLine("[DraraRio] OnEvent - " + xmlServerEvent.ToString());
                                }
                                else if (ge.Description.Equals("Locked"))
                                {//LOCKED OR UNLOCKED
                                    Console.WriteLine("[:::::::::::::::::::::::::::::::] IO STATUS CHANGED [:::::] LOCKED");
                                    xmlServerEvent.Add(new XElement("TYPE", ge.Type));
                                    xmlServerEvent.Add(new XElement("SUBTYPE", ge.SubType));
                                    xmlServerEvent.Add(new XElement("DESCRIPTION", ge.Description));
                                    xmlServerEvent.Add(new XElement("LOCATION", ge.Location));
                                    xmlServerEvent.Add(new XElement("SERVERTIME", ge.ServerTime));

                                    // Only Locked adds OPERATOR; a missing operator, or one that
                                    // is not an IOperator, gives an empty value.
                                    var eventOperator = ge.Operator as IOperator;
                                    xmlServerEvent.Add(new XElement("OPERATOR", eventOperator == null ? "" : eventOperator.FirstName + " " + eventOperator.LastName));

                                    xmlServerEvents.Add(xmlServerEvent);

                                    CallbackMessage(MsgType.msg, "OnDoorEvent", xmlServerEvents.ToString());
                                    Debug.WriteLine("[DraraRio] OnEvent - " + xmlServerEvents.ToString());
                                }
                                else if (ge.Description.Equals("Unlocked"))
                                {//LOCKED OR UNLOCKED
                                    Console.WriteLine("[:::::::::::::::::::::::::::::::] IO STATUS CHANGED [:::::] UNLOCKED");
                                    xmlServerEvent.Add(new XElement("TYPE", ge.Type));
                                    xmlServerEvent.Add(new XElement("SUBTYPE", ge.SubType));
                                    xmlServerEvent.Add(new XElement("DESCRIPTION", ge.Description));
                                    xmlServerEvent.Add(new XElement("LOCATION", ge.Location));
                                    xmlServerEvent.Add(new XElement("SERVERTIME", ge.ServerTime));

                                    xmlServerEvents.Add(xmlServerEvent);

                                    CallbackMessage(MsgType.msg, "OnDoorEvent", xmlServerEvents.ToString());
                                    Debug.WriteLine("[DraraRio] OnEvent - " + xmlServerEvents.ToString());
                                }
                                else if (ge.Description.Equals("Input tamper.") ||
                                    ge.Description.Equals("Door tamper.") ||
                                    ge.Description.Equals("Input passback tamper."))
                                {//ALARM OCCURED
                                    // Any of the three tamper descriptions is sent as msg under
                                    // OnInputEvent.
                                    xmlServerEvent.Add(new XElement("TYPE", ge.Type));
                                    xmlServerEvent.Add(new XElement("SUBTYPE", ge.SubType));
                                    xmlServerEvent.Add(new XElement("DESCRIPTION", ge.Description));
                                    xmlServerEvent.Add(new XElement("LOCATION", ge.Location));
                                    xmlServerEvent.Add(new XElement("SERVERTIME", ge.ServerTime));

                                    xmlServerEvents.Add(xmlServerEvent);

                                    CallbackMessage(MsgType.msg, "OnInputEvent", xmlServerEvents.ToString());

                                }
                                else
                                {//TEST CODE FOR 2018.10.12
                                    // Any other system or door description is reported as err with
                                    // the event type in the method field, e.g.
                                    // err|OnEvent(objDoorEvent)|text.
                                    Console.WriteLine("[-------------------------------] KNOWN [-----] " + ge.Description);
                                    CallbackMessage(MsgType.err, "OnEvent(" + ge.Type.ToString() + ")", ge.Description);
                                }
                            }//if (ge.Type == EObjType.objSystemEvent || ge.Type == EObjType.objDoorEvent) 
                            else if (ge.Type == EObjType.objCardEvent)
                            {
                                // A card event with no cardholder (an unknown card) is still
                                // forwarded, with an empty CARDHOLDERNAME.
                                var cardholder = ge.Operator as IOperator;

                                xmlServerEvent.Add(new XElement("TYPE", ge.Type));
                                xmlServerEvent.Add(new XElement("SUBTYPE", ge.SubType));
                                xmlServerEvent.Add(new XElement("DESCRIPTION", ge.Description));
                                xmlServerEvent.Add(new XElement("LOCATION", ge.Location));
                                xmlServerEvent.Add(new XElement("SERVERTIME", ge.ServerTime));
                                xmlServerEvent.Add(new XElement("CARDHOLDERNAME", cardholder == null ? "" : cardholder.FirstName + " " + cardholder.LastName));

                                // A card event that does not implement IAccessEvent throws
                                // InvalidCastException here, which the outer catch reports as err.
                                var cardEvent = (IAccessEvent)e;

                                xmlServerEvent.Add(new XElement("CARDNUMBER", cardEvent.CardNumber));
                                xmlServerEvent.Add(new XElement("STATE", cardEvent.State));

                                // Granted and passback-granted states only trigger a console
                                // listing of APB areas among the cardholder groups. Neither branch
                                // changes the XML, which is sent for every state.
                                if (cardEvent.State == COMClientAPILib.EState.cstAccessGranted || cardEvent.State == COMClientAPILib.EState.cstdPassbackGranted)
                                {
                                    Array cc = _client.GetByType(COMClientAPILib.EObjType.objCardholderGroup, null); // to list all credential groups

                                    if (cc != null)
                                    {
                                        foreach (var c in cc)
                                        {
                                            if (c is IAPBArea)
                                            {
                                                var area = (IAPBArea)c;
                                                Console.WriteLine("ID: {0} Type: {1} SubType: {2} Name: {3}", area.ID, area.Type, area.SubType, area.Name);
                                            }
                                        }
                                    }
                                }
                                else
                                {//승인되지 않음
                                    Console.WriteLine("정의되지 않은 오류가 발생." + ge.Type.ToString() + ", " + cardEvent.State.ToString());
                                }

                                xmlServerEvents.Add(xmlServerEvent);

                                CallbackMessage(MsgType.msg, "CardEvent", xmlServerEvents.ToString());
                                Debug.WriteLine("[DraraRio] CardEvent - " + xmlServerEvents.ToString());
                            }
                            else
                            {
                                // Other generic event types only reach debug output, and the
                                // consumer receives nothing.
                                Debug.WriteLine("[DraraRio] UNKNOWN EVENT OCCUR -------------!!!---------------!!!" + ge.Type.ToString());

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The try surrounds the whole loop, so an exception on one event also skips every
                // later event in the same batch.
                CallbackMessage(MsgType.err, "Event", ex.Message);
                Debug.Write("[DraraRio] Event - " + ex.Message);
            }
        }

        public bool GetDeviceList()
        {
            try
            {
                // This check makes a disconnected client return false with a log message; a null
                // _client still throws and returns false via err.
                if (_client.State == EClientState.cstateConnected)
                {
                    // Controllers are requested, but only entries whose own Type equals objDevice
                    // are emitted below.
                    Array devicelists = _client.GetByType(EObjType.objController, null);

                    // A null result sends no callback at all but still returns true.
                    if (devicelists != null)
                    {
                        // Every device found goes into DEVICELIST, which is empty if none.
                        XElement xmlDevice = null;
                        List<XElement> xmlChannels = new List<XElement>();
                        XElement xmlXafDevice = new XElement("DEVICELIST");
                        foreach (var e in devicelists)
                        {
                            if (e is IGenericObj)
                            {
                                IGenericObj ig = (IGenericObj)e;
                                if (ig.Type.Equals(EObjType.objDevice))
                                {//device 
                                    // The channels of each device come from a three-level walk of
                                    // its relatives, which costs one GetRelatives call per object
                                    // visited.
                                    xmlChannels = GetChannelChildren(ig.Type, ig.ID);
                                    xmlDevice = new XElement("DEVICE"
                                            , new XElement("ID", ig.ID)
                                            , new XElement("TYPE", ig.Type)
                                            , new XElement("SUBTYPE", ig.SubType)
                                            , new XElement("NAME", ig.Name)
                                        );

                                    XElement xmlRelatives = new XElement("CHANNELS");
                                    foreach (XElement x in xmlChannels)
                                    {
                                        xmlRelatives.Add(x);
                                    }
                                    xmlDevice.Add(xmlRelatives);
                                    xmlXafDevice.Add(xmlDevice);
                                }
                            }
                        }
                        // The XML reaches the caller only through this msg callback; the bool only
                        // says whether the query ran.
                        CallbackMessage(MsgType.msg, "GetDeviceList", xmlXafDevice.ToString());
                    }


                    return true;
                }
                else
                {
                    CallbackMessage(MsgType.log, "GetDeviceList", "Fail to getDeviceList : Not Connected");
                    return false;
                }
            }
            catch (Exception ex)
            {
                CallbackMessage(MsgType.err, "GetDeviceList", ex.Message);
                return false;
            }


        }

        /// <summary>
        /// Walks three levels down from the object and returns only the third-level objects as
        /// CHANNEL elements; objects at the first two levels are not emitted. A null array, an
        /// object with no relatives, is skipped at every level.
        /// </summary>
        private List<XElement> GetChannelChildren(EObjType eObjType, int id)
        {
            List<XElement> xmlChannels = new List<XElement>();
            Array arrayRelative = _client.GetRelatives(eObjType, id, ERelation.relRelativeDown, null);
            if (arrayRelative == null)
                return xmlChannels;
            foreach (var r in arrayRelative)
            {
                var child = r as IGenericObj;
                if (child != null)
                {
                    Array arrayChildRelatives = _client.GetRelatives(child.Type, child.ID, ERelation.relRelativeDown, null);
                    if (arrayChildRelatives != null)
                    {
                        foreach (var c in arrayChildRelatives)
                        {
                            var childchild = c as IGenericObj;
                            if (childchild != null)
                            {
                                Array arrayChildRelativesChild = _client.GetRelatives(childchild.Type, childchild.ID, ERelation.relRelativeDown, null);
                                if (arrayChildRelativesChild == null)
                                    continue;

                                foreach (var g in arrayChildRelativesChild)
                                {
                                    var grandchild = g as IGenericObj;
                                    if (grandchild != null)
                                    {

                                        XElement xmlRelative =
                                            new XElement("CHANNEL"
                                                , new XElement("ID", grandchild.ID)
                                                , new XElement("TYPE", grandchild.Type)
                                                , new XElement("SUBTYPE", grandchild.SubType)
                                                , new XElement("NAME", grandchild.Name)
                                                );
                                        // Channels are collected in walk order: all grandchildren
                                        // of the first child's first child come first, then those
                                        // of its next child, and so on.
                                        xmlChannels.Add(xmlRelative);
                                    }
                                }
                            }

                        }
                    }

                }
            }

            return xmlChannels;
        }

        /// <summary>
        /// EngineState: Lock = 8000,Unlock = 8002
        /// </summary>
        public int GetDeviceStatus(string id)
        {
            // 8000 (locked) is the default, so a missing state, unknown description, disconnected
            // client or any exception is reported as locked; an exception is also sent as err.
            int statusCode = 8000;
            try
            {
                if (_client.State == EClientState.cstateConnected)
                {
                    // id must parse as an int, or the exception is sent as err and 8000 is returned.
                    // Only the first owner relative is read as the door state.
                    var e = _client.GetRelatives(EObjType.objDoor, int.Parse(id), ERelation.relOwner, null);
                    // A null or empty relatives array, or a first element that is not IObjState,
                    // throws here and ends as err with 8000.
                    IObjState o = (IObjState)e.GetValue(0);
                    if (o != null)
                    {
                        // Descriptions other than these two keep the current 8000, so a door
                        // reporting any other state reads as locked.
                        switch (o.Description)
                        {
                            case "Unlocked":
                                statusCode = 8002;
                                break;
                            case "Locked":
                                statusCode = 8000;
                                break;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CallbackMessage(MsgType.err, "GetDeviceStatus", ex.Message);
            }
            return statusCode;
        }

        public bool UnlockDoor(string deviceid)
        {
            try
            {
                // True only means Process took the command without throwing. The door state itself
                // has to be read with GetDeviceStatus or seen in later Locked or Unlocked events.
                // Unlike the query methods, this makes no connection check.
                ManualCommand command = new ManualCommand();
                command.Command = ECommand.cmdUnlockDoor;
                // A deviceid that is not numeric throws FormatException here, which is reported as
                // err with a false return.
                command.ObjectID = int.Parse(deviceid);
                command.ObjectType = EObjType.objDoor;
                _client.Process(command);
            }
            catch (Exception ex)
            {
                CallbackMessage(MsgType.err, "UnlockDoor", ex.Message);
                return false;
            }
            return true;
        }

        public bool LockDoor(string deviceid)
        {
            try
            {
                // Same as UnlockDoor except for cmdLockDoor, with the same parse and exception
                // rules.
                ManualCommand command = new ManualCommand();
                command.Command = ECommand.cmdLockDoor;
                command.ObjectID = int.Parse(deviceid);
                command.ObjectType = EObjType.objDoor;
                _client.Process(command);
            }
            catch (Exception ex)
            {
                CallbackMessage(MsgType.err, "LockDoor", ex.Message);
                return false;
            }
            return true;
        }


        /// <summary>
        /// The delegate is excluded from COM visibility; the event below is exposed to COM through
        /// the interface given in ComSourceInterfaces.
        /// </summary>
        [ComVisible(false)]
        public delegate void EventTarget(string msg);

        /// <summary>
        /// This is the single outlet for all results, status and errors, as "type|method|message"
        /// strings. With no subscriber, every callback is lost.
        /// </summary>
        public event EventTarget OnEvent;

        private void CallbackMessage(MsgType msgType, string sMethodName, string sMsg)
        {
            try
            {
                // NUL characters are stripped from the message, e.g. "a\0b" becomes "ab". A null
                // OnEvent or a null sMsg throws and is only written to the console, so callback
                // failures never reach the caller.
                OnEvent(String.Format("{0}|{1}|{2}", msgType, sMethodName, sMsg.Replace("\0", String.Empty)));
            }
            catch (Exception ex)
            {
                Console.WriteLine("CallbackMessage, detail : {0}", ex.Message);
            }
        }
    }
}
