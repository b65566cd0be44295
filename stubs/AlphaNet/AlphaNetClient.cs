// Stand-in for the AlphaNet client library's client: it connects to an AlphaCom exchange over TCP,
// reads the exchange's messages, one a line, on a monitor thread and raises an event for each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Stentofon.AlphaCom.AlphaNet.Messages;

namespace Stentofon.AlphaCom.AlphaNet.Client
{
    public enum AlphaComConnctionType
    {
        DualConnection,
    }

    public enum VerboseLevel
    {
        Error,
    }

    public enum MessagePrintFormat
    {
        Message,
    }

    public class AlphaNetClient : IDisposable
    {
        public delegate void QeueuElementRemovedHandler(QElementRemoved message);
        public delegate void QeueuElementAddedHandler(QElementAdded message);
        public delegate void TCPConnectionUpHandler(int status);
        public delegate void TCPConnectionDownHandler(string message);
        public delegate void NodeConnectionDown(int node, int status);
        public delegate void NodeConnectionUpHandler(int node, int licenseStatus);
        public delegate void NodeInfoReceivedHandler(DeviceInfo deviceInfo);
        public delegate void NodeStationsAddedHandler(int node);
        public delegate void StationStateHandler(StationState message);
        public delegate void StationBusyHandler(StationBusy message);
        public delegate void StationfreeHandler(StationFree message);
        public delegate void AllStationsAddedHandler();
        public delegate void StationConnectHandler(StationConnect message);
        public delegate void StationDisconnectHandler(StationDisconnect message);
        public delegate void CallRequestHandler(CallRequest message);
        public delegate void CallRequestRemovedHandler(CallRequest message);

        public event QeueuElementRemovedHandler OnQeueuElementRemoved;
        public event QeueuElementAddedHandler OnQueueElementAdded;
        public event TCPConnectionUpHandler OnTCPConnectionUp;
        public event TCPConnectionDownHandler OnTCPConnectionDown;
        public event NodeConnectionDown OnNodeConnectionDown;
        public event NodeConnectionUpHandler OnNodeConnectionUp;
        public event NodeInfoReceivedHandler OnNodeInfoReceived;
        public event NodeStationsAddedHandler OnNodeStationsAdded;
        public event StationStateHandler OnStationStateReceived;
        public event StationBusyHandler OnStationBusyReceived;
        public event StationfreeHandler OnStationFreeReceived;
        public event AllStationsAddedHandler OnAllStationsAdded;
        public event StationConnectHandler OnStationConnect;
        public event StationDisconnectHandler OnStationDisconnect;
        public event CallRequestHandler OnCallRequest;
        public event CallRequestRemovedHandler OnCallRequestRemoved;

        readonly string remoteIp;
        readonly int remotePort;
        TcpClient connection;
        Thread monitorThread;
        volatile bool connected;

        public AlphaNetClient(string remoteIp, int remotePort, AlphaComConnctionType connectionType)
        {
            this.remoteIp = remoteIp;
            this.remotePort = remotePort;
        }

        public bool AutoDiscoverAllNodes { get; set; }
        public bool AutoGetStationState { get; set; }
        public bool AutoSyncCallRequests { get; set; }
        public VerboseLevel VerboseLevel { get; set; }

        public bool IsConnected
        {
            get { return connected; }
        }

        /// <summary>
        /// The stand-in prints messages in its one format, their fields as &lt;KEY&gt;value&lt;/KEY&gt;.
        /// </summary>
        public void SetMessagePrinformat(MessagePrintFormat format)
        {
        }

        /// <summary>
        /// Opens the TCP connection to the exchange; a refused connection throws.
        /// </summary>
        public void StartListening()
        {
            connection = new TcpClient();
            connection.Connect(remoteIp, remotePort);
            connected = true;
            OnTCPConnectionUp?.Invoke(1);
        }

        public void StartMonitorThread()
        {
            monitorThread = new Thread(Monitor) { IsBackground = true };
            monitorThread.Start();
        }

        void Monitor()
        {
            try
            {
                var reader = new StreamReader(connection.GetStream());
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    Dispatch(line);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            // A connection that StopListen closed is not reported as lost.
            if (connected)
            {
                OnTCPConnectionDown?.Invoke(string.Format("The exchange at {0}:{1} closed the connection", remoteIp, remotePort));
                connected = false;
            }
        }

        /// <summary>
        /// A line is the message's kind, then its fields as key=value, separated by blanks.
        /// </summary>
        void Dispatch(string line)
        {
            string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return;
            var fields = new List<KeyValuePair<string, string>>();
            for (int i = 1; i < words.Length; i++)
            {
                int equals = words[i].IndexOf('=');
                if (equals > 0)
                    fields.Add(new KeyValuePair<string, string>(words[i].Substring(0, equals), words[i].Substring(equals + 1)));
            }
            var message = new Message(fields);
            switch (words[0])
            {
                case "StationState": OnStationStateReceived?.Invoke(new StationState(fields)); break;
                case "StationFree": OnStationFreeReceived?.Invoke(new StationFree(fields)); break;
                case "StationBusy": OnStationBusyReceived?.Invoke(new StationBusy(fields)); break;
                case "StationConnect": OnStationConnect?.Invoke(new StationConnect(fields)); break;
                case "StationDisconnect": OnStationDisconnect?.Invoke(new StationDisconnect(fields)); break;
                case "CallRequest": OnCallRequest?.Invoke(new CallRequest(fields)); break;
                case "CallRequestRemoved": OnCallRequestRemoved?.Invoke(new CallRequest(fields)); break;
                case "DeviceInfo": OnNodeInfoReceived?.Invoke(new DeviceInfo(fields)); break;
                case "QElementAdded": OnQueueElementAdded?.Invoke(new QElementAdded(fields)); break;
                case "QElementRemoved": OnQeueuElementRemoved?.Invoke(new QElementRemoved(fields)); break;
                case "NodeConnectionUp": OnNodeConnectionUp?.Invoke(message.Number("node"), message.Number("license")); break;
                case "NodeConnectionDown": OnNodeConnectionDown?.Invoke(message.Number("node"), message.Number("status")); break;
                case "NodeStationsAdded": OnNodeStationsAdded?.Invoke(message.Number("node")); break;
                case "AllStationsAdded": OnAllStationsAdded?.Invoke(); break;
            }
        }

        /// <summary>
        /// Closes the connection, if there is one, and ends the monitor thread.
        /// </summary>
        public void StopListen()
        {
            connected = false;
            if (connection != null)
                connection.Close();
            if (monitorThread != null && monitorThread != Thread.CurrentThread)
                monitorThread.Join();
        }

        public void Dispose()
        {
            StopListen();
        }
    }
}
