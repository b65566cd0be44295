/*
 * Runs the AlphaNetHostExample executable under mono as a separate process and checks what it
 * prints to standard output. Each test first arranges a loopback port. The first plays a scripted
 * exchange through a TcpListener and expects one handler line per message, plus the connection
 * going up and down. The second leaves the port without a listener and expects a start error
 * instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the native-host example, whose listener is the C library's puts, against an exchange
    /// that the test plays on a loopback port.
    /// </summary>
    public class AlphaNetHostTests
    {
        /// <summary>
        /// Written one per line to the host's connection, in this order; each line is matched by
        /// one of the output assertions below. The StationDisconnect time, 1970-01-01T00:01:40Z, is
        /// 100 seconds after the epoch.
        /// </summary>
        static readonly string[] Messages =
        {
            "NodeConnectionUp node=1 license=1",
            "NodeConnectionDown node=2 status=3",
            "DeviceInfo node=1 name=Exchange1",
            "NodeStationsAdded node=1",
            "AllStationsAdded",
            "StationState node=1 dir=101 ok=true",
            "StationBusy node=1 dir=101",
            "StationFree node=1 dir=101",
            "StationConnect node=1 dir=101 to=102 time=2026-12-14T10:00:00Z",
            "StationDisconnect node=1 dir=101 to=102 time=1970-01-01T00:01:40Z",
            "CallRequest node=1 dir=103 to=101 time=2026-12-14T10:01:00Z",
            "CallRequestRemoved node=1 dir=103 to=101 time=2026-12-14T10:02:00Z",
            "QElementAdded node=1 queue=1 dir=103",
            "QElementRemoved node=1 queue=1 dir=103",
        };

        static string RunHost(int port)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlphaNetHostExample.exe");
            var start = new ProcessStartInfo("mono", string.Format("\"{0}\" 127.0.0.1 {1}", exe, port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process host = Process.Start(start))
            {
                // Reading starts before WaitForExit so the child cannot block on a full output
                // pipe while this side waits for it to end.
                Task<string> output = host.StandardOutput.ReadToEndAsync();
                // Sixty seconds at most; a host that hangs fails the test here rather than
                // stalling the run.
                Assert.True(host.WaitForExit(60000), "the host example did not end");
                return output.Result;
            }
        }

        [Fact]
        public async Task EveryExchangeEventReachesTheHost()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint and
            // passed to the host.
            var exchange = new TcpListener(IPAddress.Loopback, 0);
            exchange.Start();
            int port = ((IPEndPoint)exchange.LocalEndpoint).Port;
            Task played = Task.Run(() =>
            {
                // Accepts the host's single connection, writes every message, then disposing the
                // writer and client closes the connection, which the host reports as
                // HandleTCPDown.
                using (TcpClient client = exchange.AcceptTcpClient())
                using (var writer = new StreamWriter(client.GetStream()))
                {
                    foreach (string message in Messages)
                        writer.WriteLine(message);
                }
                exchange.Stop();
            });

            // The listener is already started, so the host can connect; RunHost blocks until the
            // host exits.
            string output = RunHost(port);
            // Awaiting surfaces any exception from the playing task, such as a failed accept or
            // write.
            await played;

            Assert.Contains("log|InitServer|Success to InitServer", output);
            Assert.Contains("log|StartMonitor|Start Listening and MonitorThread", output);
            Assert.Contains("msg|HandleTCPUp|", output);
            Assert.Contains("msg|HandleNodeUp|<NODECONNECTION><NODE>1</NODE><LICENSESTATUS>1</LICENSESTATUS></NODECONNECTION>", output);
            Assert.Contains("msg|HandleNodeDown|<NODECONNECTION><NODE>2</NODE><STATUS>3</STATUS></NODECONNECTION>", output);
            Assert.Contains("msg|HandleNodeInfoReceived|<NODE>1</NODE><NAME>Exchange1</NAME>", output);
            Assert.Contains("msg|HandleNodeStationsAdded|1", output);
            Assert.Contains("msg|HandleAllStationsAdded|SuccessAllStationAdded", output);
            Assert.Contains("msg|HandleStationState|<STATIONSTATE><NODE>1</NODE><DIR>101</DIR><ISSTATIONOK>True</ISSTATIONOK>", output);
            Assert.Contains("msg|HandleStationBusy|<STATIONCONNECTION><NODE>1</NODE><DIR>101</DIR></STATIONCONNECTION>", output);
            Assert.Contains("msg|HandleStationFree|<STATIONCONNECTION><NODE>1</NODE><DIR>101</DIR></STATIONCONNECTION>", output);
            // 2026-12-14 10:00:00 UTC and 1970-01-01 00:01:40 UTC in seconds since the epoch.
            Assert.Contains("<CONNECTTIMESTAMP>1797242400</CONNECTTIMESTAMP></STATIONCONNECTION>", output);
            Assert.Contains("<DISCONNECTTIMESTAMP>100</DISCONNECTTIMESTAMP></STATIONCONNECTION>", output);
            // 1797242460 is 60 seconds after the connect stamp of 1797242400, matching 10:01
            // against 10:00.
            Assert.Contains("msg|HandleCallRequest|<CALLREQUEST><NODE>1</NODE><DIR>103</DIR><TO>101</TO><TIME>2026-12-14T10:01:00Z</TIME><CALLREQUESTTIMESTAMP>1797242460</CALLREQUESTTIMESTAMP></CALLREQUEST>", output);
            Assert.Contains("msg|HandleCallRequestRemoved|<NODE>1</NODE><DIR>103</DIR><TO>101</TO>", output);
            Assert.Contains("msg|HandleQueueElementAdded|<NODE>1</NODE><QUEUE>1</QUEUE><DIR>103</DIR>", output);
            Assert.Contains("msg|HandleQeueuElementRemoved|<NODE>1</NODE><QUEUE>1</QUEUE><DIR>103</DIR>", output);
            Assert.Contains("msg|HandleTCPDown|", output);
            Assert.Contains("ChkConnection: False", output);
        }

        [Fact]
        public void AnExchangeThatRefusesGivesAStartMonitorError()
        {
            // Starting and stopping a listener yields a port that has nothing listening on it, so
            // the host's connect attempt fails.
            var unused = new TcpListener(IPAddress.Loopback, 0);
            unused.Start();
            int port = ((IPEndPoint)unused.LocalEndpoint).Port;
            unused.Stop();

            string output = RunHost(port);

            Assert.Contains("err|StartMonitor|", output);
            // The host never connected, so no TCP-up handler may appear in its output.
            Assert.DoesNotContain("msg|HandleTCPUp|", output);
            Assert.Contains("ChkConnection: False", output);
        }
    }
}
