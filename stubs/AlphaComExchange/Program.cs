// Stand-in for the AlphaCom intercom exchange: it listens on a loopback port, sends the lines of a
// messages file to the client that connects, one message a line, and closes the connection.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace AlphaComExchange
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: AlphaComExchange.exe <port> <messages file>");
                return 2;
            }
            string[] lines = File.ReadAllLines(args[1]);
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Exchange listening on 127.0.0.1:{0}", args[0]);
            using (TcpClient client = listener.AcceptTcpClient())
            using (var writer = new StreamWriter(client.GetStream()))
            {
                foreach (string line in lines)
                {
                    writer.WriteLine(line);
                }
            }
            listener.Stop();
            Console.WriteLine("Exchange sent {0} messages and closed the connection", lines.Length);
            return 0;
        }
    }
}
