// The one short example: how a game uses RaltaLia_API. Connects, logs in, asks for the user's
// info (one reply) and the doctor list (a paged list), prints every JSON received, disconnects.
// dotnet run --project example -- HOST PORT ACCOUNT PASSWORD
using System;
using System.Collections.Concurrent;
using System.Text.Json;
using MisaVio;
using MisaVio.socket;
using MisaVio.Tools;

class Program
{
    static readonly BlockingCollection<string> sReceived = new BlockingCollection<string>();

    static int Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.WriteLine("usage: HOST PORT ACCOUNT PASSWORD");
            return 2;
        }
        RaltaLia_API api = new RaltaLia_API();
        BlockingCollection<bool> connected = new BlockingCollection<bool>();
        api.Connect(args[0], int.Parse(args[1]), () => connected.Add(true), () => connected.Add(false), json =>
        {
            Console.WriteLine(json);
            sReceived.Add(json);
        });
        bool ok;
        connected.TryTake(out ok, TimeSpan.FromSeconds(10));
        int exit = 1;
        if (!ok)
        {
            Console.WriteLine("cannot connect to " + args[0] + ":" + args[1]);
        }
        else
        {
            api.Login(args[2], args[3], "example-device", "1#1.00");
            string login = Await(NetProtocols.cmd_logon_scuess);
            Await(NetProtocols.cmd_userdata_finish);
            if (login != null)
            {
                uint userid = JsonDocument.Parse(login).RootElement.GetProperty("userid").GetUInt32();
                api.SendUserInfo(userid);
                api.SendGameDoctorList(userid);
                if (Await(NetProtocols.cmd_user_info) != null && Await(NetProtocols.cmd_user_doctorlist_over) != null)
                    exit = 0;
            }
        }
        api.DisConnect();
        api.Dispose();
        LoggerTool.Close();
        return exit;
    }

    /// <summary>
    /// Waits up to 10 s for the reply with this protocol and returns its model's JSON, or null.
    /// </summary>
    static string Await(int protocol)
    {
        string json;
        while (sReceived.TryTake(out json, TimeSpan.FromSeconds(10)))
        {
            if (json.Length == 0)
                continue;
            JsonElement reply = JsonDocument.Parse(json).RootElement;
            if (reply.GetProperty("protocol").GetInt32() == protocol)
                return reply.GetProperty("data").GetString();
        }
        Console.WriteLine("no reply " + protocol + " within 10 s");
        return null;
    }
}
