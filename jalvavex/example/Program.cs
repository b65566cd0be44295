using System;
using jalvavex.COMClientAPI;
using Microsoft.VisualBasic;

namespace JalvavexHostExample
{
    /// <summary>
    /// Plays the COM host: creates the component by its ProgId, prints every OnEvent callback and
    /// calls each job in turn, printing its result.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: JalvavexHostExample.exe <user> <password> <door id> <card number>");
                return 2;
            }
            string user = args[0], password = args[1], door = args[2], card = args[3];

            // Under Mono, CreateObject finds the class by its ProgId among the loaded assemblies;
            // naming the class here loads its assembly.
            var component = (jalvavex_comclient)Interaction.CreateObject("AxSipassDll.COMClientAPI.jalvavex_comclient");
            component.OnEvent += message => Console.WriteLine("OnEvent: {0}", message);

            Console.WriteLine("Initialize: {0}", component.Initialize());
            Console.WriteLine("InitServer: {0}", component.InitServer(user, password));
            Console.WriteLine("GetDeviceList: {0}", component.GetDeviceList());
            Console.WriteLine("GetDeviceStatus: {0}", component.GetDeviceStatus(door));
            Console.WriteLine("UnlockDoor: {0}", component.UnlockDoor(door));
            Console.WriteLine("GetDeviceStatus: {0}", component.GetDeviceStatus(door));
            Console.WriteLine("LockDoor: {0}", component.LockDoor(door));
            Console.WriteLine("GetCardholder: {0}", component.GetCardholder());
            Console.WriteLine("GetCardholderByCard: {0}", component.GetCardholderByCard(card));
            byte[] image = component.GetCardholderImage_Base64(card);
            Console.WriteLine("GetCardholderImage_Base64: {0} bytes", image == null ? 0 : image.Length);
            Console.WriteLine("ReleaseServer: {0}", component.ReleaseServer());
            return 0;
        }
    }
}
