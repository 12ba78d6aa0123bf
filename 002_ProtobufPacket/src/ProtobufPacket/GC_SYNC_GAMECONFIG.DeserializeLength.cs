/*
 * Reads one length-bounded protocol buffer message body from a stream into an existing
 * GC_SYNC_GAMECONFIG instance, overwriting only the fields whose keys occur in the bytes and
 * returning that same instance. A single loop reads one key per pass until the stream position
 * reaches the start position plus the given length. Varint keys for fields 1 to 15 fit in one byte
 * and are matched on that byte. Every other key is completed by ProtocolParser.ReadKey and
 * dispatched on its field number, and fields with no case go to ProtocolParser.SkipKey. The two
 * float fields are read through a BinaryReader over the same stream, so both readers advance one
 * shared position.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using UnityEngine;

namespace ProtobufPacket
{
  public partial class GC_SYNC_GAMECONFIG 
  {
    /// <summary>
    /// Decodes exactly length bytes from the stream's current position into instance, which is
    /// dereferenced for every field read. The stream must support Position, because the end of the
    /// message is found by comparing positions rather than by counting bytes read. A field absent
    /// from the bytes keeps the value instance already had, and a field sent twice ends with its
    /// last value. With length 0 the first check finds the position already at the end, and
    /// instance comes back untouched. A negative length makes that same first check throw.
    /// </summary>
    public static global::ProtobufPacket.GC_SYNC_GAMECONFIG DeserializeLength(Stream stream, int length, global::ProtobufPacket.GC_SYNC_GAMECONFIG instance)
    {
      // Used only for the two Fixed32 float fields, 66 and 92. Their values are four little-endian
      // bytes that ReadSingle consumes directly from this stream, so stream.Position stays in step
      // with what ProtocolParser reads before and after them. The reader is left undisposed,
      // because disposing a BinaryReader closes its underlying stream by default and would also
      // close the stream passed in.
      System.IO.BinaryReader binReader = new System.IO.BinaryReader(stream);
        // Absolute position where this message ends. Example: a stream at position 100 with length
        // 20 gives endPosition 120, and decoding finishes normally only if some field's bytes end
        // exactly at 120.
        long endPosition = stream.Position + length;
        // Each pass reads one key and then stores a field, skips an unknown one, or falls out of
        // the inner switch. The position check below is the only normal exit. Any other exit is an
        // exception, and by then instance already holds every field assigned earlier in this call,
        // so a failed decode can leave it partly updated.
        while(true)
        {
          // Tested before reading each key, not after each value. A value that begins inside the
          // message but runs past its end is therefore still stored on instance before this check
          // catches it on the next pass.
          if(stream.Position >= endPosition)
          {
            // Stopping exactly on endPosition means the last field ended on the message boundary.
            // Being past it, e.g. at 122 with endPosition 120, means the last value consumed bytes
            // belonging to whatever follows in the stream, and decoding stops with an exception
            // rather than returning.
            if(stream.Position == endPosition)
              break;
            else
              throw new System.InvalidOperationException("Read past max limit");
          }
          // First byte of the key varint. A key is (field number << 3) | wire type, so a single
          // byte without the continuation bit carries field numbers 1 to 15. Keys for larger field
          // numbers start with a byte of 128 or more, because the high bit marks that more key
          // bytes follow.
          int rawParseKey = stream.ReadByte();
          // ReadByte yields -1 only at end of stream, so the stream ran out before endPosition:
          // fewer than length bytes were actually available.
          if((rawParseKey ==-1))
          {
            // A truncated message ends in this exception instead of a normal return; values read
            // before this point stay assigned on instance.
            throw new System.IO.EndOfStreamException();
          }
          // Outer cases are raw first key bytes, not field numbers. Case 16 here is field 2 with
          // wire type 0 (2 << 3 | 0), whereas case 16 in the inner switch is field 16. Only varint
          // keys of fields 1 to 15 are matched here. The same fields sent with another wire type,
          // such as byte 13 for field 1 as Fixed32, do not match and go to default.
          switch(rawParseKey)
          {
            // Byte 8 is field 1 with wire type 0 (1 << 3 | 0); the byte itself fixes the wire
            // type, so the boolean varint is read straight after it with no further check.
            case 8:
            {
              // An explicit false arrives as its own key and overwrites a true already on
              // instance; when the sender omits field 1 entirely, instance keeps its previous
              // value instead.
              instance.dailydraw = ProtocolParser.ReadBool(stream);
              break;
            }
            // Byte 16 is field 2. The value is read as a 64-bit unsigned varint and cast to int.
            // In the default unchecked context that keeps the low 32 bits, so a negative int sent
            // as the ten-byte varint 0xFFFFFFFFFFFFFFFF comes back as -1, while 0x100000001 comes
            // back as 1.
            case 16:
            {
              instance.ddfreetime =  (int) ProtocolParser.ReadUInt64(stream);
              break;
            }
            // Byte 24 is field 3 (3 << 3 | 0), narrowed to int the same way as field 2.
            case 24:
            {
              instance.ddcd =  (int) ProtocolParser.ReadUInt64(stream);
              break;
            }
            // Byte 32 is field 4 (4 << 3 | 0).
            case 32:
            {
              instance.ddcost =  (int) ProtocolParser.ReadUInt64(stream);
              break;
            }
            // Byte 40 is field 5.
            case 40:
            {
              instance.ddchangepoolcost =  (int) ProtocolParser.ReadUInt64(stream);
              break;
            }
            // Byte 48 is field 6; it is stored as an int, not a bool, so any varint value is kept
            // after the 32-bit narrowing.
            case 48:
            {
              instance.liveshowopen =  (int) ProtocolParser.ReadUInt64(stream);
              break;
            }
            // Byte 56 is field 7, also kept as an int.
            case 56:
            {
              instance.liveshowpresentopen =  (int) ProtocolParser.ReadUInt64(stream);
              break;
            }
            // Byte 64 is field 8 (8 << 3 | 0).
            case 64:
            {
              instance.liveshowrosecost =  (int) ProtocolParser.ReadUInt64(stream);
              break;
            }
            // Byte 72 is field 9, the last int among the one-byte keys.
            case 72:
            {
              instance.liveshoweggcost =  (int) ProtocolParser.ReadUInt64(stream);
              break;
            }
            // Byte 80 is field 10 (10 << 3 | 0). From here through field 15 every one-byte case is
            // a boolean read. The outer switch has no float or long case, so those types only
            // occur for field 16 and above.
            case 80:
            {
              instance.openvip = ProtocolParser.ReadBool(stream);
              break;
            }
            // Byte 88 is field 11.
            case 88:
            {
              instance.opengem = ProtocolParser.ReadBool(stream);
              break;
            }
            // Byte 96 is field 12.
            case 96:
            {
              instance.openfellow = ProtocolParser.ReadBool(stream);
              break;
            }
            // Byte 104 is field 13.
            case 104:
            {
              instance.openfellowskill = ProtocolParser.ReadBool(stream);
              break;
            }
            // Byte 112 is field 14.
            case 112:
            {
              instance.openfellowfly = ProtocolParser.ReadBool(stream);
              break;
            }
            // Byte 120 is field 15, the largest field whose varint key fits in one byte (15 << 3 =
            // 120). Field 16 gives 128, which already needs the continuation bit and a second
            // byte.
            case 120:
            {
              instance.openfellowpoint = ProtocolParser.ReadBool(stream);
              break;
            }
            // Reached for every first byte not listed above. That covers the start of a multi-byte
            // key for field 16 or higher, a one-byte key of fields 1 to 15 with a non-varint wire
            // type, and any other value. Example: byte 13 is field 1 with Fixed32 (1 << 3 | 5), so
            // it is decoded here, finds no inner case for field 1, and is passed to SkipKey.
            default:
            {
              // ReadKey gets the byte already consumed, so that byte is not read twice, and takes
              // the remaining key bytes from the stream. Example: field 66 as Fixed32 (wire type
              // 5) has key 66 << 3 | 5 = 533, sent as 0x95 0x04. Here 0x95 arrived as rawParseKey,
              // ReadKey reads 0x04, and the result is Field 66 with WireType Fixed32.
              Key key = ProtocolParser.ReadKey((byte)rawParseKey, stream);
              // Inner cases are field numbers, all between 16 and 366, so each of their keys takes
              // exactly two bytes. The first byte is ((field & 15) << 3) | wire type | 0x80, and
              // the second is field >> 4. Each known case compares the key's wire type with the
              // one that field is read as, and only a matching key has its value read into
              // instance.
              switch(key.Field)
              {
                // Protocol buffers never use field number 0, so a decoded key with field 0 means
                // the bytes at this position are not a key at all, for instance after reading out
                // of step with the message. Decoding stops here rather than guessing.
                case 0:
                  throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                // Field 16 is the first field reached through the multi-byte path: 16 << 3 | 0 =
                // 128, sent as 0x80 0x01.
                case 16:
                  // The wire type is the low three bits of the key: 128 & 7 = 0, which is Varint,
                  // so field 16 sent as 0x80 0x01 passes this test.
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openfellowtrain = ProtocolParser.ReadBool(stream);
                  // This continue applies to the enclosing while loop, not to the switch. After a
                  // stored field, control skips both breaks below and goes straight to the next
                  // position check.
                  continue;
                // Field 17 as a varint has key 136, sent as 0x88 0x01. The low seven bits of 136
                // go first with the continuation bit added, and the remaining bits go in the
                // second byte.
                case 17:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openfellowstar = ProtocolParser.ReadBool(stream);
                  continue;
                case 18:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openfellowkiss = ProtocolParser.ReadBool(stream);
                  continue;
                case 19:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openfellowpicture = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 20 is the first int among the multi-byte fields. Like every int field
                // here, it is the 64-bit varint cast down to its low 32 bits.
                case 20:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.forrefineopenscore =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 21:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.opensamsara = ProtocolParser.ReadBool(stream);
                  continue;
                // The order of cases in this switch has no effect on decoding. Fields may arrive
                // in any order and each key is dispatched independently, so reordering these cases
                // changes nothing.
                case 22:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openRefine = ProtocolParser.ReadBool(stream);
                  continue;
                case 23:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openPerfusion = ProtocolParser.ReadBool(stream);
                  continue;
                case 24:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openInherit = ProtocolParser.ReadBool(stream);
                  continue;
                case 25:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openEquipLevelUp = ProtocolParser.ReadBool(stream);
                  continue;
                case 26:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openTalismanFunction = ProtocolParser.ReadBool(stream);
                  continue;
                case 27:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openTalismanJuqi = ProtocolParser.ReadBool(stream);
                  continue;
                case 28:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openTalismanGuanmo = ProtocolParser.ReadBool(stream);
                  continue;
                case 29:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openTalismanBloodRefine = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 30 sits in the run of boolean fields 21 to 34, with 35 an int. Every one
                // of them is read only when its key carries the Varint wire type.
                case 30:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openTalismanCollcet = ProtocolParser.ReadBool(stream);
                  continue;
                case 31:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openTalismanInherit = ProtocolParser.ReadBool(stream);
                  continue;
                case 32:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openLiveSkill = ProtocolParser.ReadBool(stream);
                  continue;
                case 33:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openSelfDefinitionPhoto = ProtocolParser.ReadBool(stream);
                  continue;
                case 34:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openMonthCardSign = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 35 is an int read from a varint; its key is 280, sent as 0x98 0x02.
                case 35:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openFellowStarLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 36:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.opensamsarashow = ProtocolParser.ReadBool(stream);
                  continue;
                case 37:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openbindphone = ProtocolParser.ReadBool(stream);
                  continue;
                case 38:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openworldboss = ProtocolParser.ReadBool(stream);
                  continue;
                case 39:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openheptaduel = ProtocolParser.ReadBool(stream);
                  continue;
                case 40:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openguildinfall = ProtocolParser.ReadBool(stream);
                  continue;
                case 41:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openguildrush = ProtocolParser.ReadBool(stream);
                  continue;
                case 42:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenSNSFashion = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 43 is stored as long. The unsigned varint is reinterpreted bit for bit, so
                // values up to 2^63 - 1 come back unchanged and higher ones come back negative;
                // for example, 0xFFFFFFFFFFFFFFFF gives -1.
                case 43:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SNSFashionStartTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 44 is decoded independently of field 43, so either may be absent from a
                // message and keep its earlier value on instance.
                case 44:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SNSFashionEndTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 45:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenSNSShare = ProtocolParser.ReadBool(stream);
                  continue;
                case 46:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenCDKEY = ProtocolParser.ReadBool(stream);
                  continue;
                case 47:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenPrayExp = ProtocolParser.ReadBool(stream);
                  continue;
                case 48:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenOldAccountPacket = ProtocolParser.ReadBool(stream);
                  continue;
                case 49:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenZhenMoGuDong = ProtocolParser.ReadBool(stream);
                  continue;
                case 50:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenFriendPointMileStone = ProtocolParser.ReadBool(stream);
                  continue;
                case 51:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openGuild = ProtocolParser.ReadBool(stream);
                  continue;
                case 52:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openGuildCity = ProtocolParser.ReadBool(stream);
                  continue;
                // There is no case for field 53, which lies between field 52 above and this field
                // 54, so a key for field 53 reaches the default case and is skipped.
                case 54:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openFamily = ProtocolParser.ReadBool(stream);
                  continue;
                case 55:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openPAMonthAccrual = ProtocolParser.ReadBool(stream);
                  continue;
                case 56:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openPAForeverAccrual = ProtocolParser.ReadBool(stream);
                  continue;
                case 57:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openPAGrowUp = ProtocolParser.ReadBool(stream);
                  continue;
                // Fields 58 to 60 are ints. Each value is the varint narrowed to 32 bits, so
                // 2147483648 would be stored as int.MinValue.
                case 58:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.HongBaoMaxRobGcoinDaily =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 59:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.HongBaoMaxSendGcoinWeek =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 60:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.HongBaoMaxRobBindYuanBaoDaily =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 61:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openDailySign = ProtocolParser.ReadBool(stream);
                  continue;
                // Fields 62 to 65 are ints read from varints. A value over int.MaxValue wraps to a
                // negative number after the cast; for example, 3000000000 becomes -1294967296.
                case 62:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openFellowSkillLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 63:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openFellowTrainLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 64:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openFellowKissLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 65:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openFellowTrainTabPageLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 66 is read as Fixed32, so its value is four raw bytes rather than a
                // varint. binReader.ReadSingle reads them from the same stream as an IEEE 754
                // single, little-endian as protocol buffers store fixed32. Its key bytes are
                // traced at the ReadKey call.
                case 66:
                  if(key.WireType != Wire.Fixed32)
                    break;
                  instance.TeamFactorScope = binReader.ReadSingle();
                  continue;
                // Decoding returns to varint fields right after the float. binReader and
                // ProtocolParser share one stream position, so no adjustment is needed between
                // them.
                case 67:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.dailydrawyuanbao = ProtocolParser.ReadBool(stream);
                  continue;
                case 68:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SpiritsCardConvCount =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 69:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SpiritsFragConvCount =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 70:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenShouChongWindow = ProtocolParser.ReadBool(stream);
                  continue;
                case 71:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.IsOpenAppScore = ProtocolParser.ReadBool(stream);
                  continue;
                case 72:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openGuildAddtionLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 73:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ShowTimeGoods = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 74 is an int. An explicitly sent zero is stored as zero, while an absent
                // key leaves the previous value. A caller reusing instance across messages
                // therefore sees old values for any field a later message omits.
                case 74:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BuyStaminaNeedYuanBao =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 75:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenFamilyFriendPointFactor = ProtocolParser.ReadBool(stream);
                  continue;
                case 76:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.dailydrawchangepool = ProtocolParser.ReadBool(stream);
                  continue;
                case 77:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openSNS = ProtocolParser.ReadBool(stream);
                  continue;
                case 78:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.MaxGemLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 79 has key 632, sent as 0xF8 0x04: 79 & 15 = 15 gives 15 << 3 | 0x80 =
                // 0xF8, and 79 >> 4 = 4.
                case 79:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openHuZhu = ProtocolParser.ReadBool(stream);
                  continue;
                case 80:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.dailydrawtentimes = ProtocolParser.ReadBool(stream);
                  continue;
                case 81:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.appPushNotification = ProtocolParser.ReadBool(stream);
                  continue;
                case 82:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.dailydrawtentimescost =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 83:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openSwitchSkillLev =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 84:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openMaster =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 85:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openMasterMission =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 86:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenGuildBox = ProtocolParser.ReadBool(stream);
                  continue;
                // Fields 87 to 91 are separate ints. The decoder checks no ordering or range
                // between them, so each is stored exactly as narrowed.
                case 87:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildBoxStartDay =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 88:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildBoxStartTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 89:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildBoxEndDay =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 90:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildBoxEndTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 91:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildBoxActiveTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 92 is the only other Fixed32 field and takes the same four-byte ReadSingle
                // path as field 66. Its key is 92 << 3 | 5 = 741, sent as 0xE5 0x05.
                case 92:
                  if(key.WireType != Wire.Fixed32)
                    break;
                  instance.GuildBoxFullMoneyRefix = binReader.ReadSingle();
                  continue;
                case 93:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildBoxSendMoneyBoxMin =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 94:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildBoxSendMoneyBoxMax =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 95:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.MasterMissionMax =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 96:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ApprenticeMissionMax =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 97 is held as an int, so it is read with ReadUInt64 and narrowed, not read
                // with ReadBool like the boolean fields around it.
                case 97:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.isOpenMasterAndpupilLb =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 98:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.MasterAndPupilPurPageCount =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 99:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OrnamentRefineMinLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 100:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildWarWinCon =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 101:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildWarDrawCon =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 102:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildWarLoseCon =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 103:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenSupDrawing =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 104:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.IsZhuanSupDraw =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 105:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.MasterAndPrenticeDifLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 106:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.PremasterMissionMax =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 107 begins a run of booleans through field 111; each is a single ReadBool
                // after the two-byte key.
                case 107:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenGemSplit = ProtocolParser.ReadBool(stream);
                  continue;
                case 108:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenTalismanCastVigour = ProtocolParser.ReadBool(stream);
                  continue;
                case 109:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenPowerUpTips = ProtocolParser.ReadBool(stream);
                  continue;
                case 110:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpeniOSLiveShow = ProtocolParser.ReadBool(stream);
                  continue;
                case 111:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenActivityMis = ProtocolParser.ReadBool(stream);
                  continue;
                // Fields 112 and 113 are ints, not longs, so only values that fit in 32 bits
                // survive intact, unlike fields such as 43 and 44 that are stored as long.
                case 112:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ActivityMisStartTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 113:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ActivityMisEndTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 114:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ActivityMaxCircleNum =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 115:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenAutoAgreeCp = ProtocolParser.ReadBool(stream);
                  continue;
                case 116:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.monthaccrual_itemid =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 117:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.monthaccrual_itemnum =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Fields 118 to 123 alternate foreveraccrual_itemid and foreveraccrual_itemnum
                // fields for suffixes 1 to 3. Each is its own int field, so the two halves of a
                // pair are decoded independently and may arrive in either order.
                case 118:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.foreveraccrual_itemid1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 119:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.foreveraccrual_itemnum1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 120:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.foreveraccrual_itemid2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 121:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.foreveraccrual_itemnum2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 122:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.foreveraccrual_itemid3 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 123:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.foreveraccrual_itemnum3 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 124:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.isopendaycard1 = ProtocolParser.ReadBool(stream);
                  continue;
                case 125:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.isopendaycard2 = ProtocolParser.ReadBool(stream);
                  continue;
                case 126:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.isopenreviewbindphone = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 127 has key 1016, sent as 0xF8 0x07. The first byte carries the low seven
                // bits, 120, plus the continuation bit, the second carries 7, and 7 * 128 + 120 =
                // 1016.
                case 127:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.reviewbindphoneseries =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 128 has key 1024, sent as 0x80 0x08. Its first byte 0x80 is the same as
                // that of field 16 (0x80 0x01), so the outer switch cannot tell them apart. Only
                // the value ReadKey builds from the second byte selects the right case.
                case 128:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.isopenrefinelucky = ProtocolParser.ReadBool(stream);
                  continue;
                case 129:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckytool1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 130:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.maxrefineluckyval =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 131:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.GuildBoxOpenSuccessDayMax =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 132:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.isopenxiaojijoystick = ProtocolParser.ReadBool(stream);
                  continue;
                case 133:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.isopensecpassword = ProtocolParser.ReadBool(stream);
                  continue;
                case 134:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.isopenrevertrefine = ProtocolParser.ReadBool(stream);
                  continue;
                case 135:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.revertrefinecost =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 136:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.moonboxusecd =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 137:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openPASamsaraGrowUp = ProtocolParser.ReadBool(stream);
                  continue;
                case 138:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openPASamsaraGrowUp_Show = ProtocolParser.ReadBool(stream);
                  continue;
                case 139:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenPullBack = ProtocolParser.ReadBool(stream);
                  continue;
                case 140:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackActiveDay =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 141:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackItemId =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 142:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLoginDay =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Fields 143 to 167 are five ints each for the prefixes BackLogin1_ to
                // BackLogin5_. Every field is assigned independently, so a message carrying only
                // part of a group changes only that part.
                case 143:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin1_Gold =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 144:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin1_Silver =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 145:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin1_BindYB =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 146:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin1_ItemId1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 147:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin1_ItemCount1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 148:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin2_Gold =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 149:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin2_Silver =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 150:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin2_BindYB =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 151:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin2_ItemId1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 152:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin2_ItemCount1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 153:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin3_Gold =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 154:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin3_Silver =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 155:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin3_BindYB =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 156:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin3_ItemId1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 157:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin3_ItemCount1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 158:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin4_Gold =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 159:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin4_Silver =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 160:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin4_BindYB =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 161:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin4_ItemId1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 162:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin4_ItemCount1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 163:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin5_Gold =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 164:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin5_Silver =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 165:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin5_BindYB =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 166:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin5_ItemId1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 167:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin5_ItemCount1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 168's key is 1344, bytes 0xC0 0x0A: 168 & 15 = 8 gives 8 << 3 | 0x80 =
                // 0xC0, and 168 >> 4 = 10 gives 0x0A.
                case 168:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openmanualchangetobigworld = ProtocolParser.ReadBool(stream);
                  continue;
                case 169:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openSoarPreheat = ProtocolParser.ReadBool(stream);
                  continue;
                case 170:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openequippolish = ProtocolParser.ReadBool(stream);
                  continue;
                // Fields 171 to 180 add ItemId2 and ItemCount2 fields for each of the five
                // BackLogin prefixes. They have their own field numbers, so their decoding does
                // not depend on fields 143 to 167.
                case 171:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin1_ItemId2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 172:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin1_ItemCount2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 173:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin2_ItemId2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 174:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin2_ItemCount2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 175:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin3_ItemId2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 176:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin3_ItemCount2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 177:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin4_ItemId2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 178:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin4_ItemCount2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 179:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin5_ItemId2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 180:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BackLogin5_ItemCount2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 181:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openswordteam = ProtocolParser.ReadBool(stream);
                  continue;
                // Fields 182 to 188 are seven ints, and field 189 is the boolean beside them. Each
                // key stands alone, so the decoder accepts them in any order and in any subset.
                case 182:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWPPOpenDay =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 183:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWPPStartTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 184:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWPPPrepareTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 185:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWPPVerifyTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 186:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWPPSignUpTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 187:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWPPMatchTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 188:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWPPEndTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 189:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openBWPP = ProtocolParser.ReadBool(stream);
                  continue;
                case 190:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWPVPNeedLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 191:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenMoShenJiangLin = ProtocolParser.ReadBool(stream);
                  continue;
                // This is another long field. As with field 43, a varint above 2^63 - 1 comes back
                // negative after the bit-for-bit cast.
                case 192:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.YanHuaRankStartTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 193:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.YanHuaRankEndTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 194:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openbigworldcopyscene = ProtocolParser.ReadBool(stream);
                  continue;
                case 195:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ActivityMisLowLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 196:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.istodayshowpreheatred = ProtocolParser.ReadBool(stream);
                  continue;
                // Fields 197 to 200 are ints sharing a name prefix; they are decoded like every
                // other varint int, keeping the low 32 bits.
                case 197:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.StallReviewGMTime_Review =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 198:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.StallReviewGMTime_ReviewFail =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 199:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.StallReviewGMTime_Appeal =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 200:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.StallReviewGMTime_AppealFail =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 201:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckytool2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 202:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckytool3 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 203:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckytool4 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Fields 204 to 212 are nine ints, each read and narrowed separately with no
                // relation enforced between them.
                case 204:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckyval1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 205:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckyval2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 206:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckyval3 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 207:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckyequiplv =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 208:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckyplayerlv =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 209:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckyawardval1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 210:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckyawardval2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 211:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckyawardval3 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 212:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.refineluckyawardval4 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 213:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenFellowReceiveItemReplaceLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 214 is a boolean read only from a Varint key. As with every bool here, the
                // value is stored as soon as it is read, before the next position check.
                case 214:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.TreasureOpen = ProtocolParser.ReadBool(stream);
                  continue;
                case 215:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SpiritsMatrixActiveCountMax =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 216:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenBigWorldSceneBoss = ProtocolParser.ReadBool(stream);
                  continue;
                case 217:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BigWorldSceneBossCreateTime1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 218:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BigWorldSceneBossCreateTime2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 219 is a boolean followed by three ints, fields 220 to 222; all four are
                // independent keys.
                case 219:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenCopySceneMasterPoint = ProtocolParser.ReadBool(stream);
                  continue;
                case 220:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.MasterPointPerCopyScene =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 221:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.MasterPointPerYaoShou =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 222:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.MasterPointYaoShouTimes =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Fields 223 to 228 are all longs, read with the same bit-for-bit cast.
                case 223:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.RechargeScoreStartTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 224:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.RechargeScoreEndTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 225:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.RechargeScoreShopStartTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 226:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.RechargeScoreShopEndTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 227:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SpringFestivalStartTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 228:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SpringFestivalEndTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Fields 229 and 230 are booleans placed between the long fields 227 to 228 and
                // 231 to 233. The type changes from case to case, which is why each case names its
                // own read call.
                case 229:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenMonsterNian = ProtocolParser.ReadBool(stream);
                  continue;
                case 230:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenHongBaoSpringFestival = ProtocolParser.ReadBool(stream);
                  continue;
                // Fields 231 to 233 are longs, each produced by the bit-for-bit cast from the
                // unsigned varint.
                case 231:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ValentineStartTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 232:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ValentineEndTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 233:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ValentineRankEndTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 234:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenValentine = ProtocolParser.ReadBool(stream);
                  continue;
                case 235:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.isopendaycard3 = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 236 is a boolean, and fields 237 to 240 after it are ints.
                case 236:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openBWDragon = ProtocolParser.ReadBool(stream);
                  continue;
                case 237:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWDragonOpenDay =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 238:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWDragonStartTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 239:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWDragonEndTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 240:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWDragonMinLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 241:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.openItemCompensate = ProtocolParser.ReadBool(stream);
                  continue;
                case 242:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenGemSet = ProtocolParser.ReadBool(stream);
                  continue;
                case 243:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.LanternFestivalStartDate = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 244:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.LanternFestivalEndDate = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 245:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenLanternFestival = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 246 is an int, while fields 243 and 244 just above are longs. A value
                // wider than 32 bits would be truncated here but kept in full there.
                case 246:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.LanternFestivalStartTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 247:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenGemSlotLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 248:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ItemCompensateActiveness1 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 249:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ItemCompensateActiveness2 =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 250:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.LanternExamAnswerTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 251:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.LanternExamRefreshTime =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 252:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.MaxLanternEaxmPerDay =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 253:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenForceGuildDigUpTheHatchet = ProtocolParser.ReadBool(stream);
                  continue;
                case 254:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenGetInfo = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 255 has key 2040, sent as 0xF8 0x0F (15 * 128 + 120).
                case 255:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenQRFunc = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 256 has key 2048, sent as 0x80 0x10. Like field 128, it starts with byte
                // 0x80, and only its second byte separates it from fields 16 and 128.
                case 256:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenRechargeScore = ProtocolParser.ReadBool(stream);
                  continue;
                case 257:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenRechargeScoreShop = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 258's key bytes are 0x90 0x10. Fields 256 to 261 are booleans that share
                // the second byte 0x10, and their first bytes rise by 8 per field.
                case 258:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.IsOpenFashionColor = ProtocolParser.ReadBool(stream);
                  continue;
                case 259:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.IsOpenTransStone = ProtocolParser.ReadBool(stream);
                  continue;
                case 260:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.IsOpenCoupleCopyScene = ProtocolParser.ReadBool(stream);
                  continue;
                case 261:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.IsOpenTalismanFVElem = ProtocolParser.ReadBool(stream);
                  continue;
                // Field 262 is an int following the boolean at 261. Ints and booleans share the
                // Varint wire type, so only the case, not the wire type, decides whether the value
                // is read with ReadBool or ReadUInt64.
                case 262:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.TalismanFVElemOpenLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 263:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ItemCompensateOpenLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 264:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.TalismanFVESwithCost =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 265:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.IsOpenEquipGem = ProtocolParser.ReadBool(stream);
                  continue;
                case 266:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenEquipGemLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 267:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenSpiritsMultiMatrix = ProtocolParser.ReadBool(stream);
                  continue;
                case 268:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SpiritsMultiMatrixOpenLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Fields 269 and 270 are longs. The boolean TreasureOpen at field 214 is a
                // separate field, decoded whenever its own key appears.
                case 269:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.TreasureStartTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 270:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.TreasureEndTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 271:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.BWWildSceneShowPet = ProtocolParser.ReadBool(stream);
                  continue;
                case 272:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenSpiritsPairedActivity = ProtocolParser.ReadBool(stream);
                  continue;
                // Fields 273 and 274 are longs, and field 275 below is an int. The difference
                // matters for values beyond 32 bits, which only the long fields keep intact.
                case 273:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SpiritsPairedActivityStartTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 274:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SpiritsPairedActivityEndTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 275 is the last field before the gap. Numbers 276 to 357 have no case and
                // fall to default, where SkipKey discards them.
                case 275:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.SpiritsPairedActivityLevelLimit =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // The list resumes at field 358, whose key 2864 is sent as 0xB0 0x16.
                case 358:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenChessBoard = ProtocolParser.ReadBool(stream);
                  continue;
                // Fields 359 and 360 are longs, read with the same bit-for-bit cast as the other
                // long fields.
                case 359:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ChessBoardStartTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 360:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ChessBoardEndTime = (long) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 361:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.ChessBoardOpenLevel =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 362 begins the last group of five cases: two booleans (362 and 364) and
                // three ints (363, 365 and 366).
                case 362:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.OpenJusticeOrEvilActivity = ProtocolParser.ReadBool(stream);
                  continue;
                case 363:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.JusticeOrEvilActivityLevelLimit =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                case 364:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.IsOpenMoneyTreeActivity = ProtocolParser.ReadBool(stream);
                  continue;
                case 365:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.MoneyTreeActivityLevelLimit =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Field 366 is the highest number listed, with key 2928 sent as 0xF0 0x16; any
                // field above it is skipped by the default case.
                case 366:
                  if(key.WireType != Wire.Varint)
                    break;
                  instance.MoneyTreeActivityTimesLimit =  (int) ProtocolParser.ReadUInt64(stream);
                  continue;
                // Any field number without a case lands here: 53, 276 to 357, anything above 366,
                // and fields 1 to 15 keyed with a non-varint wire type. SkipKey reads past the
                // value as the key's wire type describes, so the next pass starts on the following
                // key. Fields this method does not list therefore pass through without changing
                // instance.
                default:
                  ProtocolParser.SkipKey(stream, key);
                  // This leaves only the inner switch; the break after it then leaves the outer
                  // switch, and the while loop makes its next position check.
                  break;
              }
              // Reached after a skipped field or when the inner switch is left by break. Every
              // field stored in the inner switch returns to the loop through continue instead.
              break;
            }
          }
        }
        // Returns the instance passed in, updated in place. No new message object is created, so a
        // fresh instance and a reused one are filled by exactly the same steps.
        return instance;
    }
  }
}
