/*
 * Checks, through xUnit facts, the byte layout of DataStream, how RaltaLia_API reports cut-short,
 * unknown and lost replies, how pending training-detail updates are held and resent around a
 * login, and how Notifier treats duplicate handlers and changes made during a dispatch. Each
 * socket fact starts a Harness with a reply table, drives API calls, then reads either the
 * callbacks the API raises or the lines the server prints. The assembly-level CollectionBehavior
 * disables parallelization, so these facts never run concurrently.
 */
using System;
using System.IO;
using System.Text.Json;
using MisaVio.Event;
using MisaVio.socket.net;
using Xunit;

namespace MisaVio.Tests
{
    /// <summary>
    /// The rules and error paths that the API rests on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The seven login arguments, passed to SendWeixinloginReq in this order.
        /// </summary>
        static readonly string[] WeChat = { "o1", "u1", "nick", "img", "prov", "city", "dev" };

        [Fact]
        public void DataStream_ReadsBackEachTypeLittleEndian_AndThrowsPastTheEnd()
        {
            DataStream writer = new DataStream();
            writer.WriteInt32(4000000000);
            writer.WriteSInt32(-5);
            writer.WriteInt16(65535);
            writer.WriteSInt16(-2);
            writer.WriteString32("视力 ok");
            byte[] bytes = writer.ToArray();
            // 4000000000 is 0xEE6B2800, so writing the least significant byte first gives 00 28 6B
            // EE.
            Assert.Equal(new byte[] { 0x00, 0x28, 0x6B, 0xEE }, bytes[0..4]);
            // The four fixed-width values take 4+4+2+2 = 12 bytes, so the string's 32-bit length
            // prefix starts at offset 12; it counts 9 bytes: two three-byte UTF-8 characters plus
            // the space, 'o' and 'k'.
            Assert.Equal(new byte[] { 9, 0, 0, 0 }, bytes[12..16]);

            DataStream reader = new DataStream(bytes);
            Assert.Equal(4000000000u, reader.ReadInt32());
            Assert.Equal(-5, reader.ReadSInt32());
            Assert.Equal((ushort)65535, reader.ReadInt16());
            Assert.Equal((short)-2, reader.ReadSInt16());
            Assert.False(reader.IsEnd);
            Assert.Equal("视力 ok", reader.ReadString32());
            Assert.True(reader.IsEnd);
            Assert.Throws<EndOfStreamException>(() => reader.ReadInt32());
            // The prefix claims 10 bytes but only one follows, so reading the string throws rather
            // than returning a partial one.
            Assert.Throws<EndOfStreamException>(() => new DataStream(new byte[] { 10, 0, 0, 0, 65 }).ReadString32());
        }

        [Fact]
        public void ListReplyCutShort_Reports13004_AndKeepsTheItemsReadBefore()
        {
            using (Harness h = new Harness("10031 u > 20031 u:1 s:first u:2 > 20032 u:2"))
            {
                h.Api.SendGameDoctorList(7);
                // The cut-short reply first raises a client failure with code -13004 and state 0;
                // afterwards the 20032 callback still arrives, holding only the one item decoded
                // before the cut.
                JsonElement failure = h.Await(-9999);
                Assert.Equal(-13004, failure.GetProperty("code").GetInt32());
                Assert.Equal(0, failure.GetProperty("state").GetInt32());
                JsonElement items = h.Await(20032).GetProperty("itemList");
                Assert.Equal(1, items.GetArrayLength());
                Assert.Equal("first", items[0].GetProperty("szname").GetString());
            }
        }

        [Fact]
        public void UnknownOrShortReply_IsDropped_AndTheNextReplyArrives()
        {
            using (Harness h = new Harness("10081 u > 29999 u:1 > 20081 u:1 > 21241"))
            {
                h.Api.SendUserInfo(7);
                Assert.Equal(-13004, h.Await(-9999).GetProperty("code").GetInt32());
                h.Await(21241);
                // Skipped only records protocols that raised a callback, so their absence shows
                // the unknown 29999 and the short 20081 raised none, while the 21241 after them
                // was still delivered.
                Assert.DoesNotContain(29999, h.Skipped);
                Assert.DoesNotContain(20081, h.Skipped);
            }
        }

