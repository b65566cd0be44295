/*
 * Relays events from an AlphaNet client to a native message listener supplied as a raw function
 * pointer. Initialize stores the pointer in a static field. InitServer builds and configures a
 * client, RegisterHandler attaches one handler per client event, and StartMonitor starts listening
 * and the monitor thread, so calls are expected in that order. Every handler and setup step goes
 * through CallbackMsg, which formats a "type|method|text" string and invokes the pointer. Many
 * handlers first wrap the event data in XML-like tags and Unix-second timestamps.
 */
using Stentofon.AlphaCom.AlphaNet.Client;
using Stentofon.AlphaCom.AlphaNet.Messages;
using System;
using static System.Console;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace ts_alphaNet
{
    public class AlphaNetConnect
    {
        /// <summary>
        /// The native function behind the stored pointer must match this shape: one string argument
        /// and no return value, with the marshaller converting the string on each call.
        /// </summary>
        delegate void msgDelegate(string sMsg);
        /// <summary>
        /// Static, so every AlphaNetConnect instance reports to the pointer from the most recent
        /// Initialize; while it is null, CallbackMsg's conversion throws and the message only
        /// reaches the console.
        /// </summary>
        static unsafe void* _msgListener = null;

        AlphaNetClient _client;

        /// <summary>
        /// The member name, not the number, becomes the first field of each callback string (log
        /// gives "log|..."), so renaming a member changes what the listener receives.
        /// </summary>
        enum MsgType
        {
            msg = 0,
            log = 1,
            err = 2,
        }

        public unsafe bool Initialize(void* msgListener)
        {
            try
            {
                _msgListener = msgListener;
                // The pointer is stored before this call so the listener receives its own
                // confirmation; CallbackMsg catches its own exceptions, so an unusable pointer is
                // written to the console rather than reaching the catch below.
                CallbackMsg(MsgType.log, "Initialize", "Success to Initialize");
                Debug.Write("[AlphaNet] AlphaNetConnect - Initialize");
                return true;
            }
            catch(Exception ex)
            {
                CallbackMsg(MsgType.err, "Initialize", ex.Message);
                Debug.Write("[AlphaNet] AlphaNetConnect - Fail to Initialize");
                return false;
            }
        }

        /// <summary>
        /// Returns the configured client, or null after reporting the exception as an err message;
        /// the wrapper tests for null before registering handlers.
        /// </summary>
        public AlphaNetClient InitServer(string remoteIp, int remotePort)
        {
            Debug.Write("[AlphaNet] AlphaNetConnect - InitServer");
            try
            {
                // _client is assigned before the property setters, so if one throws, the field
                // keeps the new client while null is returned.
                _client = new AlphaNetClient(remoteIp, remotePort, AlphaComConnctionType.DualConnection);
                _client.AutoDiscoverAllNodes = true;
                _client.AutoGetStationState = true;
                _client.AutoSyncCallRequests = false;
                _client.VerboseLevel = VerboseLevel.Error;

                Debug.Write("[AlphaNet] AlphaNetConnect - InitServer - Success to InitServer");
                CallbackMsg(MsgType.log, "InitServer", "Success to InitServer");
                return _client;
            }
            catch(Exception ex)
            {
                CallbackMsg(MsgType.err, "InitServer", ex.Message);
                Debug.Write("[AlphaNet] AlphaNetConnect - InitServer - Faile to InitServer");
                return null;
            }
        }

        /// <summary>
        /// Handlers attach to the passed client, not necessarily the stored one.
        /// </summary>
        public bool RegisterHandler(AlphaNetClient client)
        {
            // Each += adds a delegate, so registering the same client twice makes every event
            // reach the listener twice. A null client throws at the first subscription and the
            // method returns false, and a throw partway through leaves the earlier handlers
            // attached.
            try
            {
                Debug.Write("[AlphaNet] AlphaNetConnect - RegisterHandler");
                client.OnQeueuElementRemoved += new AlphaNetClient.QeueuElementRemovedHandler(this.HandleQeueuElementRemoved);
                client.OnQueueElementAdded += new AlphaNetClient.QeueuElementAddedHandler(this.HandleQueueElementAdded);
                client.SetMessagePrinformat(MessagePrintFormat.Message);
                client.OnTCPConnectionUp += new AlphaNetClient.TCPConnectionUpHandler(this.HandleTCPUp);
                client.OnTCPConnectionDown += new AlphaNetClient.TCPConnectionDownHandler(this.HandleTCPDown);
                client.OnNodeConnectionDown += new AlphaNetClient.NodeConnectionDown(this.HandleNodeDown);
                client.OnNodeConnectionUp += new AlphaNetClient.NodeConnectionUpHandler(this.HandleNodeUp);
                client.OnNodeInfoReceived += new AlphaNetClient.NodeInfoReceivedHandler(this.HandleNodeInfoReceived);
                client.OnNodeStationsAdded += new AlphaNetClient.NodeStationsAddedHandler(this.HandleNodeStationsAdded);
                client.OnStationStateReceived += new AlphaNetClient.StationStateHandler(this.HandleStationState);
                client.OnStationBusyReceived += new AlphaNetClient.StationBusyHandler(this.HandleStationBusy);
                client.OnStationFreeReceived += new AlphaNetClient.StationfreeHandler(this.HandleStationFree);
                client.OnAllStationsAdded += new AlphaNetClient.AllStationsAddedHandler(this.HandleAllStationsAdded);
                client.OnStationConnect += new AlphaNetClient.StationConnectHandler(this.HandleStationConnect);
                client.OnStationDisconnect += new AlphaNetClient.StationDisconnectHandler(this.HandleStationDisconnect);
                client.OnCallRequest += new AlphaNetClient.CallRequestHandler(this.HandleCallRequest);
                client.OnCallRequestRemoved += new AlphaNetClient.CallRequestRemovedHandler(this.HandleCallRequestRemoved);
                return true;
            }
            catch(Exception ex)
            {
                CallbackMsg(MsgType.err, "RegisterHandler", ex.Message);
                Debug.Write("[AlphaNet] AlphaNetConnect - Fail to RegisterHandler");
                return false;
            }
        }

        public void StartMonitor(AlphaNetClient client)
        {
            // Failures are reported only through the listener, not returned; a null client, such
            // as after a failed InitServer, ends up as an err callback.
            try
            {
                client.StartListening();
                client.StartMonitorThread();

                Debug.Write("[AlphaNet] AlphaNetConnect - StartMonitor");
                CallbackMsg(MsgType.log, "StartMonitor", "Start Listening and MonitorThread");
            }
            catch(Exception ex)
            {
                Debug.Write("[AlphaNet] AlphaNetConnect - Fail to StartMonitor");
                CallbackMsg(MsgType.err, "StartMonitor", ex.Message);
            }
        }

        unsafe void CallbackMsg(MsgType msgType, string sMethodName, string sMsg)
        {
            try
            {
                // The raw pointer is turned into a managed delegate on every call, so a listener
                // replaced through Initialize takes effect from the next message.
                IntPtr p = new IntPtr(_msgListener);
                msgDelegate del = (msgDelegate)Marshal.GetDelegateForFunctionPointer(p, typeof(msgDelegate));
                // Example: CallbackMsg(MsgType.log, "InitServer", "Success to InitServer") sends
                // "log|InitServer|Success to InitServer". NUL characters are removed because a
                // native reader of the marshalled null-terminated string would stop at the first
                // one; a null sMsg throws here and is caught below.
                del(string.Format("{0}|{1}|{2}", msgType, sMethodName, sMsg.Replace("\0", string.Empty)));
            }
            catch (Exception ex)
            {
                // Exceptions stop here so that a failing callback never propagates into a handler
                // or setup method.
                Console.WriteLine("CallbackMsg, detail : {0}", ex.Message);
            }
        }

        void HandleTCPDown(string message)
        {
            CallbackMsg(MsgType.msg, "HandleTCPDown", message);
        }

        void HandleTCPUp(int status)
        {
            CallbackMsg(MsgType.msg, "HandleTCPUp", status.ToString());
        }

        void HandleNodeDown(int node, int status)
        {
            // Example: node 3 with status 0 gives
            // "<NODECONNECTION><NODE>3</NODE><STATUS>0</STATUS></NODECONNECTION>". HandleNodeUp
            // uses the same root with LICENSESTATUS, and the method field tells the two apart.
            string sMsg = "<NODECONNECTION>" +
                "<NODE>" + node + "</NODE>" +
                "<STATUS>" + status + "</STATUS>" +
                "</NODECONNECTION>";
            CallbackMsg(MsgType.msg, "HandleNodeDown", sMsg);
        }

        void HandleNodeUp(int node, int licensestatus)
        {
            string sMsg = "<NODECONNECTION>" +
                "<NODE>" + node + "</NODE>" +
                "<LICENSESTATUS>" + licensestatus + "</LICENSESTATUS>" +
                "</NODECONNECTION>";
            CallbackMsg(MsgType.msg, "HandleNodeUp", sMsg);
        }

        void HandleStationState(StationState st)
        {
            string sMsg = "<STATIONSTATE>";
            sMsg += "<NODE>" + st.DirectoryNumber.GetLocalNodeNo() + "</NODE>";
            sMsg += "<DIR>" + st.DirectoryNumber.GetDirNo() + "</DIR>";
            // The bool is concatenated as "True" or "False", and the library's ToString text
            // follows inside the same root without escaping.
            sMsg += "<ISSTATIONOK>" + st.IsStationOK() + "</ISSTATIONOK>";
            sMsg += st.ToString();
            sMsg += "</STATIONSTATE>";
            CallbackMsg(MsgType.msg, "HandleStationState", sMsg);
        }

        void HandleStationFree(StationFree sf)
        {
            // Free, busy, connect and disconnect events share the STATIONCONNECTION root, so the
            // listener tells them apart by the method name field.
            string sMsg = "<STATIONCONNECTION>";
            sMsg += sf.ToString();
            sMsg += "</STATIONCONNECTION>";
            CallbackMsg(MsgType.msg, "HandleStationFree", sMsg);
        }

        void HandleStationBusy(StationBusy sb)
        {
            string sMsg = "<STATIONCONNECTION>";
            sMsg += sb.ToString();
            sMsg += "</STATIONCONNECTION>";
            CallbackMsg(MsgType.msg, "HandleStationBusy", sMsg);
        }

        void HandleStationDisconnect(StationDisconnect sd)
        {
            string sMsg = "<STATIONCONNECTION>";
            sMsg += sd.ToString();
            // The disconnect time is converted to UTC and measured from the parsed 1970-01-01
            // midnight, giving Unix seconds: 1970-01-01 00:01:30 UTC becomes 90. Convert.ToInt32
            // rounds the double to the nearest integer, with ties to even, and throws
            // OverflowException beyond Int32 range.
            sMsg += "<DISCONNECTTIMESTAMP>"
               + Convert.ToInt32(
                    (sd.DisconnectTime.ToUniversalTime() - DateTime.Parse("1970-01-01 00:00:00"))
                    .TotalSeconds)
               + "</DISCONNECTTIMESTAMP>";
            sMsg += "</STATIONCONNECTION>";
            CallbackMsg(MsgType.msg, "HandleStationDisconnect", sMsg);
        }

        void HandleStationConnect(StationConnect sc)
        {
            string sMsg = "<STATIONCONNECTION>";
            sMsg += sc.ToString();
            // Same Unix-second conversion as HandleStationDisconnect, applied to the connect time.
            sMsg += "<CONNECTTIMESTAMP>"
                + Convert.ToInt32(
                    (sc.ConnectTime.ToUniversalTime() - DateTime.Parse("1970-01-01 00:00:00"))
                    .TotalSeconds)
                + "</CONNECTTIMESTAMP>";
            sMsg += "</STATIONCONNECTION>";
            CallbackMsg(MsgType.msg, "HandleStationConnect", sMsg);
        }

        void HandleAllStationsAdded()
        {
            CallbackMsg(MsgType.msg, "HandleAllStationsAdded", "SuccessAllStationAdded");
        }

        void HandleCallRequest(CallRequest cr)
        {
            string sMsg = "<CALLREQUEST>";
            sMsg += cr.ToString();
            // Same Unix-second conversion, applied to the request's time stamp.
            sMsg += "<CALLREQUESTTIMESTAMP>"
                + Convert.ToInt32(
                    (cr.TimeStamp.ToUniversalTime() - DateTime.Parse("1970-01-01 00:00:00"))
                    .TotalSeconds)
                + "</CALLREQUESTTIMESTAMP>";
            sMsg += "</CALLREQUEST>";
            CallbackMsg(MsgType.msg, "HandleCallRequest", sMsg);
        }

        void HandleCallRequestRemoved(CallRequest rr)
        {
            // Unlike HandleCallRequest, the removed request is sent as its bare ToString text,
            // with no tags or time stamp.
            CallbackMsg(MsgType.msg, "HandleCallRequestRemoved", rr.ToString());
        }

        void HandleNodeInfoReceived(DeviceInfo deviceInfo)
        {
            CallbackMsg(MsgType.msg, "HandleNodeInfoReceived", deviceInfo.ToString());
        }

        void HandleNodeStationsAdded(int node)
        {
            CallbackMsg(MsgType.msg, "HandleNodeStationsAdded", node.ToString());
        }

        void HandleQeueuElementRemoved(QElementRemoved qer)
        {
            CallbackMsg(MsgType.msg, "HandleQeueuElementRemoved", qer.ToString());
        }

        void HandleQueueElementAdded(QElementAdded cea)
        {
            CallbackMsg(MsgType.msg, "HandleQueueElementAdded", cea.ToString());
        }
    }
}
