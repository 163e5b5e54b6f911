using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using MisaVio.Tools;
using Xunit;

namespace MisaVio.Tests
{
    /// <summary>
    /// One test per area of the API, through RaltaLia_API as a game calls it, against the stand-in
    /// server's default table: the request fields the server got and the JSON the callback got.
    /// </summary>
    public class ApiTests
    {
        /// <summary>
        /// Fails the test by exception, not by assertion, when the property is missing (GetProperty
        /// throws) or is not a number that fits a uint (GetUInt32 throws).
        /// </summary>
        static uint U(JsonElement e, string name)
        {
            return e.GetProperty(name).GetUInt32();
        }

        /// <summary>
        /// GetString gives null for a JSON null and throws for any other non-string value, so a
        /// field sent with the wrong type surfaces here.
        /// </summary>
        static string S(JsonElement e, string name)
        {
            return e.GetProperty(name).GetString();
        }

        [Fact]
        public void Connect_CallsOkWithAServerAndFailOnARefusedPort()
        {
            // Starting and then stopping a listener on port 0 yields a loopback port the system
            // has just handed out and that now has nothing listening, so connecting to it is
            // refused.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int refused = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            using (Harness h = new Harness())
            {
                Assert.False(h.Connect(refused));
            }
        }

        [Fact]
        public void ServerHeartbeat_IsAnswered()
        {
            // Server.Serve turns 0.2 s into a timer period of (int)(0.2 * 1000) = 200 ms, so the
            // server's first cmd_heart goes out 200 ms after the connection is accepted.
            using (Harness h = new Harness(heartbeatSeconds: 0.2))
            {
                h.Await(0);
                // Server.Answer prints "<- heartbeat" only for an incoming cmd_heart, so this line
                // appears only once the client has sent one to the server.
                h.Server("<- heartbeat");
            }
        }