        [Fact]
        public void LinkLostOnTheServerSide_Reports13002()
        {
            using (Harness h = new Harness())
            {
                // Stopping the server closes the link from its side, which the API reports as
                // failure -13002.
                h.StandIn.Stop();
                Assert.Equal(-13002, h.Await(-9999).GetProperty("code").GetInt32());
            }
        }

        [Fact]
        public void TrainingDetail_StaysPendingUntil21061_AndIsResentOnceAfterLogin3()
        {
            string table = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "failures.txt")) + "\n11061 ussuuuusuuu\n11071 uus > 21061\n";
            using (Harness h = new Harness(table))
            {
                h.Api.SendUsetraindetailUpdate(7, "t", "g", 60, 30, 2, 3, "0.9", 5, 80, 1);
                // Server passes over printed lines until one matches, so this waits until the
                // update for 7 has reached the server.
                h.Server("<- 11061 7,");
                h.Api.SendUseintegralUpdate(7, 10, "0.9");
                // The 21061 reply to this 11071 confirms the update for 7, which is why 7 is not
                // among those resent after the login below.
                h.Await(21061);
                h.Api.SendUsetraindetailUpdate(8, "t", "g", 60, 30, 2, 3, "0.9", 5, 80, 1);
                h.Server("<- 11061 8,");
                h.Api.SendUsetraindetailUpdate(10, "t", "g", 60, 30, 2, 3, "0.9", 5, 80, 1);
                h.Server("<- 11061 10,");

                h.Api.SendWeixinloginReq(WeChat[0], WeChat[1], WeChat[2], WeChat[3], WeChat[4], WeChat[5], WeChat[6]);
                h.Await(20007);
                h.Server("<- 11211");
                // Resent in the order first sent, the order the 21061 confirmations remove them in.
                Assert.Equal("<- 11061 8, \"t\", \"g\", 60, 30, 2, 3, \"0.9\", 5, 80, 1", h.Server("<- "));
                Assert.StartsWith("<- 11061 10,", h.Server("<- "));
                h.Api.SendUseintegralUpdate(9, 10, "0.9");
                Assert.StartsWith("<- 11071 9,", h.Server("<- "));

                // A second login resends nothing: the next line the server reads is the 11071,
                // with no 11061 before it.
                h.Api.SendWeixinloginReq(WeChat[0], WeChat[1], WeChat[2], WeChat[3], WeChat[4], WeChat[5], WeChat[6]);
                h.Await(20007);
                h.Server("<- 11211");
                h.Api.SendUseintegralUpdate(9, 10, "0.9");
                Assert.StartsWith("<- 11071 9,", h.Server("<- "));
            }
        }

        [Fact]
        public void Notifier_FiresADoubleRegisteredHandlerOnce_AndAppliesChangesAfterTheDispatch()
        {
            Notifier notifier = new Notifier();
            int once = 0, victim = 0, late = 0;
            Notifier.Eventhandler onceHandler = (ref EventArguments ea) => once++;
            notifier.Regist("t", onceHandler);
            // Registering the same handler twice still leaves one call per dispatch.
            notifier.Regist("t", onceHandler);
            notifier.DispatchCmd("t");
            Assert.Equal(1, once);

            Notifier.Eventhandler victimHandler = (ref EventArguments ea) => victim++;
            Notifier.Eventhandler lateHandler = (ref EventArguments ea) => late++;
            Notifier.Eventhandler changer = (ref EventArguments ea) =>
            {
                notifier.Remove("u", victimHandler);
                notifier.Regist("u", lateHandler);
            };
            notifier.Regist("u", changer);
            notifier.Regist("u", victimHandler);
            // The changer runs first and removes victimHandler, yet victim still fires in this
            // dispatch and lateHandler does not; the changes only show on the next dispatch, where
            // late fires once even though the changer registers it again.
            notifier.DispatchCmd("u");
            Assert.Equal((1, 0), (victim, late));
            notifier.DispatchCmd("u");
            Assert.Equal((1, 1), (victim, late));
        }
    }
}
