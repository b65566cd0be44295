/*
 * Exposes static entry points over one shared AlphaNetConnect and one shared client, called in the
 * order Initialize, InitServer, StartMonitor, then ChkConnection or Disconnect. InitServer builds
 * the client and registers handlers only when creation succeeds, and the other methods act on
 * whatever client the last InitServer stored.
 */
using System;
using System.Runtime;
using Stentofon.AlphaCom.AlphaNet.Client;
using Stentofon.AlphaCom.AlphaNet.Messages;
using System.Diagnostics;

namespace ts_alphaNet_wrapper
{
    public class ts_alphaNet_wrapper
    {
        static ts_alphaNet.AlphaNetConnect alphaNetConnect = new ts_alphaNet.AlphaNetConnect();
        static AlphaNetClient client;

        public static unsafe bool Initialize(void* msgListener)
        {
            Debug.Write("[AlphaNet] Initialize");
            return alphaNetConnect.Initialize(msgListener);
        }

        public static bool InitServer(string remoteIp, int remotePort)
        {
            Debug.Write("[AlphaNet] InitServer - Success to call InitServer");
            // Each call overwrites client; the previous client is not stopped or disposed here,
            // and a failed call leaves client null.
            client = alphaNetConnect.InitServer(remoteIp, remotePort);

            if (client != null)
            {
                Debug.Write("[AlphaNet] InitServer - Success to make client");
                return alphaNetConnect.RegisterHandler(client);
            }
            else
                return false;
            
        }

        public static void StartMonitor()
        {
            Debug.Write("[AlphaNet] StartMonitor");
            alphaNetConnect.StartMonitor(client);
        }

        public static void Disconnect()
        {
            Debug.Write("[AlphaNet] Disconnect");
            if (client != null)
            {
                // Listening stops before Dispose. Client is not set to null, so a later
                // ChkConnection queries the disposed object.
                client.StopListen();
                client.Dispose();
                Console.WriteLine("call dispose");

                Debug.Write("[AlphaNet] Disconnect - Call dispose");
            }
        }

        public static bool ChkConnection()
        {
            Debug.Write("[AlphaNet] ChkConnection");
            if (client == null)
                return false;

            return client.IsConnected;
        }
    }
}
