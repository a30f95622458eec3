// Stand-in for the networked amplifier, a device that is not rebuilt here. It listens on
// 127.0.0.1:1234, keeps the key=value lines of its state file, accepts only the account that file
// names (User, Password, never sent), and sends every line a client or its own console writes to
// every logged-in client. No other logic.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Amplifier
{
    public class Device
    {
        readonly OrderedDictionary<string, string> values = new OrderedDictionary<string, string>();
        readonly List<TcpClient> sockets = new List<TcpClient>();
        readonly List<StreamWriter> clients = new List<StreamWriter>();
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 1234);

        public Device(string stateFile)
        {
            foreach (string line in File.ReadAllLines(stateFile))
                Store(line);
        }

        /// <summary>The value the device holds for a key, or null.</summary>
        public string this[string key] { get { lock (values) return values.GetValueOrDefault(key); } }

        public void Start()
        {
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (values)
            {
                foreach (TcpClient socket in sockets)
                    socket.Close();
                sockets.Clear();
                clients.Clear();
            }
        }

        /// <summary>Stores a key=value line and sends it to every logged-in client.</summary>
        public void Play(string line)
        {
            lock (values)
            {
                if (!Store(line)) return;
                foreach (StreamWriter client in clients.ToArray())
                {
                    try { client.WriteLine(line); }
                    catch (IOException) { clients.Remove(client); }
                }
            }
        }

        bool Store(string line)
        {
            int split = line.IndexOf('=');
            if (split <= 0) return false;
            values[line.Substring(0, split)] = line.Substring(split + 1);
            return true;
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient socket = listener.AcceptTcpClient();
                    lock (values) sockets.Add(socket);
                    new Thread(() => Serve(socket)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }   // stopped
        }

        void Serve(TcpClient socket)
        {
            NetworkStream stream = socket.GetStream();
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            try
            {
                string login = reader.ReadLine();
                lock (values)
                {
                    if (login != "Login=" + this["User"] + " " + this["Password"])
                    {
                        writer.WriteLine("Login=Denied");
                        return;
                    }
                    foreach (KeyValuePair<string, string> pair in values)
                        if (pair.Key != "User" && pair.Key != "Password")
                            writer.WriteLine(pair.Key + "=" + pair.Value);
                    writer.WriteLine("Login=OK");
                    clients.Add(writer);
                }
                string line;
                while ((line = reader.ReadLine()) != null)
                    Play(line);
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (values)
                {
                    clients.Remove(writer);
                    sockets.Remove(socket);
                }
                socket.Close();
            }
        }
    }
}
