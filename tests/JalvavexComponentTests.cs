using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using jalvavex.COMClientAPI;
using Microsoft.VisualBasic;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the component as its COM host does, created by its ProgId, against the SiPass
    /// stand-in and the data in SiPass.xml. Each test starts connected and ends released.
    /// </summary>
    public class JalvavexComponentTests : IDisposable
    {
        /// <summary>
        /// Every string the component raised, in the order raised; the constructor's connection
        /// already fills it with log lines and the server activity.
        /// </summary>
        readonly List<string> messages = new List<string>();
        readonly jalvavex_comclient component;
        /// <summary>
        /// Result of the constructor's InitServer, checked only by the first test.
        /// </summary>
        readonly bool connected;

        public JalvavexComponentTests()
        {
            component = (jalvavex_comclient)Interaction.CreateObject("AxSipassDll.COMClientAPI.jalvavex_comclient");
            // Subscribed before Initialize and InitServer so that their log lines, and the
            // activity the server plays on connect, are captured too.
            component.OnEvent += messages.Add;
            Assert.True(component.Initialize());
            connected = component.InitServer("SIEMENS", "sipass");
        }

        public void Dispose()
        {
            component.ReleaseServer();
        }

        IEnumerable<string> Sent(string prefix)
        {
            // Keeps only messages with the prefix and strips it, so "msg|GetDeviceList|<LIST/>"
            // gives "<LIST/>".
            return messages.Where(m => m.StartsWith(prefix)).Select(m => m.Substring(prefix.Length));
        }

        [Fact]
        public void InitServerConnectsAndLogsOn()
        {
            Assert.True(connected);
            Assert.Contains("log|OnEvent|Connected !", messages);
            Assert.Contains("log|InitServer|Success to InitServer", messages);
        }

        [Fact]
        public void InitServerWithAWrongPasswordFails()
        {
            // A second component, so that the failed logon leaves the shared, connected one
            // untouched.
            var other = (jalvavex_comclient)Interaction.CreateObject("AxSipassDll.COMClientAPI.jalvavex_comclient");
            var otherMessages = new List<string>();
            other.OnEvent += otherMessages.Add;
            other.Initialize();

            Assert.False(other.InitServer("SIEMENS", "wrong"));
            Assert.Contains(otherMessages, m => m.StartsWith("err|InitServer|"));
            // Once the logon has failed, later calls return false instead of throwing.
            Assert.False(other.GetDeviceList());
            Assert.False(other.UnlockDoor("102"));
            Assert.Contains(otherMessages, m => m.StartsWith("err|UnlockDoor|"));
        }

        [Fact]
        public void GetDeviceListSendsEveryDeviceWithItsChannels()
        {
            Assert.True(component.GetDeviceList());

            XElement list = XElement.Parse(Sent("msg|GetDeviceList|").Single());
            var devices = list.Elements("DEVICE").ToList();
            // Devices come in the order the data lists them, each carrying only the doors found
            // beneath it.
            Assert.Equal(new[] { "10", "20", "30", "40" }, devices.Select(d => d.Element("ID").Value));
            Assert.Equal(new[] { "101" }, devices[0].Element("CHANNELS").Elements("CHANNEL").Select(c => c.Element("ID").Value));
            Assert.Equal(new[] { "102" }, devices[1].Element("CHANNELS").Elements("CHANNEL").Select(c => c.Element("ID").Value));
            // DRI 3 has nothing under it, DRI 4 no door under its reader.
            Assert.Empty(devices[2].Element("CHANNELS").Elements());
            Assert.Empty(devices[3].Element("CHANNELS").Elements());
        }

        [Fact]
        public void UnlockAndLockDoorChangeItsStatusAndSendDoorEvents()
        {
            // Locking gives 8000 and unlocking 8002, as the steps below show, so door 101 starts
            // locked and 102 unlocked.
            Assert.Equal(8000, component.GetDeviceStatus("101"));
            Assert.Equal(8002, component.GetDeviceStatus("102"));

            Assert.True(component.UnlockDoor("101"));
            Assert.Equal(8002, component.GetDeviceStatus("101"));
            Assert.True(component.LockDoor("101"));
            Assert.Equal(8000, component.GetDeviceStatus("101"));

            var doorEvents = Sent("msg|OnDoorEvent|").Select(e => XElement.Parse(e).Element("EVENT")).ToList();
            // One door event per command, in command order, with the door's name as its location.
            Assert.Equal(new[] { "Unlocked", "Locked" }, doorEvents.Select(e => e.Element("DESCRIPTION").Value));
            Assert.All(doorEvents, e => Assert.Equal("Main entrance", e.Element("LOCATION").Value));
        }

        [Fact]
        public void ADoorIdThatIsNotANumberFails()
        {
            Assert.False(component.UnlockDoor("front"));
            Assert.False(component.LockDoor("front"));
            Assert.Contains(messages, m => m.StartsWith("err|UnlockDoor|"));
            Assert.Contains(messages, m => m.StartsWith("err|LockDoor|"));
            // A non-numeric ID still returns 8000, along with an error message.
            Assert.Equal(8000, component.GetDeviceStatus("front"));
            Assert.Contains(messages, m => m.StartsWith("err|GetDeviceStatus|"));
        }

        [Fact]
        public void GetCardholderListsEveryEmployeeWithItsWorkgroup()
        {
            var cardholders = XElement.Parse(component.GetCardholder()).Elements("CARDHOLDER").ToList();

            // Here a cardholder name has a comma between its parts, unlike CARDHOLDERNAME in card
            // events, which uses a space.
            Assert.Equal(new[] { "Mina, Park", "Joon, Lee" }, cardholders.Select(c => c.Element("NAME").Value));
            Assert.Equal(new[] { "Staff", "Contractors" }, cardholders.Select(c => c.Element("WORKGROUPNAME").Value));
            Assert.Equal(new[] { "1001", "1002" }, cardholders.Select(c => c.Element("CARDNUMBER").Value));
        }

        [Fact]
        public void GetCardholderByCardFindsTheHolderOrNothing()
        {
            XElement found = XElement.Parse(component.GetCardholderByCard("1002"));
            Assert.Equal("Joon, Lee", found.Element("NAME").Value);
            Assert.Equal("E-1002", found.Element("EMPLOYEENUMBER").Value);

            // An unknown card yields an empty CARDHOLDER element rather than an error.
            XElement unknown = XElement.Parse(component.GetCardholderByCard("9999"));
            Assert.Equal("CARDHOLDER", unknown.Name.LocalName);
            Assert.False(unknown.HasElements);
        }

        [Fact]
        public void GetCardholderImageReturnsTheImageBytes()
        {
            byte[] placeholder = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cardholder.png"));

            // Compared byte for byte with the image file; an unknown card gives null.
            Assert.Equal(placeholder, component.GetCardholderImage_Base64("1001"));
            Assert.Null(component.GetCardholderImage_Base64("9999"));
        }

        [Fact]
        public void ServerActivityReachesTheHost()
        {
            // No call is needed here: the activity arrived during the constructor's InitServer.
            // Card 9999 matches no employee, so its holder name is empty.
            var cardEvents = Sent("msg|CardEvent|").Select(e => XElement.Parse(e).Element("EVENT")).ToList();
            Assert.Equal(new[] { "1001", "9999" }, cardEvents.Select(e => e.Element("CARDNUMBER").Value));
            Assert.Equal(new[] { "Mina Park", "" }, cardEvents.Select(e => e.Element("CARDHOLDERNAME").Value));
            Assert.Equal(new[] { "cstAccessGranted", "cstAccessDenied" }, cardEvents.Select(e => e.Element("STATE").Value));

            XElement tamper = XElement.Parse(Sent("msg|OnInputEvent|").Single()).Element("EVENT");
            Assert.Equal("Door tamper.", tamper.Element("DESCRIPTION").Value);

            // These messages start with the EVENT start tag, which the prefix strips, so it is put
            // back before parsing.
            var communication = Sent("log|OnEvent|<EVENT>").Select(e => XElement.Parse("<EVENT>" + e).Element("DESCRIPTION").Value);
            Assert.Equal(new[] { "DRI 2 is not communicating", "DRI 2 is communicating" }, communication);
        }

        [Fact]
        public void ReleaseServerLogsOffAndDisconnects()
        {
            Assert.True(component.ReleaseServer());
            // Only the start is checked, because the event ends with the machine name.
            Assert.Contains(messages, m => m.StartsWith("log|OnEvent(objSystemEvent)|SIEMENS SIEMENS logoff from "));
            Assert.Contains("log|ReleaseServer|Success to ReleaseServer", messages);
            // Once released, the component refuses work until it is initialised and connected
            // again.
            Assert.False(component.GetDeviceList());

            messages.Clear();
            Assert.True(component.Initialize());
            // Initialize after ReleaseServer builds a new client, and the reconnect that follows
            // is released by Dispose.
            Assert.Contains("log|Initialize|_client == null, So I make new object..!", messages);
            Assert.True(component.InitServer("SIEMENS", "sipass"));
            Assert.True(component.GetDeviceList());
        }
    }
}
