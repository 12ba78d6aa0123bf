/*
 * Reads one length-prefixed protocol buffers message from a stream into an existing
 * GC_SYNC_GAMECONFIG object and returns that same object. A varint prefix gives the body size,
 * which is turned into an absolute end position. Keys are then read one at a time until Position
 * reaches that end, and a final check rejects any read that went past it. Varint keys for fields 1
 * to 15 are matched directly on their single key byte, while every other key is decoded by
 * ProtocolParser.ReadKey and dispatched by field number after a wire type test. Varint values
 * become bool, int or long members, two Fixed32 fields are read as floats through a BinaryReader
 * on the same stream, and field numbers with no case are handed to SkipKey. Fields the message
 * does not carry keep whatever value the instance already held.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	    public partial class GC_SYNC_GAMECONFIG
    {
        /// <summary>
        /// Fills the caller's instance in place rather than creating one, so reusing an object
        /// across messages mixes old values with new ones for any field a later message omits. A
        /// null instance throws NullReferenceException at the first field assignment, yet a message
        /// with prefix 0 returns null without error. On success the stream is left just past the
        /// message body, ready for whatever follows it.
        /// </summary>
        public static GC_SYNC_GAMECONFIG DeserializeLengthDelimited(Stream stream, GC_SYNC_GAMECONFIG instance)
        {
                // Used in only two places below, the Fixed32 float fields 66 and 92, where
                // ReadSingle takes four bytes. It reads from the same stream object as
                // ProtocolParser, so a read by either one moves the single shared Position that
                // the loop test and the final check depend on.
                var binaryReader = new BinaryReader(stream);
                // The prefix is a varint giving the size of the body alone, not counting the
                // prefix bytes. A 5-byte body has the one-byte prefix 0x05; a 300-byte body has
                // 0xAC 0x02, which is 44 + 2 × 128. Either way the stream is left on the first key
                // byte of the body.
                long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                // Turns the size into an absolute stop position, which needs a stream whose
                // Position can be read. Example: the prefix 0x05 starts at position 10, so
                // Position is 11 after it and the stop position is 16; the body then occupies
                // bytes 11 to 15.
                length += stream.Position;
                // Each pass consumes one key plus its value, or skips the value. Only the start of
                // a field is tested against the stop position, so a value that runs past the end
                // is caught by the check after the loop, not here. A body of size 0 skips the loop
                // and returns at once.
                while (stream.Position < length)
                {
                    // Only one byte is read first because a protocol buffers key is the varint
                    // field × 8 + wire type, and for fields 1 to 15 with wire type Varint that
                    // value is below 128 and fits in one byte. ReadByte returns an int from 0 to
                    // 255, or -1 at end of stream.
                    int key = stream.ReadByte();
                    // A body that claims more bytes than the stream holds stops here with
                    // EndOfStreamException when the next key is due, instead of being reported
                    // through the final length check.
                    if(key == -1)
                         throw new EndOfStreamException();
                    // Matching the raw byte means each case below fixes both the field number and
                    // wire type 0 at once, so these cases need no wire type test. A byte such as
                    // 13 (field 1, wire type 5) matches nothing here and is decoded in the default
                    // branch instead.
                    switch (key)
                    {
					    // Key 8: 8 >> 3 gives field 1 and 8 & 7 gives wire type 0. As with every
					    // field in this method, a second occurrence of field 1 in the same body
					    // overwrites the first, so the last value wins.
					    case 8:
                        instance.dailydraw = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						// Inside the switch, continue returns control to the while test and skips
						// the trailing break of the outer default; the next key is read if
						// Position is still below the stop position.
						continue;
					    case 16:
                        // Key 16 is field 2. ReadUInt64 decodes the whole varint, and the int cast
                        // keeps its low 32 bits in the default unchecked context. An int sent as
                        // -1 travels as a ten-byte varint worth 18446744073709551615 and comes
                        // back as -1; a value of 3000000000 would become -1294967296.
                        instance.ddfreetime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					    case 24:
                        // Key 24 is field 3. Fields 2 to 9 all land in int members through the
                        // same ReadUInt64 and cast, so whatever the sender wrote, what is stored
                        // lies between -2147483648 and 2147483647.
                        instance.ddcd = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					    case 32:
                        instance.ddcost = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					    // Key 40 is field 5 (40 / 8 = 5, remainder 0). Fields may arrive in any
					    // order, since the switch does not depend on a field sequence, and a field
					    // that never arrives is simply not assigned.
					    case 40:
                        instance.ddchangepoolcost = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					    case 48:
                        instance.liveshowopen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					    case 56:
                        instance.liveshowpresentopen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					    // Key 64 is field 8. A small value costs one byte after the key: 100 is
					    // encoded as 0x64 and 150 as 0x96 0x01, and ReadUInt64 stops at the first
					    // byte whose high bit is clear.
					    case 64:
                        instance.liveshowrosecost = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					    case 72:
                        instance.liveshoweggcost = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					    case 80:
                        // Key 80 is field 10, which begins a run of bool members up to field 15.
                        // Bool values share wire type 0 with the ints, so their keys are still
                        // exact multiples of 8.
                        instance.openvip = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					    case 88:
                        instance.opengem = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					    case 96:
                        instance.openfellow = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					    // Key 104 is field 13 (104 = 13 × 8 + 0).
					    case 104:
                        instance.openfellowskill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					    case 112:
                        instance.openfellowfly = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					    // Key 120 = 15 × 8 is the last one-byte Varint key. Field 16 needs key
					    // 128, whose first byte 0x80 has the continuation bit set and so always
					    // falls to the default branch.
					    case 120:
                        instance.openfellowpoint = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					    // Reached by every byte not listed above: bytes 0 to 7 (field 0), keys for
					    // fields 1 to 15 with a wire type other than Varint, and any byte of 128
					    // or more, which begins a multi-byte key.
					    default:
						    // ReadKey takes the byte already consumed so it can read any remaining
						    // key bytes and split the result into field and wire type. Example:
						    // field 16 as Varint is key 128, sent as 0x80 0x01; 0x80 lands here,
						    // ReadKey reads 0x01, and the result is field 16 with wire type
						    // Varint.
						    global::SilentOrbit.ProtocolBuffers.Key keyObject = ProtocolParser.ReadKey((byte)key, stream);
						    // This switch is keyed on field number alone, so every case below
						    // tests the wire type itself before reading. Fields 1 to 15 have no
						    // case here: their Varint keys were matched above, so whatever reaches
						    // here for them goes to SkipKey.
						    switch(keyObject.Field)
						    {
						    // Bytes 0 to 7 decode to field 0, which protocol buffers never assign.
						    // A zero byte inside the declared body, for instance, ends the whole
						    // read here with a plain Exception, and fields read before it stay
						    // written to the instance.
						    case 0:
							    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						    // Field 16 is the first field matched by number rather than by raw
						    // byte. Its bool value is read only when the decoded wire type is
						    // Varint.
						    case 16:
						    // The same wire type test appears in every case of this switch: Varint
						    // for each bool, int and long member, and Fixed32 only for the float
						    // members at fields 66 and 92.
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openfellowtrain = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 17 arrives as key 136, bytes 0x88 0x01 (8 + 128). Cases run on
						    // from here up to field 52 in steps of one, each with its own key
						    // bytes but the same read pattern.
						    case 17:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openfellowstar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 18:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openfellowkiss = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 19:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openfellowpicture = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 20:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 20 is the first int member in this switch. Key 160 is sent as
                            // 0xA0 0x01, and its value takes the same ReadUInt64 path and 32-bit
                            // cast as fields 2 to 9.
                            instance.forrefineopenscore = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 21:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.opensamsara = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 22:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openRefine = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 23:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openPerfusion = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 24:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openInherit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 25 uses key 200, sent as 0xC8 0x01 (72 + 128). Every key
						    // handled in this method is one or two bytes long, so ReadKey never
						    // reads more than one extra byte for these fields.
						    case 25:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openEquipLevelUp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 26:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openTalismanFunction = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 27:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openTalismanJuqi = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 28:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openTalismanGuanmo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 29:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openTalismanBloodRefine = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 30:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openTalismanCollcet = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 31 is key 248, bytes 0xF8 0x01, the last key whose second byte
						    // is 0x01.
						    case 31:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openTalismanInherit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 32 is key 256, bytes 0x80 0x02. The second key byte is the
						    // field number divided by 16, because 16 fields × 8 = 128 key values
						    // per step of that byte.
						    case 32:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openLiveSkill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 33:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openSelfDefinitionPhoto = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 34:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openMonthCardSign = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 35:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 35 (key 280, bytes 0x98 0x02) is read as int, so a value above
                            // 2147483647 wraps to a negative number through the cast.
                            instance.openFellowStarLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 36:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.opensamsarashow = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 37:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openbindphone = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 38:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openworldboss = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 39:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openheptaduel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 40 is key 320, bytes 0xC0 0x02 (64 + 2 × 128); its bool value
						    // normally follows as the single varint byte 0x00 or 0x01.
						    case 40:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openguildinfall = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 41:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openguildrush = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 42:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenSNSFashion = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 43:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 43 is the first long member: key 344, bytes 0xD8 0x02. The
                            // cast to long keeps all 64 bits, so 3000000000 stays 3000000000 where
                            // an int member would wrap it, and only values of 2^63 or more turn
                            // negative, 2^63 itself becoming long.MinValue.
                            instance.SNSFashionStartTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 44:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 44 uses the same 64-bit path as field 43. The two are
                            // independent reads, and nothing here compares one against the other.
                            instance.SNSFashionEndTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 45:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenSNSShare = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 46:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenCDKEY = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 47:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenPrayExp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 48:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenOldAccountPacket = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 49:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenZhenMoGuDong = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 50 is key 400, bytes 0x90 0x03 (16 + 3 × 128).
						    case 50:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenFriendPointMileStone = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 51:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openGuild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 52:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openGuildCity = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field number 53 has no case, so a key for it reaches the inner
						    // default and is passed to SkipKey. Field 54 follows with key 432,
						    // bytes 0xB0 0x03.
						    case 54:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openFamily = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 55:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openPAMonthAccrual = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 56:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openPAForeverAccrual = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 57:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openPAGrowUp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 58:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 58 is key 464, bytes 0xD0 0x03. A value such as 300 arrives as
                            // 0xAC 0x02 and is stored as 300.
                            instance.HongBaoMaxRobGcoinDaily = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 59:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.HongBaoMaxSendGcoinWeek = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 60:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 60 (key 480, bytes 0xE0 0x03) is the last of three ints at
                            // fields 58 to 60, with bool members on either side; member type is
                            // set case by case, not by field range.
                            instance.HongBaoMaxRobBindYuanBaoDaily = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 61:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openDailySign = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 62:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openFellowSkillLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 63:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openFellowTrainLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 64:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openFellowKissLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 65:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openFellowTrainTabPageLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    // Field 66 is one of only two fields read as Fixed32. Its key is 66 ×
						    // 8 + 5 = 533, sent as 0x95 0x04.
						    case 66:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
						        break;
                            // ReadSingle takes the next four bytes as a little-endian IEEE 754
                            // float, the layout protocol buffers use for Fixed32 floats; 1.0
                            // arrives as 00 00 80 3F. Because binaryReader wraps the same stream,
                            // Position moves forward by those four bytes.
                            instance.TeamFactorScope = binaryReader.ReadSingle();
						    continue;
						    case 67:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 67 (key 536, bytes 0x98 0x04) returns to the Varint form right
                            // after the float field.
                            instance.dailydrawyuanbao = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 68:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.SpiritsCardConvCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 69:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.SpiritsFragConvCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 70:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenShouChongWindow = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 71:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.IsOpenAppScore = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 72:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openGuildAddtionLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 73:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ShowTimeGoods = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 74:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 74 is key 592, bytes 0xD0 0x04; its int value comes from the
                            // full 64-bit varint cut to 32 bits.
                            instance.BuyStaminaNeedYuanBao = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 75:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenFamilyFriendPointFactor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 76:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.dailydrawchangepool = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 77:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openSNS = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 78:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.MaxGemLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 79:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openHuZhu = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 80 is key 640, bytes 0x80 0x05. The first-level key byte 80
						    // seen earlier is unrelated: there 80 is the whole key of field 10,
						    // while here 80 is the field number itself.
						    case 80:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.dailydrawtentimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 81:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.appPushNotification = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 82:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.dailydrawtentimescost = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 83:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openSwitchSkillLev = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 84:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 84 (key 672, bytes 0xA0 0x05) goes into an int member, not a
                            // bool, so any value in int range is stored as sent.
                            instance.openMaster = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 85:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openMasterMission = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 86:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenGuildBox = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 87:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.GuildBoxStartDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 88:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.GuildBoxStartTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 89:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.GuildBoxEndDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 90:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.GuildBoxEndTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 91:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.GuildBoxActiveTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 92:
						    // Field 92 is the second Fixed32 field: key 92 × 8 + 5 = 741, sent as
						    // 0xE5 0x05.
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
						        break;
                            // Four bytes are read, as for field 66. If the stream itself ends
                            // first, ReadSingle throws EndOfStreamException; if only the body ends
                            // first, the four bytes are still read and the check after the loop
                            // throws.
                            instance.GuildBoxFullMoneyRefix = binaryReader.ReadSingle();
						    continue;
						    case 93:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.GuildBoxSendMoneyBoxMin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 94:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.GuildBoxSendMoneyBoxMax = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 95:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.MasterMissionMax = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    // Field 96 is key 768, bytes 0x80 0x06, inside a run of int members
						    // from field 93 to 106.
						    case 96:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ApprenticeMissionMax = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 97:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.isOpenMasterAndpupilLb = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 98:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.MasterAndPupilPurPageCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 99:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OrnamentRefineMinLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 100:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 100 is key 800, bytes 0xA0 0x06 (32 + 6 × 128).
                            instance.GuildWarWinCon = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 101:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.GuildWarDrawCon = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 102:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.GuildWarLoseCon = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 103:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenSupDrawing = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 104:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.IsZhuanSupDraw = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 105:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.MasterAndPrenticeDifLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 106:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.PremasterMissionMax = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 107:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenGemSplit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 108:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenTalismanCastVigour = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 109:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenPowerUpTips = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 110:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpeniOSLiveShow = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 111:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenActivityMis = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 112 is key 896, bytes 0x80 0x07; fields 112 to 114 are int
						    // members.
						    case 112:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ActivityMisStartTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 113:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ActivityMisEndTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 114:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ActivityMaxCircleNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 115:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenAutoAgreeCp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 116:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 116 is key 928, bytes 0xA0 0x07; fields 116 to 123 are all int
                            // members read the same way.
                            instance.monthaccrual_itemid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 117:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.monthaccrual_itemnum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 118:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.foreveraccrual_itemid1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 119:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.foreveraccrual_itemnum1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 120:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.foreveraccrual_itemid2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 121:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.foreveraccrual_itemnum2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 122:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.foreveraccrual_itemid3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 123:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.foreveraccrual_itemnum3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 124:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.isopendaycard1 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 125:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.isopendaycard2 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 126:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.isopenreviewbindphone = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 127 is key 1016, bytes 0xF8 0x07, the largest key here whose
						    // second byte is below 0x08.
						    case 127:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.reviewbindphoneseries = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    // Field 128 is key 1024, bytes 0x80 0x08. The key still takes two
						    // bytes, since two varint bytes cover keys up to 16383, that is, field
						    // 2047 with wire type 7.
						    case 128:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.isopenrefinelucky = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 129:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckytool1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 130:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.maxrefineluckyval = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 131:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.GuildBoxOpenSuccessDayMax = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 132:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.isopenxiaojijoystick = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 133:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.isopensecpassword = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 134:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.isopenrevertrefine = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 135:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.revertrefinecost = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 136:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.moonboxusecd = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 137:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openPASamsaraGrowUp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 138:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openPASamsaraGrowUp_Show = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 139:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenPullBack = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 140:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 140 is key 1120, bytes 0xE0 0x08 (96 + 8 × 128).
                            instance.BackActiveDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 141:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackItemId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 142:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLoginDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 143:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 143 is key 1144, bytes 0xF8 0x08. Fields 143 to 167 are all
                            // int members filled through the same 32-bit cast.
                            instance.BackLogin1_Gold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 144:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 144 is key 1152, bytes 0x80 0x09.
                            instance.BackLogin1_Silver = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 145:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin1_BindYB = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 146:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin1_ItemId1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 147:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin1_ItemCount1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 148:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin2_Gold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 149:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin2_Silver = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 150:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin2_BindYB = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 151:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin2_ItemId1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 152:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin2_ItemCount1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 153:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin3_Gold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 154:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin3_Silver = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 155:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin3_BindYB = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 156:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin3_ItemId1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 157:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin3_ItemCount1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 158:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin4_Gold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 159:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin4_Silver = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    // Field 160 is key 1280, bytes 0x80 0x0A.
						    case 160:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin4_BindYB = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 161:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin4_ItemId1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 162:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin4_ItemCount1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 163:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin5_Gold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 164:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin5_Silver = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 165:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin5_BindYB = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 166:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin5_ItemId1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 167:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin5_ItemCount1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 168:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 168 is key 1344, bytes 0xC0 0x0A; it is a bool member
                            // following the run of ints that ends at field 167.
                            instance.openmanualchangetobigworld = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 169:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openSoarPreheat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 170:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openequippolish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 171:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin1_ItemId2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 172:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin1_ItemCount2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 173:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin2_ItemId2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 174:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin2_ItemCount2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 175:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin3_ItemId2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    // Field 176 is key 1408, bytes 0x80 0x0B.
						    case 176:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin3_ItemCount2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 177:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin4_ItemId2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 178:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin4_ItemCount2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 179:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin5_ItemId2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 180:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BackLogin5_ItemCount2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 181:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openswordteam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 182:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWPPOpenDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 183:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWPPStartTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 184:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWPPPrepareTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 185:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWPPVerifyTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 186:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWPPSignUpTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 187:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWPPMatchTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 188:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWPPEndTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 189:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openBWPP = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 190:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWPVPNeedLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 191:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenMoShenJiangLin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 192:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 192 is key 1536, bytes 0x80 0x0C, and is read into a long, so
                            // all 64 bits of the varint are kept.
                            instance.YanHuaRankStartTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 193:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.YanHuaRankEndTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 194:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openbigworldcopyscene = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 195:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ActivityMisLowLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 196:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.istodayshowpreheatred = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 197:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.StallReviewGMTime_Review = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 198:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.StallReviewGMTime_ReviewFail = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 199:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.StallReviewGMTime_Appeal = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    // Field 200 is key 1600, bytes 0xC0 0x0C (64 + 12 × 128).
						    case 200:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.StallReviewGMTime_AppealFail = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 201:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckytool2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 202:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckytool3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 203:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckytool4 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 204:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckyval1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 205:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckyval2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 206:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckyval3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 207:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckyequiplv = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    // Field 208 is key 1664, bytes 0x80 0x0D.
						    case 208:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckyplayerlv = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 209:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckyawardval1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 210:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckyawardval2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 211:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckyawardval3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 212:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.refineluckyawardval4 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 213:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenFellowReceiveItemReplaceLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 214:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.TreasureOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 215:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.SpiritsMatrixActiveCountMax = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 216:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenBigWorldSceneBoss = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 217:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BigWorldSceneBossCreateTime1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 218:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BigWorldSceneBossCreateTime2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 219:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenCopySceneMasterPoint = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 220:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.MasterPointPerCopyScene = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 221:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.MasterPointPerYaoShou = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 222:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.MasterPointYaoShouTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 223:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 223 is key 1784, bytes 0xF8 0x0D. Fields 223 to 228 are all
                            // long members.
                            instance.RechargeScoreStartTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 224:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 224 is key 1792, bytes 0x80 0x0E.
                            instance.RechargeScoreEndTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 225:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.RechargeScoreShopStartTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 226:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.RechargeScoreShopEndTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 227:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.SpringFestivalStartTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 228:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.SpringFestivalEndTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 229:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenMonsterNian = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 230:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenHongBaoSpringFestival = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 231:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 231 is key 1848, bytes 0xB8 0x0E; fields 231 to 233 are long
                            // members.
                            instance.ValentineStartTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 232:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ValentineEndTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 233:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ValentineRankEndTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 234:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenValentine = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 235:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.isopendaycard3 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 236:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openBWDragon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 237:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWDragonOpenDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 238:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWDragonStartTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 239:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWDragonEndTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 240:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 240 is key 1920, bytes 0x80 0x0F.
                            instance.BWDragonMinLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 241:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.openItemCompensate = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 242:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenGemSet = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 243:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 243 is key 1944, bytes 0x98 0x0F. Fields 243 and 244 are read
                            // as long, while field 246 further down is read as int and wraps above
                            // 2147483647.
                            instance.LanternFestivalStartDate = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 244:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.LanternFestivalEndDate = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 245:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenLanternFestival = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 246:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.LanternFestivalStartTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 247:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenGemSlotLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 248:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ItemCompensateActiveness1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 249:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ItemCompensateActiveness2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 250:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.LanternExamAnswerTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 251:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.LanternExamRefreshTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 252:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.MaxLanternEaxmPerDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 253:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenForceGuildDigUpTheHatchet = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 254:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenGetInfo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 255 is key 2040, bytes 0xF8 0x0F, the last key whose second
						    // byte is below 0x10.
						    case 255:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenQRFunc = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    // Field 256 is key 2048, bytes 0x80 0x10 (0 + 16 × 128).
						    case 256:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenRechargeScore = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 257:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenRechargeScoreShop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 258:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.IsOpenFashionColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 259:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.IsOpenTransStone = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 260:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.IsOpenCoupleCopyScene = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 261:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.IsOpenTalismanFVElem = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 262:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 262 is key 2096, bytes 0xB0 0x10.
                            instance.TalismanFVElemOpenLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 263:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ItemCompensateOpenLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 264:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.TalismanFVESwithCost = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 265:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.IsOpenEquipGem = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 266:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenEquipGemLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 267:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenSpiritsMultiMatrix = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 268:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.SpiritsMultiMatrixOpenLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 269:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 269 is key 2152, bytes 0xE8 0x10 (104 + 16 × 128), read as
                            // long.
                            instance.TreasureStartTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 270:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.TreasureEndTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 271:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.BWWildSceneShowPet = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 272:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenSpiritsPairedActivity = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 273:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.SpiritsPairedActivityStartTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 274:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.SpiritsPairedActivityEndTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 275:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 275 is key 2200, bytes 0x98 0x11 (24 + 17 × 128).
                            instance.SpiritsPairedActivityLevelLimit = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    // Field numbers 276 to 357 have no cases and go to SkipKey. Field 358
						    // is key 2864, bytes 0xB0 0x16 (48 + 22 × 128).
						    case 358:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.OpenChessBoard = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 359:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ChessBoardStartTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 360:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ChessBoardEndTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 361:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.ChessBoardOpenLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 362:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            // Field 362 is key 2896, bytes 0xD0 0x16.
                            instance.OpenJusticeOrEvilActivity = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 363:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.JusticeOrEvilActivityLevelLimit = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    case 364:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.IsOpenMoneyTreeActivity = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						    continue;
						    case 365:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.MoneyTreeActivityLevelLimit = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
						    // Field 366 is key 2928, bytes 0xF0 0x16; it is the highest field
						    // number with a case here.
						    case 366:
						    if(keyObject.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						        break;
                            instance.MoneyTreeActivityTimesLimit = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    continue;
                        // Any field number without a case lands here. SkipKey receives the decoded
                        // key, including its wire type, so it can consume that field's value and
                        // leave the stream on the next key.
                        default:
                             global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyObject);
							 // A skipped value still moves Position forward, so skipping an
							 // unknown field near the end of the body can push Position past the
							 // stop position and trigger the check after the loop.
							 break;
						    }
                        // Reached when the inner switch ends with break instead of continue; it
                        // leaves the outer switch, and the while loop then tests Position and
                        // reads the next key.
                        break;
                    }
                }
            // The loop already ends with Position at or beyond the stop position, so this fires
            // only when the last value read ended past the declared body. Example: stop position
            // 16 and a three-byte varint starting at 15 leave Position at 18 and raise
            // InvalidOperationException.
            if (stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");

                // Returned only after the end check passes. On any exception the instance may
                // already hold some fields from this message.
                return instance;
        }
    }
}
