/*
 * Checks the generated protobuf message classes against the wire format: objects are round-tripped
 * through SerializeToBytes and Deserialize, hand-built byte streams are decoded, unknown fields
 * must be skipped, truncated input must throw, and every concrete ProtoPacket wrapper must report
 * a distinct message ID. WriteKey and WriteString build raw fields with ProtocolParser, so the
 * decode tests do not depend on the generated writers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProtobufPacket;
using SilentOrbit.ProtocolBuffers;
using Xunit;

namespace Game.Tests
{
    public class WireTests
    {
        /// <summary>
        /// The key is the field number shifted left three bits, ORed with the wire type. For
        /// example, field 7 length-delimited is 7&lt;&lt;3 | 2 = 58.
        /// </summary>
        static void WriteKey(Stream s, uint field, Wire wire)
        {
            ProtocolParser.WriteUInt32(s, (field << 3) | (uint)wire);
        }

        static void WriteString(Stream s, uint field, string value)
        {
            // The key is followed by ProtocolParser.WriteBytes with the UTF-8 bytes, so the field
            // decodes as a string; non-ASCII text checks that the byte count is used, not the
            // character count.
            WriteKey(s, field, Wire.LengthDelimited);
            ProtocolParser.WriteBytes(s, System.Text.Encoding.UTF8.GetBytes(value));
        }

        [Fact]
        public void ClientLoginLeavesItsWrapperAndReadsBackEqual()
        {
            CG_LOGIN_PAK pak = new CG_LOGIN_PAK();
            pak.data.accountname = "测试account";
            pak.data.token = "";
            pak.data.bimac = "00:11";
            pak.data.gameversion = 300;
            pak.data.forceenter = true;
            pak.data.autoselectroleguid = ulong.MaxValue - 5;

            // The bytes from GetPacketArray go straight into CG_LOGIN.Deserialize, so they must be
            // the bare message with no wrapper header in front.
            CG_LOGIN back = CG_LOGIN.Deserialize(pak.GetPacketArray());

            Assert.Equal("测试account", back.accountname);
            // An empty token must come back as "" and not as a missing value.
            Assert.Equal("", back.token);
            Assert.Equal(300, back.gameversion);
            Assert.True(back.forceenter);
            Assert.Equal(ulong.MaxValue - 5, back.autoselectroleguid);
            Assert.Equal("00:11", back.bimac);
            // onepushid is never set, so its has_ flag must stay false after decoding.
            Assert.False(back.has_onepushid);
        }

        [Fact]
        public void RepeatedNestedMessagesRoundTrip()
        {
            GC_GUILDBOX_SYNC sync = new GC_GUILDBOX_SYNC();
            for (int i = 0; i < 2; i++)
            {
                _GUILDBOX box = new _GUILDBOX();
                // Each box differs in guid, name, money and opener, so a swapped or merged entry
                // fails an assertion. For i = 1, OriginMoney is 500 * 2 = 1000.
                box.BoxGuid = 1000UL + (ulong)i;
                box.SenderGuid = 7UL;
                box.SenderName = "送礼者" + i;
                box.OriginMoney = 500 * (i + 1);
                box.CostMoney = 20;
                box.OpenCount = i;
                box.StartTime = 1700000000;
                box.OpenerName = i == 0 ? "" : "opener";
                sync.GuildBoxInfo.Add(box);
            }

            GC_GUILDBOX_SYNC back = GC_GUILDBOX_SYNC.Deserialize(GC_GUILDBOX_SYNC.SerializeToBytes(sync));

            Assert.Equal(2, back.GuildBoxInfo.Count);
            Assert.Equal(1001UL, back.GuildBoxInfo[1].BoxGuid);
            Assert.Equal("送礼者1", back.GuildBoxInfo[1].SenderName);
            Assert.Equal(1000, back.GuildBoxInfo[1].OriginMoney);
            Assert.Equal("", back.GuildBoxInfo[0].OpenerName);
            Assert.Equal("opener", back.GuildBoxInfo[1].OpenerName);
            Assert.Equal(1700000000, back.GuildBoxInfo[0].StartTime);
        }

        [Fact]
        public void GameConfigBuiltFromItsPiecesRoundTrips()
        {
            GC_SYNC_GAMECONFIG config = new GC_SYNC_GAMECONFIG();
            config.dailydraw = true;
            config.ddfreetime = 5;
            // The fields cover a bool, ints, a float and a long, so each value kind goes through
            // the round trip.
            config.TeamFactorScope = 1.5f;
            config.SNSFashionEndTime = 1700000000000L;
            config.IsZhuanSupDraw = 3;
            config.StallReviewGMTime_Appeal = 7;

            GC_SYNC_GAMECONFIG back = GC_SYNC_GAMECONFIG.Deserialize(GC_SYNC_GAMECONFIG.SerializeToBytes(config));

            Assert.True(back.dailydraw);
            Assert.Equal(5, back.ddfreetime);
            Assert.Equal(1.5f, back.TeamFactorScope);
            Assert.Equal(1700000000000L, back.SNSFashionEndTime);
            Assert.Equal(3, back.IsZhuanSupDraw);
            Assert.Equal(7, back.StallReviewGMTime_Appeal);
        }

        [Fact]
        public void ServerLoginReplyDecodesFromRuntimeBytes()
        {
            MemoryStream s = new MemoryStream();
            WriteKey(s, 1, Wire.Varint);
            // -3 is sign-extended to 64 bits, which makes a ten-byte varint; the decoder must
            // narrow it back to the int32 value -3.
            ProtocolParser.WriteUInt64(s, unchecked((ulong)(long)-3)); // a negative int32 is sent as ten bytes
            // Field 6 is written twice as separate varints, so the two values must be appended in
            // order to roguidlist.
            WriteKey(s, 6, Wire.Varint);
            ProtocolParser.WriteUInt64(s, 77UL);
            WriteKey(s, 6, Wire.Varint);
            ProtocolParser.WriteUInt64(s, 1UL << 40);
            WriteString(s, 7, "Alpha");
            WriteString(s, 7, "Бета");
            // 19<<3 = 152 is above 127, so the key varint takes two bytes.
            WriteKey(s, 19, Wire.Varint); // a two-byte key
            ProtocolParser.WriteBool(s, true);

            GC_LOGIN_RET ret = GC_LOGIN_RET.Deserialize(s.ToArray());

            Assert.Equal(-3, ret.result);
            Assert.Equal(new List<ulong> { 77UL, 1UL << 40 }, ret.roleguidlist);
            Assert.Equal(new List<string> { "Alpha", "Бета" }, ret.rolenamelist);
            Assert.True(ret.isinbigworld);
        }

        [Fact]
        public void UnknownFieldsOfEveryWireTypeAreSkipped()
        {
            MemoryStream s = new MemoryStream();
            // Unknown fields of each wire type sit before, between and after the known fields, and
            // each must be skipped by its own length rule: a ten-byte varint, eight bytes, a
            // length prefix, and four bytes.
            WriteKey(s, 900, Wire.Varint);
            ProtocolParser.WriteUInt64(s, ulong.MaxValue);
            WriteKey(s, 1, Wire.Varint);
            ProtocolParser.WriteUInt64(s, 5UL);
            WriteKey(s, 901, Wire.Fixed64);
            s.Write(new byte[8], 0, 8);
            WriteKey(s, 902, Wire.LengthDelimited);
            // The payload begins with 8, which is the key of field 1 as a varint. If the decoder
            // read inside this field instead of skipping it, result would become 1 and not 5.
            ProtocolParser.WriteBytes(s, new byte[] { 8, 1, 2, 3 });
            WriteKey(s, 903, Wire.Fixed32);
            s.Write(new byte[4], 0, 4);
            WriteString(s, 7, "kept");

            GC_LOGIN_RET ret = GC_LOGIN_RET.Deserialize(s.ToArray());

            Assert.Equal(5, ret.result);
            Assert.Equal(new List<string> { "kept" }, ret.rolenamelist);
        }

        [Fact]
        public void VerifyCodeWithANodeReadsBack()
        {
            GC_VERIFYCODE_SYNC sync = new GC_VERIFYCODE_SYNC();
            sync.typeId = 3;
            sync.question = "题";
            _VERIFYCODENODE node = new _VERIFYCODENODE();
            node.answer = "ab";
            node.rotate = 90f;
            sync.verifyNode.Add(node);

            GC_VERIFYCODE_SYNC back = GC_VERIFYCODE_SYNC.Deserialize(GC_VERIFYCODE_SYNC.SerializeToBytes(sync));

            Assert.Equal("ab", back.verifyNode.Single().answer);
            Assert.Equal(90f, back.verifyNode.Single().rotate);
        }

        [Fact]
        public void TruncatedMessageFails()
        {
            CG_LOGIN login = new CG_LOGIN();
            login.accountname = "name";
            login.token = "tok";
            login.bimac = "a-long-enough-mac-string";
            byte[] bytes = CG_LOGIN.SerializeToBytes(login);

            // Dropping the last four bytes leaves the final field incomplete; the decoder must
            // throw EndOfStreamException instead of returning a partial message.
            byte[] cut = bytes.Take(bytes.Length - 4).ToArray();

            Assert.Throws<EndOfStreamException>(() => CG_LOGIN.Deserialize(cut));
        }

        [Fact]
        public void EveryClientWrapperHasItsOwnMessageID()
        {
            // Reflection collects every concrete ProtoPacket subclass in that assembly.
            // Activator.CreateInstance then needs a parameterless constructor on each one.
            List<Type> wrappers = typeof(ProtoPacket).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(ProtoPacket)) && !t.IsAbstract).ToList();
            Dictionary<short, string> seen = new Dictionary<short, string>();
            foreach (Type t in wrappers)
            {
                ProtoPacket pak = (ProtoPacket)Activator.CreateInstance(t);
                short id = pak.GetMessageID();
                // On a clash, the message names both types and the shared ID.
                Assert.False(seen.ContainsKey(id), t.Name + " and " + (seen.ContainsKey(id) ? seen[id] : "") + " share ID " + id);
                seen[id] = t.Name;
            }
            // The lower bound keeps the uniqueness check from passing when reflection finds almost
            // no wrappers.
            Assert.True(wrappers.Count >= 400, "only " + wrappers.Count + " wrappers");
        }
    }
}
