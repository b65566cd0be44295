// Stand-in for the AlphaNet client library's messages: each keeps the fields that the exchange
// sent, in the order received.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Stentofon.AlphaCom.AlphaNet.Messages
{
    public class Message
    {
        readonly IList<KeyValuePair<string, string>> fields;

        internal Message(IList<KeyValuePair<string, string>> fields)
        {
            this.fields = fields;
        }

        internal string Text(string key)
        {
            foreach (var field in fields)
            {
                if (field.Key == key)
                    return field.Value;
            }
            throw new KeyNotFoundException("The message has no field " + key);
        }

        internal int Number(string key)
        {
            return int.Parse(Text(key), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Time fields become UTC; a time without a zone is taken as UTC.
        /// </summary>
        internal DateTime Time(string key)
        {
            return DateTime.Parse(Text(key), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }

        /// <summary>
        /// Renders the fields as &lt;KEY&gt;value&lt;/KEY&gt;, in the order received.
        /// </summary>
        public override string ToString()
        {
            var text = new StringBuilder();
            foreach (var field in fields)
            {
                string key = field.Key.ToUpperInvariant();
                text.AppendFormat("<{0}>{1}</{0}>", key, field.Value);
            }
            return text.ToString();
        }
    }

    public class DirectoryNumber
    {
        readonly int node;
        readonly string dir;

        internal DirectoryNumber(int node, string dir)
        {
            this.node = node;
            this.dir = dir;
        }

        public int GetLocalNodeNo()
        {
            return node;
        }

        public string GetDirNo()
        {
            return dir;
        }
    }

    public class StationState : Message
    {
        internal StationState(IList<KeyValuePair<string, string>> fields) : base(fields) { }

        public DirectoryNumber DirectoryNumber
        {
            get { return new DirectoryNumber(Number("node"), Text("dir")); }
        }

        public bool IsStationOK()
        {
            return Text("ok") == "true";
        }
    }

    public class StationFree : Message
    {
        internal StationFree(IList<KeyValuePair<string, string>> fields) : base(fields) { }
    }

    public class StationBusy : Message
    {
        internal StationBusy(IList<KeyValuePair<string, string>> fields) : base(fields) { }
    }

    public class StationConnect : Message
    {
        internal StationConnect(IList<KeyValuePair<string, string>> fields) : base(fields) { }

        public DateTime ConnectTime
        {
            get { return Time("time"); }
        }
    }

    public class StationDisconnect : Message
    {
        internal StationDisconnect(IList<KeyValuePair<string, string>> fields) : base(fields) { }

        public DateTime DisconnectTime
        {
            get { return Time("time"); }
        }
    }

    public class CallRequest : Message
    {
        internal CallRequest(IList<KeyValuePair<string, string>> fields) : base(fields) { }

        public DateTime TimeStamp
        {
            get { return Time("time"); }
        }
    }

    public class DeviceInfo : Message
    {
        internal DeviceInfo(IList<KeyValuePair<string, string>> fields) : base(fields) { }
    }

    public class QElementAdded : Message
    {
        internal QElementAdded(IList<KeyValuePair<string, string>> fields) : base(fields) { }
    }

    public class QElementRemoved : Message
    {
        internal QElementRemoved(IList<KeyValuePair<string, string>> fields) : base(fields) { }
    }
}
