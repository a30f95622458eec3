/*
 * Keeps at most one TCP link to an amplifier and turns each key=value line it receives into a
 * typed event. Connect drops any current link, raises ConnectingFeedback 1 and starts a background
 * reader thread that connects, sends the login line, then loops over incoming lines; the setters
 * write through Send only once that link has logged in. The field link, guarded by gate, names the
 * current link: a reader stops once it is no longer current, and Detach lets one caller per link
 * close it and raise ConnectionFeedback. Each link keeps every value it received, so events that
 * combine keys, such as identity or warning and fault, carry the latest of each.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Module.Powersoft
{
    /// <summary>
    /// The link to one amplifier: TCP to port 1234, UTF-8 lines key=value both ways. Every number on
    /// this API is 0-based. The amplifier echoes each write back, and each line it sends is raised
    /// as the matching event on the reader thread.
    /// </summary>
    public class ModuleLoader
    {
        const int Port = 1234;

        /// <summary>One connection: its socket, its writer once logged in, and the values it has received.</summary>
        class Link
        {
            /// <summary>
            /// Each Link owns a fresh TcpClient, so a new Connect never reuses a closed socket.
            /// </summary>
            public readonly TcpClient Client = new TcpClient();
            /// <summary>
            /// Latest value per key seen on this link, written and read only by Dispatch on the
            /// link's reader thread; a new link starts empty.
            /// </summary>
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
            /// <summary>
            /// Stays null until the amplifier answers Login=OK, so Send drops every command until
            /// then.
            /// </summary>
            public StreamWriter Writer;
            /// <summary>
            /// Cleared by the first EndAttempt, so ConnectingFeedback 0 is raised once per link
            /// even though both LoggedIn and Close end the attempt.
            /// </summary>
            public bool Attempting = true;
        }

        /// <summary>
        /// Guards link and each Link's Writer and Attempting.
        /// </summary>
        readonly object gate = new object();
        /// <summary>
        /// The current link or null; the reader loop compares it with its own link before each line
        /// to notice it was replaced.
        /// </summary>
        Link link;
        volatile bool debug;

        /// <summary>
        /// Events are raised on the reader thread, except ConnectingFeedback 1 from Connect and the
        /// close events when Disconnect closes the link, which come on the caller's thread.
        /// </summary>
        public event EventHandler<FeedbackEventArgs> EventFeedback;
        public event EventHandler<MetersEventArgs> MetersFeedback;
        public event EventHandler<StatusEventArgs> StatusFeedback;
        public event EventHandler<ConnectionEventArgs> ConnectionFeedback;
        public event EventHandler<ConnectingEventArgs> ConnectingFeedback;
        public event EventHandler LockUi;
        public event EventHandler UnLockUi;

        /// <summary>Logs in to the amplifier at ip; an empty user logs in with the factory account.</summary>
        public void Connect(string ip, string user, string password)
        {
            // The previous link is detached and closed, raising ConnectionFeedback 0, before the
            // new one becomes current; its reader then sees link changed and skips a second close.
            Disconnect();
            Link current = new Link();
            // Published before the thread starts, so Run's link == current check holds from its
            // first line.
            lock (gate) link = current;
            ConnectingFeedback?.Invoke(this, new ConnectingEventArgs { ConnectionStatus = 1 });
            // An empty user logs in as "admin admin" and reports status 3 instead of 1 on success;
            // a null user throws here, after the old link was already dropped and
            // ConnectingFeedback 1 raised.
            bool factory = user.Length == 0;
            string login = factory ? "admin admin" : user + " " + password;
            new Thread(() => Run(current, ip, login, factory)) { IsBackground = true }.Start();
        }

        public void Disconnect()
        {
            // Only a still-current link is closed, with status 0; with no link nothing is raised.
            Link current = link;
            if (current != null && Detach(current))
                Close(current, 0);
        }

        public void EnableDebug() { debug = true; }
        public void DisableDebug() { debug = false; }

        public void StandbySet(ushort value) { Send("Standby", value); }
        public void BlinkSet(ushort value) { Send("Blink", value); }
        public void AmplifierNameSet(string name) { Send("DeviceName", name); }
        public void InputBackupStrategyForce(ushort input) { Send("BackupStrategy." + input, 0); }
        /// <summary>
        /// Force writes 0 and Auto writes 1 to the same key; input numbers pass through unchanged,
        /// so callers give them 0-based.
        /// </summary>
        public void InputBackupStrategyAuto(ushort input) { Send("BackupStrategy." + input, 1); }
        /// <summary>
        /// InputPrioritySet(0, 2, 5) writes "Priority.0.2=5".
        /// </summary>
        public void InputPrioritySet(ushort input, ushort priority, ushort value) { Send("Priority." + input + "." + priority, value); }
        public void InputDefaultPrioritySet(ushort input, ushort value) { Send("DefaultPriority." + input, value); }
        public void InputGainSet(ushort input, ushort value) { Send("InputGain." + input, value); }
        public void InputMuteSet(ushort input, ushort value) { Send("InputMute." + input, value); }
        public void OutputNameSet(ushort output, string name) { Send("OutputName." + output, name); }
        public void OutputGainSet(ushort output, ushort value) { Send("OutputGain." + output, value); }
        public void OutputMuteSet(ushort output, ushort value) { Send("OutputMute." + output, value); }
        public void OutputDelaySet(ushort output, ushort value) { Send("OutputDelay." + output, value); }
        public void OutputPolaritySet(ushort output, ushort value) { Send("OutputPolarity." + output, value); }
        /// <summary>
        /// Output comes before input in the key, matching Dispatch, which reads MatrixGain.a.b as
        /// output a, input b.
        /// </summary>
        public void MatrixLevelSet(ushort output, ushort input, ushort value) { Send("MatrixGain." + output + "." + input, value); }
        public void MatrixMuteSet(ushort output, ushort input, ushort value) { Send("MatrixMute." + output + "." + input, value); }
        public void SnapshotSet(ushort preset) { Send("PresetCurrent", preset); }

        /// <summary>Writes one line to the logged-in amplifier; while not connected it is dropped.</summary>
        void Send(string key, object value)
        {
            // Under the lock, a link detached by Detach receives no further writes.
            lock (gate)
            {
                if (link?.Writer != null)
                    Write(link.Writer, key + "=" + value);
            }
        }

        void Write(StreamWriter writer, string line)
        {
            writer.WriteLine(line);
            if (debug) Console.WriteLine("ModuleLoader -> " + line);
        }

        /// <summary>The reader thread of one link: connects, logs in, then raises an event for each line.</summary>
        void Run(Link current, string ip, string login, bool factory)
        {
            // Stays 0 for unreachable, refused, closed or replaced links and becomes 2 only on
            // Login=Denied; it is the status Close reports.
            ushort result = 0;
            try
            {
                // Blocks on this thread; any failure falls to the outer catch and ends with status
                // 0.
                current.Client.Connect(ip, Port);
                NetworkStream stream = current.Client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                // No byte order mark, "\n" line ends, and AutoFlush so each line leaves at once.
                StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                // The writer is not handed to Send until Login=OK, so no command can precede the
                // login line.
                Write(writer, "Login=" + login);
                string line;
                // A replaced or disconnected link leaves here; Close on its socket makes a pending
                // ReadLine throw into the outer catch.
                while (link == current && (line = reader.ReadLine()) != null)
                {
                    if (debug) Console.WriteLine("ModuleLoader <- " + line);
                    int split = line.IndexOf('=');
                    if (split < 0) continue;
                    // Split at the first '=', so a value may itself contain '='.
                    string key = line.Substring(0, split), value = line.Substring(split + 1);
                    // Denial ends the loop with status 2 and the link closes below.
                    if (key == "Login" && value == "Denied")
                    {
                        result = 2;
                        break;
                    }
                    // A bad line or a throwing event handler is logged and reading goes on.
                    try
                    {
                        if (key == "Login" && value == "OK")
                            LoggedIn(current, writer, factory);
                        else
                            Dispatch(current.Values, key, value);
                    }
                    catch (Exception e) { Console.WriteLine("ModuleLoader: " + line + ": " + e.Message); }
                }
            }
            catch (Exception) { }   // unreachable, refused, or closed: the link is gone
            // False when Disconnect or a newer Connect already took the link, which then also did
            // the close.
            if (Detach(current))
                Close(current, result);
        }

        void LoggedIn(Link current, StreamWriter writer, bool factory)
        {
            // Set under the lock so Send sees the writer from now on.
            lock (gate) current.Writer = writer;
            ConnectionFeedback?.Invoke(this, new ConnectionEventArgs { ConnectionStatus = (ushort)(factory ? 3 : 1) });
            // Index 26 carries no other fields and is raised once per successful login, right
            // after ConnectionFeedback.
            EventFeedback?.Invoke(this, new FeedbackEventArgs { Index = 26 });
            EndAttempt(current);
        }

        /// <summary>Makes the link no longer current; true for the one caller that did so.</summary>
        bool Detach(Link current)
        {
            lock (gate)
            {
                // False when another caller already detached this link or a newer link replaced
                // it.
                if (link != current) return false;
                link = null;
                return true;
            }
        }

        /// <summary>ConnectingFeedback 0, once for each attempt.</summary>
        void EndAttempt(Link current)
        {
            lock (gate)
            {
                // Whichever of LoggedIn and Close comes first raises the event; the second returns
                // here.
                if (!current.Attempting) return;
                current.Attempting = false;
            }
            ConnectingFeedback?.Invoke(this, new ConnectingEventArgs { ConnectionStatus = 0 });
        }

        void Close(Link current, ushort status)
        {
            // Closing the socket also unblocks a reader waiting in ReadLine.
            current.Client.Close();
            ConnectionFeedback?.Invoke(this, new ConnectionEventArgs { ConnectionStatus = status });
            // After a successful login the attempt has already ended, so nothing more is raised.
            EndAttempt(current);
        }

        /// <summary>
        /// Empty, non-numeric, negative or too large text gives 0: "70000" and "-1" both become 0.
        /// </summary>
        static ushort Number(string text)
        {
            ushort value;
            return ushort.TryParse(text, out value) ? value : (ushort)0;
        }

        /// <summary>Turns one key=value line from the amplifier into its event. Unknown keys are ignored.</summary>
        void Dispatch(Dictionary<string, string> values, string key, string value)
        {
            // Stored before the event is built, so text() already sees the new value.
            values[key] = value;
            Func<string, string> text = k => values.TryGetValue(k, out string v) ? v : "";
            // For "MatrixGain.3.1=120": name[0] is MatrixGain, a = 3, b = 1, n = 120; absent or
            // non-numeric parts give 0.
            string[] name = key.Split('.');
            ushort a = name.Length > 1 ? Number(name[1]) : (ushort)0;
            ushort b = name.Length > 2 ? Number(name[2]) : (ushort)0;
            ushort n = Number(value);
            FeedbackEventArgs e = new FeedbackEventArgs();
            switch (name[0])
            {
                case "Model":
                case "SerialNumber":
                case "FirmwareVersion":
                    // Any of the three keys sends all three at their latest values, "" for one not
                    // yet received.
                    e.Index = 0; e.Model = text("Model"); e.SerialNumber = text("SerialNumber"); e.FirmwareVersion = text("FirmwareVersion"); break;
                case "BackupStrategy": e.Index = 1; e.InputNumber = a; e.InputBackupStrategyEnable = n; break;
                case "Priority": e.Index = 2; e.InputNumber = a; e.InputBackupStrategyPriority = b; e.InputBackupStrategyValue = n; break;
                case "InputGain": e.Index = 3; e.InputNumber = a; e.InputValueFb = n; break;
                case "InputMute": e.Index = 4; e.InputNumber = a; e.InputMuteFb = n; break;
                case "OutputName": e.Index = 7; e.OutputNumber = a; e.OutputName = value; break;
                case "OutputGain": e.Index = 8; e.OutputNumber = a; e.OutputValueFb = n; break;
                case "OutputMute": e.Index = 9; e.OutputNumber = a; e.OutputMuteFb = n; break;
                case "OutputDelay": e.Index = 10; e.OutputNumber = a; e.OutputDelayFb = n; break;
                case "OutputPolarity": e.Index = 11; e.OutputNumber = a; e.OutputPolarityFb = n; break;
                case "MatrixGain": e.Index = 12; e.OutputNumber = a; e.InputNumber = b; e.MatrixValueFb = n; break;
                case "MatrixMute": e.Index = 13; e.OutputNumber = a; e.InputNumber = b; e.MatrixMuteFb = n; break;
                case "Standby": e.Index = 14; e.Standby = n; break;
                case "Blink": e.Index = 15; e.Blink = n; break;
                case "Gpx": e.Index = 16; e.GpxNumber = a; e.GpxState = n; break;
                case "Presets": e.Index = 17; e.Presets = n; break;
                case "PresetName": e.Index = 18; e.PresetNumber = a; e.PresetName = value; break;
                case "DefaultPriority": e.Index = 19; e.InputNumber = a; e.InputDefaultPriority = n; break;
                case "DeviceName": e.Index = 20; e.DeviceName = value; break;
                // The name comes from the stored SpeakerName.a, "" if not yet received.
                case "SpeakerPrimary": e.Index = 21; e.SpeakerNumber = a; e.SpeakerIsPrimary = n; e.SpeakerName = text("SpeakerName." + a); break;
                case "SpeakerName": e.Index = 22; e.SpeakerNumber = a; e.SpeakerName = value; break;
                case "SpeakerNote": e.Index = 23; e.SpeakerNumber = a; e.SpeakerNote = value; break;
                case "SpeakerDescription": e.Index = 24; e.SpeakerNumber = a; e.SpeakerDescription = value; break;
                case "PresetCurrent": e.Index = 25; e.PresetCurrent = n; break;
                case "Meter":
                    // Type is a and IoNumber b; types 5 and any other unlisted type still raise
                    // the event but set no value field, for example "Meter.4.0=12" sets
                    // OutputMeterHeadroom 12.
                    MetersEventArgs meter = new MetersEventArgs { Index = 0, Type = a, IoNumber = b };
                    if (a == 1) meter.InputSignalPresence = n;
                    else if (a == 2) meter.InputSignalClipping = n;
                    else if (a == 3) meter.OutputSignalPresence = n;
                    else if (a == 4) meter.OutputMeterHeadroom = n;
                    else if (a == 6) meter.OutputSignalClipping = n;
                    MetersFeedback?.Invoke(this, meter);
                    // Meter, LoadAlarm, Warning, Fault and Lock return without raising
                    // EventFeedback.
                    return;
                case "LoadAlarm":
                    MetersFeedback?.Invoke(this, new MetersEventArgs { Index = 1, IoNumber = a, OutputLoadAlarm = n });
                    return;
                case "Warning":
                case "Fault":
                    // The warning is parsed again from the stored text, so a Fault line also
                    // carries the latest warning level, 0 if none came.
                    StatusFeedback?.Invoke(this, new StatusEventArgs { WarningAnalog = Number(text("Warning")), FaultText = text("Fault") });
                    return;
                case "Lock":
                    // Values other than 0 and 1 raise neither event.
                    if (n == 1) LockUi?.Invoke(this, EventArgs.Empty);
                    else if (n == 0) UnLockUi?.Invoke(this, EventArgs.Empty);
                    return;
                // Unknown keys stay stored in values but raise nothing.
                default:
                    return;
            }
            EventFeedback?.Invoke(this, e);
        }
    }
}