        [Fact]
        public void Login_ByAccountAndWeChat_SuccessAndFailure()
        {
            using (Harness h = new Harness())
            {
                h.Api.Login("tom", "pw", "dev", "1#1.00");
                // A request shorter than its table layout is logged with "(shorter than its layout
                // ...)" and gets no reply, so a field that the API leaves out fails this equality
                // and leaves the following Await without its reply.
                Assert.Equal("<- 10001 \"tom\", \"pw\", \"dev\", \"1#1.00\"", h.Server("<- 10001"));
                // This one login request is answered by three replies, 20002, 20004 and 20005, and
                // each is taken by its code.
                JsonElement user = h.Await(20002);
                Assert.Equal("tom", S(user, "szAccounts"));
                Assert.Equal(39u, U(user, "userstate"));
                Assert.Equal(47u, U(h.Await(20004), "tongshicheck_count"));
                h.Await(20005);

                h.Api.SendWeixinloginReq("o1", "u1", "nick", "img", "prov", "city", "dev");
                // wcity has to equal the city argument; in the table, a $N value copies request
                // field N back into the reply, written with that field's layout letter.
                Assert.Equal("city", S(h.Await(20002), "wcity"));
                h.Api.SendWeixinBingdingReq("o1", "u1", "nick", "img", "prov", "city", "tom", "pw", "dev");
                Assert.Equal("<- 11221 \"o1\", \"u1\", \"nick\", \"img\", \"prov\", \"city\", \"tom\", \"pw\", \"dev\"", h.Server("<- 11221"));
                h.Await(21231);
            }
            // The second harness loads failures.txt from the test output folder as its reply
            // table, so the same calls now bring the failure codes 20003, 20007 and 20008.
            using (Harness h = new Harness(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "failures.txt"))))
            {
                h.Api.Login("tom", "bad", "dev", "1#1.00");
                Assert.Equal("szDescribe1", S(h.Await(20003), "szDescribe"));
                h.Api.SendWeixinloginReq("o1", "u1", "nick", "img", "prov", "city", "dev");
                Assert.Equal(59u, U(h.Await(20007), "ischeck"));
                Assert.Equal("szDescribe63", S(h.Await(20008), "szDescribe"));
            }
        }

        [Fact]
        public void Account_Recharge()
        {
            using (Harness h = new Harness())
            {
                h.Api.SendGameRecharge(7, "card-1", "pw");
                // 7 is printed bare and "card-1" in quotes, so the layout for 10011 reads one
                // number followed by two strings.
                Assert.Equal("<- 10011 7, \"card-1\", \"pw\"", h.Server("<- 10011"));
                h.Await(20011);
            }
        }

        [Fact]
        public void Profile_AlterSingle_AndDoctorListOverTwoPages()
        {
            using (Harness h = new Harness())
            {
                h.Api.SendGameAlterinfoSingle(7, 2, "Li", "M", "2015-01-01", "138", "prov", "city", "addr");
                Assert.Equal("<- 10041 7, 2, \"Li\", \"M\", \"2015-01-01\", \"138\", \"prov\", \"city\", \"addr\"", h.Server("<- 10041"));
                h.Await(20041);

                h.Api.SendGameDoctorList(7);
                h.Await(20032);
                // The second list starts from an empty buffer: three items again, not six.
                h.Api.SendGameDoctorList(7);
                JsonElement list = h.Await(20032);
                Assert.Equal(3u, U(list, "totalnum"));
                JsonElement items = list.GetProperty("itemList");
                Assert.Equal(3, items.GetArrayLength());
                Assert.Equal(52u, U(items[2], "doctorid"));
                Assert.Equal("szname53", S(items[2], "szname"));
                Assert.DoesNotContain(20031, h.Skipped);
            }
        }

        [Fact]
        public void TrainingSettings_Update1()
        {
            using (Harness h = new Harness())
            {
                h.Api.SendUserargUpdate1(7, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13);
                // The user id and the thirteen settings make fourteen numbers; if the API sent one
                // fewer, the server would log the request as shorter than its layout and send no
                // 21051.
                Assert.Equal("<- 11052 7, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13", h.Server("<- 11052"));
                h.Await(21051);
            }
        }

        [Fact]
        public void TrainingRecords_UsetrainrecordBringsEveryRecordUnderTheClosingReply()
        {
            using (Harness h = new Harness())
            {
                h.Api.SendUsetrainrecord(7, 100, 200, 1, 10);
                Assert.Equal("<- 11011 7, 100, 200, 1, 10", h.Server("<- 11011"));
                JsonElement items = h.Await(21012).GetProperty("itemList");
                Assert.Equal(3, items.GetArrayLength());
                // The table gives each field of the last record its own value, 138 through 145, so
                // a field read out of order or skipped fails one of these checks instead of
                // matching by chance.
                JsonElement last = items[2];
                Assert.Equal(138u, U(last, "createtime"));
                Assert.Equal("typyname139", S(last, "typyname"));
                Assert.Equal("gamename140", S(last, "gamename"));
                Assert.Equal(141u, U(last, "traintime"));
                Assert.Equal(142u, U(last, "playtime"));
                Assert.Equal(143u, U(last, "spatialFrequency"));
                Assert.Equal(144u, U(last, "flickerFrequency"));
                Assert.Equal("accuracy145", S(last, "accuracy"));
            }
        }

        [Fact]
        public void TrainingRun_StartStoresTrainIndexThatPauseSends()
        {
            using (Harness h = new Harness())
            {
                h.Api.SendStartTrainReq(7, "type", "game", 60, 2, 3, "0.9", 5, 80, 1);
                Assert.Equal("<- 11341 7, \"type\", \"game\", 60, 2, 3, \"0.9\", 5, 80, 1", h.Server("<- 11341"));
                Assert.Equal(387u, U(h.Await(21341), "TrainIndex"));
                Assert.Equal(387u, CacheSocketManager.TrainIndex);
                h.Api.TrainPauseReq(7, 55);
                // TrainPauseReq gets only 7 and 55; the 387 between them in the server's line
                // comes from the static CacheSocketManager.TrainIndex that the start reply filled.
                Assert.Equal("<- 11411 7, 387, 55", h.Server("<- 11411"));
                h.Await(21411);
            }
        }

        [Fact]
        public void EyeExam_AddSendsSignedFields()
        {
            using (Harness h = new Harness())
            {
                h.Api.SendUserAddExamine(7, -1, -2, 3, 4, "h", "v", "l", "r");
                // The expected text keeps -1 and -2 negative, so the API's encoding and the
                // server's layout must both treat these two fields as signed.
                Assert.Equal("<- 11021 7, -1, -2, 3, 4, \"h\", \"v\", \"l\", \"r\"", h.Server("<- 11021"));
                h.Await(21021);
            }
        }

        [Fact]
        public void Curve_EyeSight()
        {
            using (Harness h = new Harness())
            {
                h.Api.SendEyeSightList(7, 1, 10);
                Assert.Equal("<- 11151 7, 1, 10", h.Server("<- 11151"));
                JsonElement items = h.Await(21152).GetProperty("itemList");
                Assert.Equal(3, items.GetArrayLength());
                Assert.Equal("leftdegree302", S(items[2], "leftdegree"));
            }
        }

        [Fact]
        public void Points_SingleGamePointsListThenReward()
        {
            using (Harness h = new Harness())
            {
                h.Api.SendSomeIntegraUp(7);
                Assert.Equal("<- 11281 7", h.Server("<- 11281"));
                JsonElement items = h.Await(20024).GetProperty("itemList");
                Assert.Equal(3, items.GetArrayLength());
                Assert.Equal("loginName379", S(items[2], "loginName"));
                Assert.Equal(380u, U(items[2], "integral"));
                h.Await(21281);
            }
        }

        [Fact]
        public void WeChat_BindToUser()
        {
            using (Harness h = new Harness())
            {
                h.Api.SendUserInfoWeixinBingdingReq("o1", "u1", "nick", "img", "prov", "city", 7);
                Assert.Equal("<- 11231 \"o1\", \"u1\", \"nick\", \"img\", \"prov\", \"city\", 7", h.Server("<- 11231"));
                h.Await(21231);
            }
        }

        [Fact]
        public void PhoneCode_Verify()
        {
            using (Harness h = new Harness())
            {
                h.Api.SendTelCodeVerifyReq(7, "1234", 9);
                Assert.Equal("<- 11321 7, \"1234\", 9", h.Server("<- 11321"));
                Assert.Equal(7u, U(h.Await(21321), "userid"));
            }
        }

        [Fact]
        public void OnlineGame_ProcessGetsBothReplies()
        {
            using (Harness h = new Harness())
            {
                h.Api.OnlineGameProcessUp(7, 3, 11, "info");
                Assert.Equal("<- 11361 7, 3, 11, \"info\"", h.Server("<- 11361"));
                h.Await(21361);
                // gameinfo carries back "info", the request's fourth field, in the second reply,
                // 21362.
                Assert.Equal("info", S(h.Await(21362), "gameinfo"));
            }
        }

        [Fact]
        public void Disconnect_ClosesTheLinkAndLaterSendsFail()
        {
            using (Harness h = new Harness())
            {
                h.Api.DisConnect();
                // Server.Serve prints "client gone" when its read loop fails on the closed stream;
                // waiting for that line makes sure the server has seen the close before the next
                // send.
                h.Server("client gone");
                h.Api.SendUserInfo(7);
                // With the link closed, SendUserInfo reaches the callback as a failure object with
                // code -13002 and state 0, not as a reply.
                JsonElement failure = h.Await(-9999);
                Assert.Equal(-13002, failure.GetProperty("code").GetInt32());
                Assert.Equal(0, failure.GetProperty("state").GetInt32());
            }
        }

        [Fact]
        public void Logger_WritesIntoTheLogFile()
        {
            string path = Path.Combine(Directory.GetCurrentDirectory(), "Logs", "Amblyopia_dll_log.log");
            // Close writes what was logged just before it.
            for (int round = 0; round < 20; round++)
            {
                // A new Guid each round keeps a match from coming from an earlier round or an
                // earlier run.
                string last = "last before close " + Guid.NewGuid();
                for (int i = 0; i < 100; i++)
                    Logger.Log("line " + i);
                Logger.Log(last);
                // The read follows Close with no wait, so Close must already have written all 101
                // lines logged before it, last among them.
                LoggerTool.Close();
                // FileShare.ReadWrite lets this read open the file even while the logger still
                // holds it open for writing.
                using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    Assert.Contains(last, reader.ReadToEnd());
            }

            string marker = "marker " + Guid.NewGuid();
            Logger.Log(marker);
            // Logging after Close must still reach the file; the check polls up to 50 times, 100
            // ms apart, about five seconds in all.
            for (int i = 0; i < 50; i++)
            {
                using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // The marker must directly follow [Log] and a bracketed run of exactly 14
                    // digits; it holds only letters, hex digits, hyphens and a space, so it needs
                    // no Regex.Escape.
                    if (Regex.IsMatch(reader.ReadToEnd(), @"\[Log\]\[\d{14}\]" + marker))
                        return;
                }
                Thread.Sleep(100);
            }
            Assert.Fail("no " + marker + " in " + path);
        }
    }
}
