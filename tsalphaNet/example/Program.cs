using System;
using System.Runtime.InteropServices;
using System.Threading;
using Host = ts_alphaNet_wrapper.ts_alphaNet_wrapper;

namespace AlphaNetHostExample
{
    /// <summary>
    /// Plays the native host: its message listener is the C library's puts, so every callback is
    /// printed by native code, one a line.
    /// </summary>
    class Program
    {
        [DllImport("libdl.so.2")]
        static extern IntPtr dlsym(IntPtr handle, string symbol);

        static unsafe int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: AlphaNetHostExample.exe <exchange ip> <exchange port>");
                return 2;
            }
            // A null handle is RTLD_DEFAULT: the symbol is looked up in the whole process.
            IntPtr puts = dlsym(IntPtr.Zero, "puts");
            Host.Initialize((void*)puts);
            Console.WriteLine("InitServer: {0}", Host.InitServer(args[0], int.Parse(args[1])));
            Host.StartMonitor();
            while (Host.ChkConnection())
            {
                Thread.Sleep(100);
            }
            Console.WriteLine("ChkConnection: {0}", Host.ChkConnection());
            Host.Disconnect();
            return 0;
        }
    }
}
