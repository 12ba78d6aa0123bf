/*
 * Encodes a GC_SYNC_GAMECONFIG object into Protocol Buffers wire format by appending bytes to a
 * stream the caller supplies. One static method walks the fields in ascending field-number order.
 * For each field whose has_ flag is set, it writes a precomputed key, (field number << 3) | wire
 * type, and then the value. Bools and numbers go out as varints through ProtocolParser. The two
 * fields keyed with wire type 5 go through a BinaryWriter on the same stream, so the writes from
 * both paths land in call order. Unset fields produce no bytes, and no length prefix frames the
 * result.
 */
namespace ProtobufPacket {
  using System.IO;
  using SilentOrbit.ProtocolBuffers;
  public partial class GC_SYNC_GAMECONFIG
  {
    /// <summary>
    /// The stream must be non-null and writable, or the BinaryWriter constructor throws
    /// ArgumentNullException or ArgumentException. The instance must be non-null, or the first has_
    /// read throws NullReferenceException. Output starts at the stream's current position, and the
    /// method does not seek, flush or close the stream. If every has_ flag is false, it writes zero
    /// bytes, which a protobuf reader treats as a message with every field absent. A write that
    /// throws partway stops the method after earlier fields have been appended.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_GAMECONFIG instance)
    {
      // This writer is used only for the two fields whose keys carry wire type 5, and it shares
      // the stream with the direct writes below. It is built up front even when neither of those
      // fields is set. It is never disposed, so nothing here closes the caller's stream. Because
      // both paths target the same stream object, call order decides byte order, and each fixed
      // value lands right after its own key.
      BinaryWriter bw = new BinaryWriter(stream);
      // The has_ flag alone decides presence, not the value. With has_dailydraw true and dailydraw
      // false, the two bytes {8, 0} are still written. With the flag false, nothing is written
      // even for a non-default value. Every block below repeats this test, key, value shape. The
      // key must come first because a reader uses it to decide how to parse the bytes that follow.
      if(instance.has_dailydraw)
      {
        // 8 is the key for field 1, wire type 0 (varint): (1 << 3) | 0 = 8. Keys for field numbers
        // 1 to 15 stay below 128, so each fits in one byte and is written with WriteByte rather
        // than from an array.
        stream.WriteByte(8);
        // A bool goes out as a varint 0 or 1, so dailydraw set to true adds the bytes {8, 1}. A
        // message with only this field set is exactly those two bytes.
        ProtocolParser.WriteBool(stream, instance.dailydraw);
      }
      if(instance.has_ddfreetime)
      {
        // 16 = (2 << 3) | 0 is field 2 as a varint. Each single-byte key in this run rises by 8,
        // because the field number rises by one while the low three bits stay zero.
        stream.WriteByte(16);
        // WriteUInt64 emits a base-128 varint, low seven bits first, with the top bit set on every
        // byte but the last. For example, 300 encodes as {172, 2}: 300 & 127 = 44, plus 128 for
        // continuation gives 172, then 300 >> 7 = 2. Because of the (ulong) cast, a negative
        // signed value, if the field's type allows one, becomes a number near 2^64 and takes the
        // full ten bytes.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ddfreetime);
      }
      if(instance.has_ddcd)
      {
        stream.WriteByte(24);
        // With its flag set, ddcd = 0 still costs two bytes, {24, 0}. Values 0 to 127 take one
        // value byte, and 128 to 16383 take two.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ddcd);
      }
      if(instance.has_ddcost)
      {
        stream.WriteByte(32);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ddcost);
      }
      if(instance.has_ddchangepoolcost)
      {
        stream.WriteByte(40);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ddchangepoolcost);
      }
      if(instance.has_liveshowopen)
      {
        stream.WriteByte(48);
        // 48 = (6 << 3) | 0 is field 6. The value goes through WriteUInt64 while its neighbours go
        // through WriteBool, but on the wire both are varints with wire type 0, so a reader parses
        // either the same way from the key.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.liveshowopen);
      }
      if(instance.has_liveshowpresentopen)
      {
        stream.WriteByte(56);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.liveshowpresentopen);
      }
      if(instance.has_liveshowrosecost)
      {
        stream.WriteByte(64);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.liveshowrosecost);
      }
      if(instance.has_liveshoweggcost)
      {
        stream.WriteByte(72);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.liveshoweggcost);
      }
      if(instance.has_openvip)
      {
        // 80 = (10 << 3) | 0. Fields 10 to 15 here are all bools, and each adds two bytes when
        // set: its key plus a 0 or 1.
        stream.WriteByte(80);
        ProtocolParser.WriteBool(stream, instance.openvip);
      }
      if(instance.has_opengem)
      {
        stream.WriteByte(88);
        ProtocolParser.WriteBool(stream, instance.opengem);
      }
      if(instance.has_openfellow)
      {
        stream.WriteByte(96);
        ProtocolParser.WriteBool(stream, instance.openfellow);
      }
      if(instance.has_openfellowskill)
      {
        stream.WriteByte(104);
        ProtocolParser.WriteBool(stream, instance.openfellowskill);
      }
      if(instance.has_openfellowfly)
      {
        stream.WriteByte(112);
        ProtocolParser.WriteBool(stream, instance.openfellowfly);
      }
      if(instance.has_openfellowpoint)
      {
        // 120 = (15 << 3) | 0 is the last key that fits in one byte. Field 16 gives key 128, which
        // needs a continuation bit, so from the next block on every key is a two-byte varint
        // written from a small array.
        stream.WriteByte(120);
        ProtocolParser.WriteBool(stream, instance.openfellowpoint);
      }
      if(instance.has_openfellowtrain)
      {
        // {128, 1} is the varint for key 128 = (16 << 3) | 0. The low seven bits are 0 with the
        // continuation bit set (128), and the remaining 128 >> 7 = 1 follows. Each of these calls
        // allocates a new two-byte array, and Stream.Write copies bytes 0 and 1 of it.
        stream.Write(new byte[]{128, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openfellowtrain);
      }
      if(instance.has_openfellowstar)
      {
        stream.Write(new byte[]{136, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openfellowstar);
      }
      if(instance.has_openfellowkiss)
      {
        stream.Write(new byte[]{144, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openfellowkiss);
      }
      if(instance.has_openfellowpicture)
      {
        stream.Write(new byte[]{152, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openfellowpicture);
      }
      if(instance.has_forrefineopenscore)
      {
        // {160, 1} decodes as 32 + 1 × 128 = 160 = (20 << 3) | 0, so forrefineopenscore is field
        // 20. It is a varint written between two runs of bools.
        stream.Write(new byte[]{160, 1}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.forrefineopenscore);
      }
      if(instance.has_opensamsara)
      {
        stream.Write(new byte[]{168, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.opensamsara);
      }
      if(instance.has_openRefine)
      {
        stream.Write(new byte[]{176, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openRefine);
      }
      if(instance.has_openPerfusion)
      {
        stream.Write(new byte[]{184, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openPerfusion);
      }
      if(instance.has_openInherit)
      {
        stream.Write(new byte[]{192, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openInherit);
      }
      if(instance.has_openEquipLevelUp)
      {
        stream.Write(new byte[]{200, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openEquipLevelUp);
      }
      if(instance.has_openTalismanFunction)
      {
        stream.Write(new byte[]{208, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openTalismanFunction);
      }
      if(instance.has_openTalismanJuqi)
      {
        stream.Write(new byte[]{216, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openTalismanJuqi);
      }
      if(instance.has_openTalismanGuanmo)
      {
        stream.Write(new byte[]{224, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openTalismanGuanmo);
      }
      if(instance.has_openTalismanBloodRefine)
      {
        stream.Write(new byte[]{232, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openTalismanBloodRefine);
      }
      if(instance.has_openTalismanCollcet)
      {
        stream.Write(new byte[]{240, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openTalismanCollcet);
      }
      if(instance.has_openTalismanInherit)
      {
        // {248, 1} is 120 + 128 = 248 = (31 << 3) | 0, field 31. It is the last key whose second
        // byte is 1, since the second byte counts whole multiples of 128 in the key.
        stream.Write(new byte[]{248, 1}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openTalismanInherit);
      }
      if(instance.has_openLiveSkill)
      {
        // {128, 2} is 0 + 2 × 128 = 256 = (32 << 3) | 0, field 32. The first byte restarts at 128
        // each time the key crosses a multiple of 128, which happens every 16 field numbers.
        stream.Write(new byte[]{128, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openLiveSkill);
      }
      if(instance.has_openSelfDefinitionPhoto)
      {
        stream.Write(new byte[]{136, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openSelfDefinitionPhoto);
      }
      if(instance.has_openMonthCardSign)
      {
        stream.Write(new byte[]{144, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openMonthCardSign);
      }
      if(instance.has_openFellowStarLevel)
      {
        stream.Write(new byte[]{152, 2}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.openFellowStarLevel);
      }
      if(instance.has_opensamsarashow)
      {
        stream.Write(new byte[]{160, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.opensamsarashow);
      }
      if(instance.has_openbindphone)
      {
        stream.Write(new byte[]{168, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openbindphone);
      }
      if(instance.has_openworldboss)
      {
        stream.Write(new byte[]{176, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openworldboss);
      }
      if(instance.has_openheptaduel)
      {
        stream.Write(new byte[]{184, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openheptaduel);
      }
      if(instance.has_openguildinfall)
      {
        stream.Write(new byte[]{192, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openguildinfall);
      }
      if(instance.has_openguildrush)
      {
        stream.Write(new byte[]{200, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openguildrush);
      }
      if(instance.has_OpenSNSFashion)
      {
        stream.Write(new byte[]{208, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenSNSFashion);
      }
      if(instance.has_SNSFashionStartTime)
      {
        stream.Write(new byte[]{216, 2}, 0, 2);
        // SNSFashionStartTime and SNSFashionEndTime are fields 43 and 44, and each has its own
        // flag, so either may be sent without the other. Values pass through unchanged. A value of
        // 1,000,000 takes three varint bytes, since it is at least 2^14 but below 2^21.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SNSFashionStartTime);
      }
      if(instance.has_SNSFashionEndTime)
      {
        stream.Write(new byte[]{224, 2}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SNSFashionEndTime);
      }
      if(instance.has_OpenSNSShare)
      {
        stream.Write(new byte[]{232, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenSNSShare);
      }
      if(instance.has_OpenCDKEY)
      {
        stream.Write(new byte[]{240, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenCDKEY);
      }
      if(instance.has_OpenPrayExp)
      {
        stream.Write(new byte[]{248, 2}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenPrayExp);
      }
      if(instance.has_OpenOldAccountPacket)
      {
        // {128, 3} = 3 × 128 = 384 = (48 << 3) | 0, field 48. The second byte steps up every 16
        // fields: 2 covered fields 32 to 47, and 3 covers 48 to 63.
        stream.Write(new byte[]{128, 3}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenOldAccountPacket);
      }
      if(instance.has_OpenZhenMoGuDong)
      {
        stream.Write(new byte[]{136, 3}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenZhenMoGuDong);
      }
      if(instance.has_OpenFriendPointMileStone)
      {
        stream.Write(new byte[]{144, 3}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenFriendPointMileStone);
      }
      if(instance.has_openGuild)
      {
        stream.Write(new byte[]{152, 3}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openGuild);
      }
      if(instance.has_openGuildCity)
      {
        stream.Write(new byte[]{160, 3}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openGuildCity);
      }
      if(instance.has_openFamily)
      {
        // {176, 3} = 48 + 384 = 432 = (54 << 3) | 0, so openFamily is field 54. The previous key,
        // {160, 3}, was field 52, and this method writes nothing under field 53. A reader that
        // decodes by key handles the skipped number without any special case.
        stream.Write(new byte[]{176, 3}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openFamily);
      }
      if(instance.has_openPAMonthAccrual)
      {
        stream.Write(new byte[]{184, 3}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openPAMonthAccrual);
      }
      if(instance.has_openPAForeverAccrual)
      {
        stream.Write(new byte[]{192, 3}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openPAForeverAccrual);
      }
      if(instance.has_openPAGrowUp)
      {
        stream.Write(new byte[]{200, 3}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openPAGrowUp);
      }
      if(instance.has_HongBaoMaxRobGcoinDaily)
      {
        // {208, 3} = 80 + 384 = 464 = (58 << 3) | 0, field 58. The three HongBao values here are
        // fields 58 to 60, each an independent varint with its own flag.
        stream.Write(new byte[]{208, 3}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.HongBaoMaxRobGcoinDaily);
      }
      if(instance.has_HongBaoMaxSendGcoinWeek)
      {
        stream.Write(new byte[]{216, 3}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.HongBaoMaxSendGcoinWeek);
      }
      if(instance.has_HongBaoMaxRobBindYuanBaoDaily)
      {
        stream.Write(new byte[]{224, 3}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.HongBaoMaxRobBindYuanBaoDaily);
      }
      if(instance.has_openDailySign)
      {
        stream.Write(new byte[]{232, 3}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openDailySign);
      }
      if(instance.has_openFellowSkillLevel)
      {
        stream.Write(new byte[]{240, 3}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.openFellowSkillLevel);
      }
      if(instance.has_openFellowTrainLevel)
      {
        stream.Write(new byte[]{248, 3}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.openFellowTrainLevel);
      }
      if(instance.has_openFellowKissLevel)
      {
        stream.Write(new byte[]{128, 4}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.openFellowKissLevel);
      }
      if(instance.has_openFellowTrainTabPageLevel)
      {
        stream.Write(new byte[]{136, 4}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.openFellowTrainTabPageLevel);
      }
      if(instance.has_TeamFactorScope)
      {
        // {149, 4} is the first key whose low byte is not a multiple of 8: 21 + 4 × 128 = 533 =
        // (66 << 3) | 5. Wire type 5 declares a fixed 32-bit value, so a reader takes exactly four
        // bytes after this key instead of parsing a varint.
        stream.Write(new byte[]{149, 4}, 0, 2);
        // BinaryWriter always writes little-endian, the same byte order protobuf uses for fixed
        // 32-bit values. The number of bytes written comes from the declared type of
        // TeamFactorScope, while the reader consumes four bytes after this key.
        bw.Write(instance.TeamFactorScope);
      }
      if(instance.has_dailydrawyuanbao)
      {
        // {152, 4} = 24 + 512 = 536 = (67 << 3) | 0, field 67, so varint encoding through
        // ProtocolParser resumes. The BinaryWriter is not used again until field 92.
        stream.Write(new byte[]{152, 4}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.dailydrawyuanbao);
      }
      if(instance.has_SpiritsCardConvCount)
      {
        stream.Write(new byte[]{160, 4}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SpiritsCardConvCount);
      }
      if(instance.has_SpiritsFragConvCount)
      {
        stream.Write(new byte[]{168, 4}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SpiritsFragConvCount);
      }
      if(instance.has_OpenShouChongWindow)
      {
        stream.Write(new byte[]{176, 4}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenShouChongWindow);
      }
      if(instance.has_IsOpenAppScore)
      {
        stream.Write(new byte[]{184, 4}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.IsOpenAppScore);
      }
      if(instance.has_openGuildAddtionLevel)
      {
        stream.Write(new byte[]{192, 4}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.openGuildAddtionLevel);
      }
      if(instance.has_ShowTimeGoods)
      {
        stream.Write(new byte[]{200, 4}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.ShowTimeGoods);
      }
      if(instance.has_BuyStaminaNeedYuanBao)
      {
        stream.Write(new byte[]{208, 4}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BuyStaminaNeedYuanBao);
      }
      if(instance.has_OpenFamilyFriendPointFactor)
      {
        stream.Write(new byte[]{216, 4}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenFamilyFriendPointFactor);
      }
      if(instance.has_dailydrawchangepool)
      {
        stream.Write(new byte[]{224, 4}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.dailydrawchangepool);
      }
      if(instance.has_openSNS)
      {
        stream.Write(new byte[]{232, 4}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openSNS);
      }
      if(instance.has_MaxGemLevel)
      {
        stream.Write(new byte[]{240, 4}, 0, 2);
        // MaxGemLevel is field 78: {240, 4} = 112 + 512 = 624 = 78 × 8. Its value is encoded as
        // given, with no range applied first, so anything up to the ulong maximum is accepted.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxGemLevel);
      }
      if(instance.has_openHuZhu)
      {
        stream.Write(new byte[]{248, 4}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openHuZhu);
      }
      if(instance.has_dailydrawtentimes)
      {
        // {128, 5} = 5 × 128 = 640 = (80 << 3) | 0, field 80. The bool that follows adds one value
        // byte, so this field costs three bytes in total when set.
        stream.Write(new byte[]{128, 5}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.dailydrawtentimes);
      }
      if(instance.has_appPushNotification)
      {
        stream.Write(new byte[]{136, 5}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.appPushNotification);
      }
      if(instance.has_dailydrawtentimescost)
      {
        stream.Write(new byte[]{144, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.dailydrawtentimescost);
      }
      if(instance.has_openSwitchSkillLev)
      {
        stream.Write(new byte[]{152, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.openSwitchSkillLev);
      }
      if(instance.has_openMaster)
      {
        stream.Write(new byte[]{160, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.openMaster);
      }
      if(instance.has_openMasterMission)
      {
        stream.Write(new byte[]{168, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.openMasterMission);
      }
      if(instance.has_OpenGuildBox)
      {
        stream.Write(new byte[]{176, 5}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenGuildBox);
      }
      if(instance.has_GuildBoxStartDay)
      {
        stream.Write(new byte[]{184, 5}, 0, 2);
        // GuildBoxStartDay is field 87: {184, 5} = 56 + 640 = 696 = 87 × 8. The GuildBox day and
        // time values, fields 87 to 91, are each written only under their own flag.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBoxStartDay);
      }
      if(instance.has_GuildBoxStartTime)
      {
        stream.Write(new byte[]{192, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBoxStartTime);
      }
      if(instance.has_GuildBoxEndDay)
      {
        stream.Write(new byte[]{200, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBoxEndDay);
      }
      if(instance.has_GuildBoxEndTime)
      {
        stream.Write(new byte[]{208, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBoxEndTime);
      }
      if(instance.has_GuildBoxActiveTime)
      {
        stream.Write(new byte[]{216, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBoxActiveTime);
      }
      if(instance.has_GuildBoxFullMoneyRefix)
      {
        // {229, 5} = 101 + 640 = 741 = (92 << 3) | 5. This is field 92 with wire type 5, the
        // second fixed 32-bit field and the only other place the BinaryWriter is used.
        stream.Write(new byte[]{229, 5}, 0, 2);
        // As with field 66, the value is written little-endian immediately after its key, through
        // the same stream.
        bw.Write(instance.GuildBoxFullMoneyRefix);
      }
      if(instance.has_GuildBoxSendMoneyBoxMin)
      {
        // {232, 5} = 104 + 640 = 744 = (93 << 3) | 0, so varint encoding resumes with field 93.
        stream.Write(new byte[]{232, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBoxSendMoneyBoxMin);
      }
      if(instance.has_GuildBoxSendMoneyBoxMax)
      {
        stream.Write(new byte[]{240, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBoxSendMoneyBoxMax);
      }
      if(instance.has_MasterMissionMax)
      {
        stream.Write(new byte[]{248, 5}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.MasterMissionMax);
      }
      if(instance.has_ApprenticeMissionMax)
      {
        stream.Write(new byte[]{128, 6}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ApprenticeMissionMax);
      }
      if(instance.has_isOpenMasterAndpupilLb)
      {
        stream.Write(new byte[]{136, 6}, 0, 2);
        // isOpenMasterAndpupilLb goes out as a uint64 varint under key {136, 6} = 8 + 768 = 776 =
        // (97 << 3) | 0. A value of 0 or 1 costs one byte, the same as a bool.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.isOpenMasterAndpupilLb);
      }
      if(instance.has_MasterAndPupilPurPageCount)
      {
        stream.Write(new byte[]{144, 6}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.MasterAndPupilPurPageCount);
      }
      if(instance.has_OrnamentRefineMinLevel)
      {
        stream.Write(new byte[]{152, 6}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.OrnamentRefineMinLevel);
      }
      if(instance.has_GuildWarWinCon)
      {
        stream.Write(new byte[]{160, 6}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildWarWinCon);
      }
      if(instance.has_GuildWarDrawCon)
      {
        stream.Write(new byte[]{168, 6}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildWarDrawCon);
      }
      if(instance.has_GuildWarLoseCon)
      {
        stream.Write(new byte[]{176, 6}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildWarLoseCon);
      }
      if(instance.has_OpenSupDrawing)
      {
        stream.Write(new byte[]{184, 6}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenSupDrawing);
      }
      if(instance.has_IsZhuanSupDraw)
      {
        stream.Write(new byte[]{192, 6}, 0, 2);
        // IsZhuanSupDraw is field 104: {192, 6} = 64 + 768 = 832 = 104 × 8. It is written with
        // WriteUInt64 like its neighbours.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.IsZhuanSupDraw);
      }
      if(instance.has_MasterAndPrenticeDifLevel)
      {
        stream.Write(new byte[]{200, 6}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.MasterAndPrenticeDifLevel);
      }
      if(instance.has_PremasterMissionMax)
      {
        stream.Write(new byte[]{208, 6}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.PremasterMissionMax);
      }
      if(instance.has_OpenGemSplit)
      {
        stream.Write(new byte[]{216, 6}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenGemSplit);
      }
      if(instance.has_OpenTalismanCastVigour)
      {
        stream.Write(new byte[]{224, 6}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenTalismanCastVigour);
      }
      if(instance.has_OpenPowerUpTips)
      {
        stream.Write(new byte[]{232, 6}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenPowerUpTips);
      }
      if(instance.has_OpeniOSLiveShow)
      {
        stream.Write(new byte[]{240, 6}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpeniOSLiveShow);
      }
      if(instance.has_OpenActivityMis)
      {
        stream.Write(new byte[]{248, 6}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenActivityMis);
      }
      if(instance.has_ActivityMisStartTime)
      {
        stream.Write(new byte[]{128, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityMisStartTime);
      }
      if(instance.has_ActivityMisEndTime)
      {
        stream.Write(new byte[]{136, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityMisEndTime);
      }
      if(instance.has_ActivityMaxCircleNum)
      {
        stream.Write(new byte[]{144, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityMaxCircleNum);
      }
      if(instance.has_OpenAutoAgreeCp)
      {
        stream.Write(new byte[]{152, 7}, 0, 2);
        // OpenAutoAgreeCp is field 115: {152, 7} = 24 + 896 = 920 = 115 × 8. The bool adds one
        // byte after the two-byte key.
        ProtocolParser.WriteBool(stream, instance.OpenAutoAgreeCp);
      }
      if(instance.has_monthaccrual_itemid)
      {
        stream.Write(new byte[]{160, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.monthaccrual_itemid);
      }
      if(instance.has_monthaccrual_itemnum)
      {
        stream.Write(new byte[]{168, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.monthaccrual_itemnum);
      }
      if(instance.has_foreveraccrual_itemid1)
      {
        stream.Write(new byte[]{176, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.foreveraccrual_itemid1);
      }
      if(instance.has_foreveraccrual_itemnum1)
      {
        stream.Write(new byte[]{184, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.foreveraccrual_itemnum1);
      }
      if(instance.has_foreveraccrual_itemid2)
      {
        stream.Write(new byte[]{192, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.foreveraccrual_itemid2);
      }
      if(instance.has_foreveraccrual_itemnum2)
      {
        stream.Write(new byte[]{200, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.foreveraccrual_itemnum2);
      }
      if(instance.has_foreveraccrual_itemid3)
      {
        stream.Write(new byte[]{208, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.foreveraccrual_itemid3);
      }
      if(instance.has_foreveraccrual_itemnum3)
      {
        stream.Write(new byte[]{216, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.foreveraccrual_itemnum3);
      }
      if(instance.has_isopendaycard1)
      {
        stream.Write(new byte[]{224, 7}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.isopendaycard1);
      }
      if(instance.has_isopendaycard2)
      {
        stream.Write(new byte[]{232, 7}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.isopendaycard2);
      }
      if(instance.has_isopenreviewbindphone)
      {
        stream.Write(new byte[]{240, 7}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.isopenreviewbindphone);
      }
      if(instance.has_reviewbindphoneseries)
      {
        stream.Write(new byte[]{248, 7}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.reviewbindphoneseries);
      }
      if(instance.has_isopenrefinelucky)
      {
        // {128, 8} = 1024 = (128 << 3) | 0, field 128. Two-byte keys cover every field up to 2047,
        // whose varint key 16383 still fits in fourteen bits.
        stream.Write(new byte[]{128, 8}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.isopenrefinelucky);
      }
      if(instance.has_refineluckytool1)
      {
        stream.Write(new byte[]{136, 8}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckytool1);
      }
      if(instance.has_maxrefineluckyval)
      {
        stream.Write(new byte[]{144, 8}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.maxrefineluckyval);
      }
      if(instance.has_GuildBoxOpenSuccessDayMax)
      {
        stream.Write(new byte[]{152, 8}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBoxOpenSuccessDayMax);
      }
      if(instance.has_isopenxiaojijoystick)
      {
        stream.Write(new byte[]{160, 8}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.isopenxiaojijoystick);
      }
      if(instance.has_isopensecpassword)
      {
        stream.Write(new byte[]{168, 8}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.isopensecpassword);
      }
      if(instance.has_isopenrevertrefine)
      {
        stream.Write(new byte[]{176, 8}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.isopenrevertrefine);
      }
      if(instance.has_revertrefinecost)
      {
        stream.Write(new byte[]{184, 8}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.revertrefinecost);
      }
      if(instance.has_moonboxusecd)
      {
        stream.Write(new byte[]{192, 8}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.moonboxusecd);
      }
      if(instance.has_openPASamsaraGrowUp)
      {
        stream.Write(new byte[]{200, 8}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openPASamsaraGrowUp);
      }
      if(instance.has_openPASamsaraGrowUp_Show)
      {
        stream.Write(new byte[]{208, 8}, 0, 2);
        // openPASamsaraGrowUp_Show is field 138: {208, 8} = 80 + 1024 = 1104 = 138 × 8. It has its
        // own flag, independent of openPASamsaraGrowUp at field 137.
        ProtocolParser.WriteBool(stream, instance.openPASamsaraGrowUp_Show);
      }
      if(instance.has_OpenPullBack)
      {
        stream.Write(new byte[]{216, 8}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenPullBack);
      }
      if(instance.has_BackActiveDay)
      {
        stream.Write(new byte[]{224, 8}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackActiveDay);
      }
      if(instance.has_BackItemId)
      {
        stream.Write(new byte[]{232, 8}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackItemId);
      }
      if(instance.has_BackLoginDay)
      {
        stream.Write(new byte[]{240, 8}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLoginDay);
      }
      // Fields 143 to 167 are five groups of five (Gold, Silver, BindYB, ItemId1, ItemCount1) for
      // BackLogin1 to BackLogin5. For example, BackLogin1_Gold uses {248, 8} = 120 + 1024 = 1144 =
      // 143 × 8. Each value has its own flag, so a group can be sent in part.
      if(instance.has_BackLogin1_Gold)
      {
        stream.Write(new byte[]{248, 8}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin1_Gold);
      }
      if(instance.has_BackLogin1_Silver)
      {
        stream.Write(new byte[]{128, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin1_Silver);
      }
      if(instance.has_BackLogin1_BindYB)
      {
        stream.Write(new byte[]{136, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin1_BindYB);
      }
      if(instance.has_BackLogin1_ItemId1)
      {
        stream.Write(new byte[]{144, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin1_ItemId1);
      }
      if(instance.has_BackLogin1_ItemCount1)
      {
        stream.Write(new byte[]{152, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin1_ItemCount1);
      }
      if(instance.has_BackLogin2_Gold)
      {
        stream.Write(new byte[]{160, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin2_Gold);
      }
      if(instance.has_BackLogin2_Silver)
      {
        stream.Write(new byte[]{168, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin2_Silver);
      }
      if(instance.has_BackLogin2_BindYB)
      {
        stream.Write(new byte[]{176, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin2_BindYB);
      }
      if(instance.has_BackLogin2_ItemId1)
      {
        stream.Write(new byte[]{184, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin2_ItemId1);
      }
      if(instance.has_BackLogin2_ItemCount1)
      {
        stream.Write(new byte[]{192, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin2_ItemCount1);
      }
      if(instance.has_BackLogin3_Gold)
      {
        stream.Write(new byte[]{200, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin3_Gold);
      }
      if(instance.has_BackLogin3_Silver)
      {
        stream.Write(new byte[]{208, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin3_Silver);
      }
      if(instance.has_BackLogin3_BindYB)
      {
        stream.Write(new byte[]{216, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin3_BindYB);
      }
      if(instance.has_BackLogin3_ItemId1)
      {
        stream.Write(new byte[]{224, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin3_ItemId1);
      }
      if(instance.has_BackLogin3_ItemCount1)
      {
        stream.Write(new byte[]{232, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin3_ItemCount1);
      }
      if(instance.has_BackLogin4_Gold)
      {
        stream.Write(new byte[]{240, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin4_Gold);
      }
      if(instance.has_BackLogin4_Silver)
      {
        stream.Write(new byte[]{248, 9}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin4_Silver);
      }
      if(instance.has_BackLogin4_BindYB)
      {
        // {128, 10} = 1280 = (160 << 3) | 0, field 160, which is BackLogin4_BindYB in the middle
        // of the five-field groups.
        stream.Write(new byte[]{128, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin4_BindYB);
      }
      if(instance.has_BackLogin4_ItemId1)
      {
        stream.Write(new byte[]{136, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin4_ItemId1);
      }
      if(instance.has_BackLogin4_ItemCount1)
      {
        stream.Write(new byte[]{144, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin4_ItemCount1);
      }
      if(instance.has_BackLogin5_Gold)
      {
        stream.Write(new byte[]{152, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin5_Gold);
      }
      if(instance.has_BackLogin5_Silver)
      {
        stream.Write(new byte[]{160, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin5_Silver);
      }
      if(instance.has_BackLogin5_BindYB)
      {
        stream.Write(new byte[]{168, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin5_BindYB);
      }
      if(instance.has_BackLogin5_ItemId1)
      {
        stream.Write(new byte[]{176, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin5_ItemId1);
      }
      if(instance.has_BackLogin5_ItemCount1)
      {
        stream.Write(new byte[]{184, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin5_ItemCount1);
      }
      if(instance.has_openmanualchangetobigworld)
      {
        stream.Write(new byte[]{192, 10}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openmanualchangetobigworld);
      }
      if(instance.has_openSoarPreheat)
      {
        stream.Write(new byte[]{200, 10}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openSoarPreheat);
      }
      if(instance.has_openequippolish)
      {
        stream.Write(new byte[]{208, 10}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openequippolish);
      }
      if(instance.has_BackLogin1_ItemId2)
      {
        // {216, 10} = 88 + 1280 = 1368 = (171 << 3) | 0. This starts the ItemId2 and ItemCount2
        // pairs, fields 171 to 180. On the wire they sit apart from the rest of their BackLogin
        // group.
        stream.Write(new byte[]{216, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin1_ItemId2);
      }
      if(instance.has_BackLogin1_ItemCount2)
      {
        stream.Write(new byte[]{224, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin1_ItemCount2);
      }
      if(instance.has_BackLogin2_ItemId2)
      {
        stream.Write(new byte[]{232, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin2_ItemId2);
      }
      if(instance.has_BackLogin2_ItemCount2)
      {
        stream.Write(new byte[]{240, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin2_ItemCount2);
      }
      if(instance.has_BackLogin3_ItemId2)
      {
        stream.Write(new byte[]{248, 10}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin3_ItemId2);
      }
      if(instance.has_BackLogin3_ItemCount2)
      {
        stream.Write(new byte[]{128, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin3_ItemCount2);
      }
      if(instance.has_BackLogin4_ItemId2)
      {
        stream.Write(new byte[]{136, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin4_ItemId2);
      }
      if(instance.has_BackLogin4_ItemCount2)
      {
        stream.Write(new byte[]{144, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin4_ItemCount2);
      }
      if(instance.has_BackLogin5_ItemId2)
      {
        stream.Write(new byte[]{152, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin5_ItemId2);
      }
      if(instance.has_BackLogin5_ItemCount2)
      {
        stream.Write(new byte[]{160, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BackLogin5_ItemCount2);
      }
      if(instance.has_openswordteam)
      {
        stream.Write(new byte[]{168, 11}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openswordteam);
      }
      if(instance.has_BWPPOpenDay)
      {
        // BWPPOpenDay is field 182: {176, 11} = 48 + 1408 = 1456 = 182 × 8. The seven BWPP values,
        // fields 182 to 188, are independent varints, and the openBWPP bool follows as field 189.
        stream.Write(new byte[]{176, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWPPOpenDay);
      }
      if(instance.has_BWPPStartTime)
      {
        stream.Write(new byte[]{184, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWPPStartTime);
      }
      if(instance.has_BWPPPrepareTime)
      {
        stream.Write(new byte[]{192, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWPPPrepareTime);
      }
      if(instance.has_BWPPVerifyTime)
      {
        stream.Write(new byte[]{200, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWPPVerifyTime);
      }
      if(instance.has_BWPPSignUpTime)
      {
        stream.Write(new byte[]{208, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWPPSignUpTime);
      }
      if(instance.has_BWPPMatchTime)
      {
        stream.Write(new byte[]{216, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWPPMatchTime);
      }
      if(instance.has_BWPPEndTime)
      {
        stream.Write(new byte[]{224, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWPPEndTime);
      }
      if(instance.has_openBWPP)
      {
        stream.Write(new byte[]{232, 11}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openBWPP);
      }
      if(instance.has_BWPVPNeedLevel)
      {
        stream.Write(new byte[]{240, 11}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWPVPNeedLevel);
      }
      if(instance.has_OpenMoShenJiangLin)
      {
        stream.Write(new byte[]{248, 11}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenMoShenJiangLin);
      }
      if(instance.has_YanHuaRankStartTime)
      {
        // {128, 12} = 1536 = (192 << 3) | 0, field 192.
        stream.Write(new byte[]{128, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.YanHuaRankStartTime);
      }
      if(instance.has_YanHuaRankEndTime)
      {
        stream.Write(new byte[]{136, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.YanHuaRankEndTime);
      }
      if(instance.has_openbigworldcopyscene)
      {
        stream.Write(new byte[]{144, 12}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openbigworldcopyscene);
      }
      if(instance.has_ActivityMisLowLevel)
      {
        stream.Write(new byte[]{152, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityMisLowLevel);
      }
      if(instance.has_istodayshowpreheatred)
      {
        stream.Write(new byte[]{160, 12}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.istodayshowpreheatred);
      }
      if(instance.has_StallReviewGMTime_Review)
      {
        stream.Write(new byte[]{168, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.StallReviewGMTime_Review);
      }
      if(instance.has_StallReviewGMTime_ReviewFail)
      {
        stream.Write(new byte[]{176, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.StallReviewGMTime_ReviewFail);
      }
      if(instance.has_StallReviewGMTime_Appeal)
      {
        stream.Write(new byte[]{184, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.StallReviewGMTime_Appeal);
      }
      if(instance.has_StallReviewGMTime_AppealFail)
      {
        stream.Write(new byte[]{192, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.StallReviewGMTime_AppealFail);
      }
      if(instance.has_refineluckytool2)
      {
        stream.Write(new byte[]{200, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckytool2);
      }
      if(instance.has_refineluckytool3)
      {
        stream.Write(new byte[]{208, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckytool3);
      }
      if(instance.has_refineluckytool4)
      {
        stream.Write(new byte[]{216, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckytool4);
      }
      if(instance.has_refineluckyval1)
      {
        stream.Write(new byte[]{224, 12}, 0, 2);
        // refineluckyval1 is field 204: {224, 12} = 96 + 1536 = 1632 = 204 × 8. The
        // refineluckytool2 to 4 and refineluckyval1 to 3 values are separate varints, each under
        // its own flag.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckyval1);
      }
      if(instance.has_refineluckyval2)
      {
        stream.Write(new byte[]{232, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckyval2);
      }
      if(instance.has_refineluckyval3)
      {
        stream.Write(new byte[]{240, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckyval3);
      }
      if(instance.has_refineluckyequiplv)
      {
        stream.Write(new byte[]{248, 12}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckyequiplv);
      }
      if(instance.has_refineluckyplayerlv)
      {
        // {128, 13} = 1664 = (208 << 3) | 0, field 208.
        stream.Write(new byte[]{128, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckyplayerlv);
      }
      if(instance.has_refineluckyawardval1)
      {
        stream.Write(new byte[]{136, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckyawardval1);
      }
      if(instance.has_refineluckyawardval2)
      {
        stream.Write(new byte[]{144, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckyawardval2);
      }
      if(instance.has_refineluckyawardval3)
      {
        stream.Write(new byte[]{152, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckyawardval3);
      }
      if(instance.has_refineluckyawardval4)
      {
        stream.Write(new byte[]{160, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.refineluckyawardval4);
      }
      if(instance.has_OpenFellowReceiveItemReplaceLevel)
      {
        stream.Write(new byte[]{168, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenFellowReceiveItemReplaceLevel);
      }
      if(instance.has_TreasureOpen)
      {
        stream.Write(new byte[]{176, 13}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.TreasureOpen);
      }
      if(instance.has_SpiritsMatrixActiveCountMax)
      {
        stream.Write(new byte[]{184, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SpiritsMatrixActiveCountMax);
      }
      if(instance.has_OpenBigWorldSceneBoss)
      {
        stream.Write(new byte[]{192, 13}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenBigWorldSceneBoss);
      }
      if(instance.has_BigWorldSceneBossCreateTime1)
      {
        stream.Write(new byte[]{200, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BigWorldSceneBossCreateTime1);
      }
      if(instance.has_BigWorldSceneBossCreateTime2)
      {
        stream.Write(new byte[]{208, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BigWorldSceneBossCreateTime2);
      }
      if(instance.has_OpenCopySceneMasterPoint)
      {
        stream.Write(new byte[]{216, 13}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenCopySceneMasterPoint);
      }
      if(instance.has_MasterPointPerCopyScene)
      {
        stream.Write(new byte[]{224, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.MasterPointPerCopyScene);
      }
      if(instance.has_MasterPointPerYaoShou)
      {
        stream.Write(new byte[]{232, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.MasterPointPerYaoShou);
      }
      if(instance.has_MasterPointYaoShouTimes)
      {
        stream.Write(new byte[]{240, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.MasterPointYaoShouTimes);
      }
      if(instance.has_RechargeScoreStartTime)
      {
        stream.Write(new byte[]{248, 13}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.RechargeScoreStartTime);
      }
      if(instance.has_RechargeScoreEndTime)
      {
        // {128, 14} = 1792 = (224 << 3) | 0, field 224.
        stream.Write(new byte[]{128, 14}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.RechargeScoreEndTime);
      }
      if(instance.has_RechargeScoreShopStartTime)
      {
        stream.Write(new byte[]{136, 14}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.RechargeScoreShopStartTime);
      }
      if(instance.has_RechargeScoreShopEndTime)
      {
        stream.Write(new byte[]{144, 14}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.RechargeScoreShopEndTime);
      }
      if(instance.has_SpringFestivalStartTime)
      {
        stream.Write(new byte[]{152, 14}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SpringFestivalStartTime);
      }
      if(instance.has_SpringFestivalEndTime)
      {
        stream.Write(new byte[]{160, 14}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SpringFestivalEndTime);
      }
      if(instance.has_OpenMonsterNian)
      {
        stream.Write(new byte[]{168, 14}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenMonsterNian);
      }
      if(instance.has_OpenHongBaoSpringFestival)
      {
        stream.Write(new byte[]{176, 14}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenHongBaoSpringFestival);
      }
      if(instance.has_ValentineStartTime)
      {
        stream.Write(new byte[]{184, 14}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ValentineStartTime);
      }
      if(instance.has_ValentineEndTime)
      {
        stream.Write(new byte[]{192, 14}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ValentineEndTime);
      }
      if(instance.has_ValentineRankEndTime)
      {
        stream.Write(new byte[]{200, 14}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ValentineRankEndTime);
      }
      if(instance.has_OpenValentine)
      {
        stream.Write(new byte[]{208, 14}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenValentine);
      }
      if(instance.has_isopendaycard3)
      {
        stream.Write(new byte[]{216, 14}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.isopendaycard3);
      }
      if(instance.has_openBWDragon)
      {
        stream.Write(new byte[]{224, 14}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openBWDragon);
      }
      if(instance.has_BWDragonOpenDay)
      {
        stream.Write(new byte[]{232, 14}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWDragonOpenDay);
      }
      if(instance.has_BWDragonStartTime)
      {
        stream.Write(new byte[]{240, 14}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWDragonStartTime);
      }
      if(instance.has_BWDragonEndTime)
      {
        stream.Write(new byte[]{248, 14}, 0, 2);
        // BWDragonEndTime is field 239: {248, 14} = 120 + 1792 = 1912 = 239 × 8.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWDragonEndTime);
      }
      if(instance.has_BWDragonMinLevel)
      {
        stream.Write(new byte[]{128, 15}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.BWDragonMinLevel);
      }
      if(instance.has_openItemCompensate)
      {
        stream.Write(new byte[]{136, 15}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.openItemCompensate);
      }
      if(instance.has_OpenGemSet)
      {
        stream.Write(new byte[]{144, 15}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenGemSet);
      }
      if(instance.has_LanternFestivalStartDate)
      {
        stream.Write(new byte[]{152, 15}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.LanternFestivalStartDate);
      }
      if(instance.has_LanternFestivalEndDate)
      {
        stream.Write(new byte[]{160, 15}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.LanternFestivalEndDate);
      }
      if(instance.has_OpenLanternFestival)
      {
        stream.Write(new byte[]{168, 15}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenLanternFestival);
      }
      if(instance.has_LanternFestivalStartTime)
      {
        stream.Write(new byte[]{176, 15}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.LanternFestivalStartTime);
      }
      if(instance.has_OpenGemSlotLevel)
      {
        stream.Write(new byte[]{184, 15}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenGemSlotLevel);
      }
      if(instance.has_ItemCompensateActiveness1)
      {
        stream.Write(new byte[]{192, 15}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemCompensateActiveness1);
      }
      if(instance.has_ItemCompensateActiveness2)
      {
        stream.Write(new byte[]{200, 15}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemCompensateActiveness2);
      }
      if(instance.has_LanternExamAnswerTime)
      {
        stream.Write(new byte[]{208, 15}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.LanternExamAnswerTime);
      }
      if(instance.has_LanternExamRefreshTime)
      {
        stream.Write(new byte[]{216, 15}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.LanternExamRefreshTime);
      }
      if(instance.has_MaxLanternEaxmPerDay)
      {
        stream.Write(new byte[]{224, 15}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxLanternEaxmPerDay);
      }
      if(instance.has_OpenForceGuildDigUpTheHatchet)
      {
        stream.Write(new byte[]{232, 15}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenForceGuildDigUpTheHatchet);
      }
      if(instance.has_OpenGetInfo)
      {
        stream.Write(new byte[]{240, 15}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenGetInfo);
      }
      if(instance.has_OpenQRFunc)
      {
        stream.Write(new byte[]{248, 15}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenQRFunc);
      }
      if(instance.has_OpenRechargeScore)
      {
        // {128, 16} = 2048 = (256 << 3) | 0, field 256. The key is larger than one byte can hold
        // but far below the two-byte limit of 16383.
        stream.Write(new byte[]{128, 16}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenRechargeScore);
      }
      if(instance.has_OpenRechargeScoreShop)
      {
        stream.Write(new byte[]{136, 16}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenRechargeScoreShop);
      }
      if(instance.has_IsOpenFashionColor)
      {
        stream.Write(new byte[]{144, 16}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.IsOpenFashionColor);
      }
      if(instance.has_IsOpenTransStone)
      {
        stream.Write(new byte[]{152, 16}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.IsOpenTransStone);
      }
      if(instance.has_IsOpenCoupleCopyScene)
      {
        stream.Write(new byte[]{160, 16}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.IsOpenCoupleCopyScene);
      }
      if(instance.has_IsOpenTalismanFVElem)
      {
        stream.Write(new byte[]{168, 16}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.IsOpenTalismanFVElem);
      }
      if(instance.has_TalismanFVElemOpenLevel)
      {
        stream.Write(new byte[]{176, 16}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanFVElemOpenLevel);
      }
      if(instance.has_ItemCompensateOpenLevel)
      {
        stream.Write(new byte[]{184, 16}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemCompensateOpenLevel);
      }
      if(instance.has_TalismanFVESwithCost)
      {
        stream.Write(new byte[]{192, 16}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanFVESwithCost);
      }
      if(instance.has_IsOpenEquipGem)
      {
        stream.Write(new byte[]{200, 16}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.IsOpenEquipGem);
      }
      if(instance.has_OpenEquipGemLevel)
      {
        stream.Write(new byte[]{208, 16}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenEquipGemLevel);
      }
      if(instance.has_OpenSpiritsMultiMatrix)
      {
        stream.Write(new byte[]{216, 16}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenSpiritsMultiMatrix);
      }
      if(instance.has_SpiritsMultiMatrixOpenLevel)
      {
        stream.Write(new byte[]{224, 16}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SpiritsMultiMatrixOpenLevel);
      }
      if(instance.has_TreasureStartTime)
      {
        stream.Write(new byte[]{232, 16}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.TreasureStartTime);
      }
      if(instance.has_TreasureEndTime)
      {
        stream.Write(new byte[]{240, 16}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.TreasureEndTime);
      }
      if(instance.has_BWWildSceneShowPet)
      {
        stream.Write(new byte[]{248, 16}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.BWWildSceneShowPet);
      }
      if(instance.has_OpenSpiritsPairedActivity)
      {
        stream.Write(new byte[]{128, 17}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenSpiritsPairedActivity);
      }
      if(instance.has_SpiritsPairedActivityStartTime)
      {
        stream.Write(new byte[]{136, 17}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SpiritsPairedActivityStartTime);
      }
      if(instance.has_SpiritsPairedActivityEndTime)
      {
        stream.Write(new byte[]{144, 17}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SpiritsPairedActivityEndTime);
      }
      if(instance.has_SpiritsPairedActivityLevelLimit)
      {
        // {152, 17} = 24 + 2176 = 2200 = (275 << 3) | 0, field 275.
        stream.Write(new byte[]{152, 17}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SpiritsPairedActivityLevelLimit);
      }
      if(instance.has_OpenChessBoard)
      {
        // {176, 22} = 48 + 22 × 128 = 2864 = (358 << 3) | 0, so field numbers jump from 275 to 358
        // here. A reader handles this like any other key, since it matches on the number and not
        // on position.
        stream.Write(new byte[]{176, 22}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenChessBoard);
      }
      if(instance.has_ChessBoardStartTime)
      {
        stream.Write(new byte[]{184, 22}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ChessBoardStartTime);
      }
      if(instance.has_ChessBoardEndTime)
      {
        stream.Write(new byte[]{192, 22}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ChessBoardEndTime);
      }
      if(instance.has_ChessBoardOpenLevel)
      {
        stream.Write(new byte[]{200, 22}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ChessBoardOpenLevel);
      }
      if(instance.has_OpenJusticeOrEvilActivity)
      {
        stream.Write(new byte[]{208, 22}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.OpenJusticeOrEvilActivity);
      }
      if(instance.has_JusticeOrEvilActivityLevelLimit)
      {
        stream.Write(new byte[]{216, 22}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.JusticeOrEvilActivityLevelLimit);
      }
      if(instance.has_IsOpenMoneyTreeActivity)
      {
        // IsOpenMoneyTreeActivity is field 364: {224, 22} = 96 + 2816 = 2912 = 364 × 8.
        stream.Write(new byte[]{224, 22}, 0, 2);
        ProtocolParser.WriteBool(stream, instance.IsOpenMoneyTreeActivity);
      }
      if(instance.has_MoneyTreeActivityLevelLimit)
      {
        stream.Write(new byte[]{232, 22}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.MoneyTreeActivityLevelLimit);
      }
      if(instance.has_MoneyTreeActivityTimesLimit)
      {
        // {240, 22} = 112 + 2816 = 2928 = (366 << 3) | 0, field 366, the highest field number
        // written. The method then returns without writing an end marker, so the message length is
        // just the sum of the keys and values emitted.
        stream.Write(new byte[]{240, 22}, 0, 2);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.MoneyTreeActivityTimesLimit);
      }
    }
  }

}
