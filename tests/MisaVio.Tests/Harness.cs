using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using MisaVio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MisaVio.Tests
{
    /// <summary>
    /// A game's side of one test: the stand-in server on a free loopback port with the given table
    /// (the default table when none), and a RaltaLia_API connected to it.
    /// </summary>
    sealed class Harness : IDisposable
    {
        public static readonly string DefaultTable = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "replies.txt"));

        public readonly RaltaLia_API Api = new RaltaLia_API();
        public readonly int Port;
        /// <summary>
        /// Protocols of the callbacks that Await passed over.
        /// </summary>
        public readonly List<int> Skipped = new List<int>();
        public readonly GameServer.Server StandIn;
        private readonly BlockingCollection<string> StandInLines = new BlockingCollection<string>();
        private readonly BlockingCollection<string> mReceived = new BlockingCollection<string>();

        public Harness(string table = null, double heartbeatSeconds = 0, bool connect = true)
        {
            StandIn = new GameServer.Server(table ?? DefaultTable, StandInLines.Add);
            Port = StandIn.Start(0, heartbeatSeconds);
            if (connect)
                Assert.True(Connect(Port), "connect failed");
        }

        public bool Connect(int port)
        {
            BlockingCollection<bool> result = new BlockingCollection<bool>();
            Api.Connect("127.0.0.1", port, () => result.Add(true), () => result.Add(false), mReceived.Add);
            bool ok;
            Assert.True(result.TryTake(out ok, 5000), "no connect callback");
            return ok;
        }

        /// <summary>
        /// The next callback JSON with this protocol (others are skipped): the model for a server
        /// reply, the whole callback for a client failure (-9999).
        /// </summary>
        public JsonElement Await(int protocol)
        {
            string json;
            while (mReceived.TryTake(out json, 5000))
            {
                if (json.Length == 0)
                    continue;
                JsonElement reply = JsonDocument.Parse(json).RootElement;
                if (reply.GetProperty("protocol").GetInt32() != protocol)
                {
                    Skipped.Add(reply.GetProperty("protocol").GetInt32());
                    continue;
                }
                if (protocol == -9999)
                    return reply;
                Assert.Equal(0, reply.GetProperty("code").GetInt32());
                Assert.Equal(1, reply.GetProperty("state").GetInt32());
                return JsonDocument.Parse(reply.GetProperty("data").GetString()).RootElement;
            }
            throw new TimeoutException("no reply " + protocol);
        }

        /// <summary>
        /// The next server line that starts with this text.
        /// </summary>
        public string Server(string start)
        {
            string line;
            while (StandInLines.TryTake(out line, 5000))
            {
                if (line.StartsWith(start))
                    return line;
            }
            throw new TimeoutException("server printed no " + start);
        }

        public void Dispose()
        {
            Api.DisConnect();
            Api.Dispose();
            StandIn.Stop();
        }
    }
}
