// Stand-in for the game server, not the real server: it decodes each request by the field layout
// its table gives and sends back the replies the table lists, on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MisaVio.socket;
using MisaVio.socket.config;
using MisaVio.socket.net;

namespace GameServer
{
    /// <summary>
    /// Table lines: CODE LAYOUT [&gt; REPLY VALUE ...] ... ; LAYOUT is "-" or letters u (uint32),
    /// i (int32), h (uint16), s (string); a VALUE is TYPE:literal or $N, the Nth request field.
    /// </summary>
    public class Server
    {
        private class Entry
        {
            public string layout;
            public List<string[]> replies = new List<string[]>();
        }

        private readonly Dictionary<short, Entry> mTable = new Dictionary<short, Entry>();
        private readonly Action<string> mPrint;
        private readonly List<TcpClient> mClients = new List<TcpClient>();
        private TcpListener mListener;
        private double mHeartbeatSeconds;

        public Server(string table, Action<string> print)
        {
            mPrint = print;
            foreach (string line in table.Split('\n'))
            {
                string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length < 2 || words[0].StartsWith("#"))
                    continue;
                Entry entry = new Entry { layout = words[1] == "-" ? "" : words[1] };
                for (int i = 2; i < words.Length; i++)
                {
                    if (words[i] == ">")
                        entry.replies.Add(words.Skip(i + 1).TakeWhile(w => w != ">").ToArray());
                }
                mTable[short.Parse(words[0])] = entry;
            }
        }

        /// <summary>
        /// Listens on 127.0.0.1:port (0 takes a free port) and returns the port.
        /// </summary>
        public int Start(int port, double heartbeatSeconds)
        {
            mHeartbeatSeconds = heartbeatSeconds;
            mListener = new TcpListener(IPAddress.Loopback, port);
            mListener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            return ((IPEndPoint)mListener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            mListener.Stop();
            lock (mClients)
            {
                foreach (TcpClient client in mClients)
                    client.Close();
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = mListener.AcceptTcpClient();
                    lock (mClients)
                        mClients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is InvalidOperationException)
            {
                // Stop() ends the loop.
            }
        }

        private void Serve(TcpClient client)
        {
            BinaryWriter writer = new BinaryWriter(client.GetStream());
            Timer heartbeat = null;
            if (mHeartbeatSeconds > 0)
            {
                int period = (int)(mHeartbeatSeconds * 1000);
                heartbeat = new Timer(_ =>
                {
                    mPrint("-> heartbeat");
                    Send(writer, Message(NetProtocols.cmd_heart, 1));
                }, null, period, period);
            }
            try
            {
                BinaryReader reader = new BinaryReader(client.GetStream());
                while (true)
                {
                    int length = reader.ReadInt32();
                    Answer(writer, new DataStream(reader.ReadBytes(length)));
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                mPrint("client gone");
            }
            finally
            {
                heartbeat?.Dispose();
                client.Close();
            }
        }

        private void Answer(BinaryWriter writer, DataStream request)
        {
            short code = request.ReadSInt16();
            request.ReadSInt16();
            request.ReadSInt16();
            if (code == NetProtocols.cmd_heart)
            {
                mPrint("<- heartbeat");
                return;
            }
            Entry entry;
            if (!mTable.TryGetValue(code, out entry))
            {
                mPrint("<- " + code + " (not in the table, no reply)");
                return;
            }
            List<object> fields = new List<object>();
            try
            {
                foreach (char type in entry.layout)
                    fields.Add(Read(request, type));
            }
            catch (EndOfStreamException)
            {
                mPrint("<- " + code + " " + Show(fields) + " (shorter than its layout " + entry.layout + ", no reply)");
                return;
            }
            mPrint("<- " + code + " " + Show(fields));
            foreach (string[] reply in entry.replies)
            {
                DataStream body = Message(short.Parse(reply[0]), 0);
                List<object> values = new List<object>();
                for (int i = 1; i < reply.Length; i++)
                {
                    string value = reply[i];
                    if (value.StartsWith("$"))
                    {
                        int n = int.Parse(value.Substring(1));
                        values.Add(Write(body, entry.layout[n - 1], fields[n - 1]));
                    }
                    else
                    {
                        values.Add(Write(body, value[0], value.Substring(2)));
                    }
                }
                mPrint("-> " + reply[0] + " " + Show(values));
                Send(writer, body);
            }
        }

        private static object Read(DataStream reader, char type)
        {
            switch (type)
            {
                case 'u': return reader.ReadInt32();
                case 'i': return reader.ReadSInt32();
                case 'h': return reader.ReadInt16();
                default: return reader.ReadString32();
            }
        }

        private static object Write(DataStream writer, char type, object value)
        {
            string text = value.ToString();
            switch (type)
            {
                case 'u': writer.WriteInt32(uint.Parse(text)); return uint.Parse(text);
                case 'i': writer.WriteSInt32(int.Parse(text)); return int.Parse(text);
                case 'h': writer.WriteInt16(ushort.Parse(text)); return ushort.Parse(text);
                default: writer.WriteString32(text); return text;
            }
        }

        private static string Show(List<object> values)
        {
            return string.Join(", ", values.Select(v => v is string ? "\"" + v + "\"" : v.ToString()));
        }

        private static DataStream Message(short protocol, short subProtocol)
        {
            DataStream message = new DataStream();
            message.WriteSInt16(protocol);
            message.WriteSInt16(subProtocol);
            message.WriteSInt16(Config.VERSION_ID);
            return message;
        }

        private static void Send(BinaryWriter writer, DataStream message)
        {
            byte[] data = message.ToArray();
            try
            {
                lock (writer)
                {
                    writer.Write(data.Length);
                    writer.Write(data);
                    writer.Flush();
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// dotnet run --project stubs/GameServer -- PORT [TABLE] [HEARTBEAT_SECONDS]
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: GameServer PORT [TABLE] [HEARTBEAT_SECONDS]");
                return 2;
            }
            string table = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "replies.txt");
            double heartbeat = args.Length > 2 ? double.Parse(args[2]) : 10;
            Server server = new Server(File.ReadAllText(table), Console.WriteLine);
            int port = server.Start(int.Parse(args[0]), heartbeat);
            Console.WriteLine("stand-in game server on 127.0.0.1:" + port + ", table " + table + ", heartbeat every " + heartbeat + " s");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
