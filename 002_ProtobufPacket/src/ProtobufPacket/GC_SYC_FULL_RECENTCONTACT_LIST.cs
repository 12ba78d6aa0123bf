/*
 * Encodes and decodes a protocol buffer message with 27 repeated fields, one List per field, using
 * the SilentOrbit ProtocolParser helpers for varints, strings, keys and skipping. The Deserialize
 * overloads build or take an instance, make sure every list exists, then loop over keys and append
 * each value to its list. They differ only in where reading stops: at end of stream, at a varint
 * length prefix read from the stream, or after a byte count given by the caller. Serialize walks
 * the lists in field-number order and writes one key and one value per element. SerializeToBytes
 * and SerializeLengthDelimited wrap it to produce byte arrays and length-prefixed output. Each
 * list has a has_ flag that turns true once that list's setter runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds the message as 27 lists, one per field number from 1 to 27. Nothing ties the lengths
	/// of the lists together, so a decoded message can have lists of different sizes.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYC_FULL_RECENTCONTACT_LIST
	{
		/// <summary>
		/// Leaves every list at its field initializer, an empty List, and every has_ flag false.
		/// </summary>
		public GC_SYC_FULL_RECENTCONTACT_LIST()
		{
		}

        /// <summary>
        /// Decodes into a fresh instance from the stream's current position until ReadByte reports
        /// end of stream. The stream must therefore hold this message and nothing after it, because
        /// bytes that follow would be parsed into the same lists.
        /// </summary>
        public static GC_SYC_FULL_RECENTCONTACT_LIST Deserialize(Stream stream)
        {
            GC_SYC_FULL_RECENTCONTACT_LIST instance = new GC_SYC_FULL_RECENTCONTACT_LIST();
            GC_SYC_FULL_RECENTCONTACT_LIST.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first and then decodes exactly that many bytes into a fresh
        /// instance. The stream is left just after the message, so more data can follow it. The
        /// stream must support Position.
        /// </summary>
        public static GC_SYC_FULL_RECENTCONTACT_LIST DeserializeLengthDelimited(Stream stream)
        {
            GC_SYC_FULL_RECENTCONTACT_LIST instance = new GC_SYC_FULL_RECENTCONTACT_LIST();
            GC_SYC_FULL_RECENTCONTACT_LIST.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes exactly length bytes, starting at the stream's current Position, into a fresh
        /// instance. Use this form when the size comes from framing other than this message's own
        /// prefix.
        /// </summary>
        public static GC_SYC_FULL_RECENTCONTACT_LIST DeserializeLength(Stream stream, int length)
        {
            GC_SYC_FULL_RECENTCONTACT_LIST instance = new GC_SYC_FULL_RECENTCONTACT_LIST();
            GC_SYC_FULL_RECENTCONTACT_LIST.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole array as one message. The MemoryStream ends where the buffer ends, so
        /// end of stream is the stop condition.
        /// </summary>
        public static GC_SYC_FULL_RECENTCONTACT_LIST Deserialize(byte[] buffer)
        {
            GC_SYC_FULL_RECENTCONTACT_LIST instance = new GC_SYC_FULL_RECENTCONTACT_LIST();
            // The using block disposes the MemoryStream as soon as decoding finishes.
            using (var ms = new MemoryStream(buffer))
                GC_SYC_FULL_RECENTCONTACT_LIST.Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Decodes into an instance supplied by the caller and returns that same object. Values are
		/// appended to whatever its lists already hold, so pass a new instance or clear the lists
		/// first, or two messages will be mixed.
		/// </summary>
		public static GC_SYC_FULL_RECENTCONTACT_LIST Deserialize(byte[] buffer, GC_SYC_FULL_RECENTCONTACT_LIST instance)
		{
            using (var ms = new MemoryStream(buffer))
                GC_SYC_FULL_RECENTCONTACT_LIST.Deserialize(ms, instance);
			return instance;
		}
        
        /// <summary>
        /// Core decoder for the stream-terminated form: it repeats "read key, dispatch, read value"
        /// until ReadByte returns -1. Values are appended and never replaced, so repeated calls on
        /// one instance accumulate. End of stream is checked only where a key would start; what
        /// happens when data ends inside a value depends on the ProtocolParser read calls.
        /// </summary>
        public static GC_SYC_FULL_RECENTCONTACT_LIST Deserialize(Stream stream, GC_SYC_FULL_RECENTCONTACT_LIST instance)
        {
            // The lists start non-null from their initializers, so these checks act only if a
            // caller assigned null to a property. Because the assignment goes through the setter,
            // it also sets that field's has_ flag.
            if (instance.Guid == null)
                instance.Guid = new List<ulong>();
            if (instance.Name == null)
                instance.Name = new List<string>();
            if (instance.Level == null)
                instance.Level = new List<int>();
            if (instance.Prof == null)
                instance.Prof = new List<int>();
            if (instance.Combat == null)
                instance.Combat = new List<int>();
            if (instance.State == null)
                instance.State = new List<int>();
            if (instance.TimeInfo == null)
                instance.TimeInfo = new List<uint>();
            if (instance.RelationPoint == null)
                instance.RelationPoint = new List<int>();
            if (instance.LittleHeadPicName == null)
                instance.LittleHeadPicName = new List<string>();
            if (instance.MediumHeadPicName == null)
                instance.MediumHeadPicName = new List<string>();
            if (instance.LargeHeadPicName == null)
                instance.LargeHeadPicName = new List<string>();
            if (instance.VoiceSignName == null)
                instance.VoiceSignName = new List<string>();
            if (instance.TextSign == null)
                instance.TextSign = new List<string>();
            if (instance.Sex == null)
                instance.Sex = new List<int>();
            if (instance.Birthday == null)
                instance.Birthday = new List<string>();
            if (instance.PersonalLocation == null)
                instance.PersonalLocation = new List<string>();
            if (instance.Viplevel == null)
                instance.Viplevel = new List<int>();
            if (instance.DelFriendTime == null)
                instance.DelFriendTime = new List<uint>();
            if (instance.BodyId == null)
                instance.BodyId = new List<int>();
            if (instance.FaceId == null)
                instance.FaceId = new List<int>();
            if (instance.WeaponId == null)
                instance.WeaponId = new List<int>();
            if (instance.TalismanId == null)
                instance.TalismanId = new List<int>();
            if (instance.PlayerSex == null)
                instance.PlayerSex = new List<int>();
            if (instance.WeaponRefineVisual == null)
                instance.WeaponRefineVisual = new List<int>();
            if (instance.HairId == null)
                instance.HairId = new List<int>();
            if (instance.loverName == null)
                instance.loverName = new List<string>();
            if (instance.loverGuid == null)
                instance.loverGuid = new List<ulong>();
            // Each pass consumes one key and its value. No length bound applies here, so the loop
            // ends only at end of stream or on an exception.
            while (true)
            {
                // Reads only the first byte of the key. For field numbers 1 to 15, the whole key
                // (field number times 8 plus wire type) is below 128 and fits in one byte, so it
                // can be matched directly.
                int num = stream.ReadByte();
                // End of stream between fields is the normal exit. An empty stream returns the
                // instance with its lists untouched.
                if (num == -1)
                    return instance;
                switch (num)
                {
                    // Key 8 is field 1 with wire type 0 (1*8+0): a varint kept as the full 64-bit
                    // value.
                    case 8:
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 18 is field 2 with wire type 2 (2*8+2): a length-delimited UTF-8 string.
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        // Signed int fields are read as a 64-bit varint and then truncated to 32
                        // bits. Serialize writes (ulong)item, so -1 goes out as the all-ones
                        // 64-bit value and becomes -1 again after this cast.
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.State.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        // Key 56 is field 7, read as a 32-bit unsigned varint to match the
                        // WriteUInt32 that Serialize uses for TimeInfo.
                        instance.TimeInfo.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 64:
                        instance.RelationPoint.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Keys 74 through 122 step by 8 over fields 9 to 15. All of them are wire type
                    // 2 strings except key 112, which is field 14 as a varint.
                    case 74:
                        instance.LittleHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 82:
                        instance.MediumHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 90:
                        instance.LargeHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 98:
                        instance.VoiceSignName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 106:
                        instance.TextSign.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 112:
                        instance.Sex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 122:
                        instance.Birthday.Add(ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        // Any first byte not matched above is decoded here as a full varint key.
                        // This covers the keys for fields 16 to 27 and known fields that arrive
                        // with an unexpected wire type. ReadKey receives the byte that was already
                        // consumed, so it can continue from there. For example, the bytes 130,1
                        // give 130 = 16*8+2, which is field 16 as a string.
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        switch (key.Field)
                        {
                            // Field number 0 is not valid in protocol buffers, so a key that
                            // decodes to it means the stream is misaligned, and decoding stops
                            // with an exception.
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // Fields 16 to 27 are checked by field number and by wire type
                            // separately. A mismatched wire type breaks out of this switch to the
                            // SkipKey below instead of misreading the value.
                            case 16:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                else
                                {
                                    instance.PersonalLocation.Add(ProtocolParser.ReadString(stream));
                                    continue;
                                }
                            case 17:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.Viplevel.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            // Field 18 is an unsigned 32-bit value like TimeInfo, so it uses
                            // ReadUInt32 rather than the ReadUInt64-and-cast used for the int
                            // fields.
                            case 18:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.DelFriendTime.Add(ProtocolParser.ReadUInt32(stream));
                                    continue;
                                }
                            case 19:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.BodyId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 20:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.FaceId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 21:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.WeaponId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 22:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.TalismanId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 23:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.PlayerSex.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 24:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.WeaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 25:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.HairId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            // Field 26 is the only string field among 16 to 27 besides field 16,
                            // so it is the only other one that expects Wire.LengthDelimited.
                            case 26:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                else
                                {
                                    instance.loverName.Add(ProtocolParser.ReadString(stream));
                                    continue;
                                }
                            case 27:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    // Field 27 keeps the full 64-bit value, as Guid does for field
                                    // 1.
                                    instance.loverGuid.Add(ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            // Unknown field numbers are skipped whole by SkipKey according to
                            // their wire type, and the values are dropped. So are fields 1 to 15
                            // that arrive with a wire type other than the one matched above; for
                            // example, a packed list of Level arrives under key 26 = 3*8+2 and
                            // ends up here.
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                        // Reached only through a wire-type mismatch on fields 16 to 27. The value
                        // is skipped so that the next pass starts on a key.
                        ProtocolParser.SkipKey(stream, key);
                        // This break leaves the outer switch, not the while loop, so decoding
                        // continues with the next key.
                        break;
                }
            }
        }

        /// <summary>
        /// Uses the same key handling as the stream-terminated decoder but is bounded: a varint
        /// length prefix fixes where this message ends, so the message can sit inside a larger
        /// stream. Values are appended to the given instance's lists.
        /// </summary>
        public static GC_SYC_FULL_RECENTCONTACT_LIST DeserializeLengthDelimited(Stream stream, GC_SYC_FULL_RECENTCONTACT_LIST instance)
        {
            // Makes sure each list exists before the loop. Assigning through the setter also
            // raises that list's has_ flag.
            if (instance.Guid == null)
                instance.Guid = new List<ulong>();
            if (instance.Name == null)
                instance.Name = new List<string>();
            if (instance.Level == null)
                instance.Level = new List<int>();
            if (instance.Prof == null)
                instance.Prof = new List<int>();
            if (instance.Combat == null)
                instance.Combat = new List<int>();
            if (instance.State == null)
                instance.State = new List<int>();
            if (instance.TimeInfo == null)
                instance.TimeInfo = new List<uint>();
            if (instance.RelationPoint == null)
                instance.RelationPoint = new List<int>();
            if (instance.LittleHeadPicName == null)
                instance.LittleHeadPicName = new List<string>();
            if (instance.MediumHeadPicName == null)
                instance.MediumHeadPicName = new List<string>();
            if (instance.LargeHeadPicName == null)
                instance.LargeHeadPicName = new List<string>();
            if (instance.VoiceSignName == null)
                instance.VoiceSignName = new List<string>();
            if (instance.TextSign == null)
                instance.TextSign = new List<string>();
            if (instance.Sex == null)
                instance.Sex = new List<int>();
            if (instance.Birthday == null)
                instance.Birthday = new List<string>();
            if (instance.PersonalLocation == null)
                instance.PersonalLocation = new List<string>();
            if (instance.Viplevel == null)
                instance.Viplevel = new List<int>();
            if (instance.DelFriendTime == null)
                instance.DelFriendTime = new List<uint>();
            if (instance.BodyId == null)
                instance.BodyId = new List<int>();
            if (instance.FaceId == null)
                instance.FaceId = new List<int>();
            if (instance.WeaponId == null)
                instance.WeaponId = new List<int>();
            if (instance.TalismanId == null)
                instance.TalismanId = new List<int>();
            if (instance.PlayerSex == null)
                instance.PlayerSex = new List<int>();
            if (instance.WeaponRefineVisual == null)
                instance.WeaponRefineVisual = new List<int>();
            if (instance.HairId == null)
                instance.HairId = new List<int>();
            if (instance.loverName == null)
                instance.loverName = new List<string>();
            if (instance.loverGuid == null)
                instance.loverGuid = new List<ulong>();
            // The prefix is a 32-bit varint, as written by SerializeLengthDelimited.
            var len = ProtocolParser.ReadUInt32(stream);
            // End offset of the message in stream coordinates. For example, Position 10 after the
            // prefix and len 5 give limit 15, so bytes 10 to 14 are decoded. Reading Position
            // requires a stream that supports it.
            long limit = stream.Position + len;
            while (true)
            {
                // Checked before every key, so a value that crosses the limit is caught only when
                // the next key would start.
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit is the normal exit. Going past it means a field
                    // ran over the declared length, and this is reported as an exception instead
                    // of returning.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Unlike in the unbounded decoder, end of stream before the limit is an error,
                // because the prefix promised more bytes than the stream has.
                if (num == -1)
                	throw new System.IO.EndOfStreamException();
                // Dispatch is identical to the unbounded decoder: one-byte keys for fields 1 to 15
                // are matched here, and multi-byte keys go to the default branch.
                switch (num)
                {
                    case 8:
                        // Guid values are appended, so an instance passed in with existing entries
                        // keeps them ahead of the new ones.
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.State.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.TimeInfo.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 64:
                        instance.RelationPoint.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 74:
                        instance.LittleHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 82:
                        instance.MediumHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 90:
                        instance.LargeHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 98:
                        instance.VoiceSignName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 106:
                        instance.TextSign.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 112:
                        instance.Sex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 122:
                        instance.Birthday.Add(ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        // Keys of 128 or more, and keys whose wire type does not match the cases
                        // above, arrive here. For keys 128 to 255 the two bytes are the key itself
                        // followed by 1; for example, 136,1 is 136 = 17*8+0, field 17 as a varint.
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                else
                                {
                                    instance.PersonalLocation.Add(ProtocolParser.ReadString(stream));
                                    continue;
                                }
                            case 17:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.Viplevel.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 18:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.DelFriendTime.Add(ProtocolParser.ReadUInt32(stream));
                                    continue;
                                }
                            case 19:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.BodyId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 20:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.FaceId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 21:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.WeaponId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 22:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.TalismanId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 23:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.PlayerSex.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 24:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.WeaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 25:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.HairId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 26:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                else
                                {
                                    instance.loverName.Add(ProtocolParser.ReadString(stream));
                                    continue;
                                }
                            case 27:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.loverGuid.Add(ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                        // Skips a value for fields 16 to 27 whose wire type did not match, which
                        // keeps the stream aligned with the next key.
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
        	
            // Returns the same instance that was passed in.
            return instance;
        }


        
        /// <summary>
        /// Bounded decoder whose length comes from the caller instead of the stream. The length is
        /// counted from the current Position, so the stream must already be past any framing. A
        /// length of 0 reads nothing and returns the lists as they were. A negative length puts
        /// limit before Position and throws at once.
        /// </summary>
        public static GC_SYC_FULL_RECENTCONTACT_LIST DeserializeLength(Stream stream, int length, GC_SYC_FULL_RECENTCONTACT_LIST instance)
        {
            // The same list preparation as the other two decoders; it runs before the bounds are
            // computed, so even a zero-length call leaves no list null.
            if (instance.Guid == null)
                instance.Guid = new List<ulong>();
            if (instance.Name == null)
                instance.Name = new List<string>();
            if (instance.Level == null)
                instance.Level = new List<int>();
            if (instance.Prof == null)
                instance.Prof = new List<int>();
            if (instance.Combat == null)
                instance.Combat = new List<int>();
            if (instance.State == null)
                instance.State = new List<int>();
            if (instance.TimeInfo == null)
                instance.TimeInfo = new List<uint>();
            if (instance.RelationPoint == null)
                instance.RelationPoint = new List<int>();
            if (instance.LittleHeadPicName == null)
                instance.LittleHeadPicName = new List<string>();
            if (instance.MediumHeadPicName == null)
                instance.MediumHeadPicName = new List<string>();
            if (instance.LargeHeadPicName == null)
                instance.LargeHeadPicName = new List<string>();
            if (instance.VoiceSignName == null)
                instance.VoiceSignName = new List<string>();
            if (instance.TextSign == null)
                instance.TextSign = new List<string>();
            if (instance.Sex == null)
                instance.Sex = new List<int>();
            if (instance.Birthday == null)
                instance.Birthday = new List<string>();
            if (instance.PersonalLocation == null)
                instance.PersonalLocation = new List<string>();
            if (instance.Viplevel == null)
                instance.Viplevel = new List<int>();
            if (instance.DelFriendTime == null)
                instance.DelFriendTime = new List<uint>();
            if (instance.BodyId == null)
                instance.BodyId = new List<int>();
            if (instance.FaceId == null)
                instance.FaceId = new List<int>();
            if (instance.WeaponId == null)
                instance.WeaponId = new List<int>();
            if (instance.TalismanId == null)
                instance.TalismanId = new List<int>();
            if (instance.PlayerSex == null)
                instance.PlayerSex = new List<int>();
            if (instance.WeaponRefineVisual == null)
                instance.WeaponRefineVisual = new List<int>();
            if (instance.HairId == null)
                instance.HairId = new List<int>();
            if (instance.loverName == null)
                instance.loverName = new List<string>();
            if (instance.loverGuid == null)
                instance.loverGuid = new List<ulong>();
            // length is widened to long before the addition, so the sum cannot overflow int.
            long limit = stream.Position + length;
            while (true)
            {
                // Same end check as the length-delimited decoder: equal means done, and beyond
                // means a value overran the given length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // End of stream inside the bounded region throws, since the caller said length
                // bytes were available.
                if (num == -1)
                	throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        // Field 1 keys are matched by their single raw byte, the same as in the
                        // other decoders.
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.State.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.TimeInfo.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 64:
                        instance.RelationPoint.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 74:
                        instance.LittleHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 82:
                        instance.MediumHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 90:
                        instance.LargeHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 98:
                        instance.VoiceSignName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 106:
                        instance.TextSign.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 112:
                        instance.Sex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 122:
                        instance.Birthday.Add(ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        // Multi-byte keys and keys with a mismatched wire type are decoded in full
                        // here and then routed by field number.
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                else
                                {
                                    instance.PersonalLocation.Add(ProtocolParser.ReadString(stream));
                                    continue;
                                }
                            case 17:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.Viplevel.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 18:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.DelFriendTime.Add(ProtocolParser.ReadUInt32(stream));
                                    continue;
                                }
                            case 19:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.BodyId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 20:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.FaceId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 21:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.WeaponId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 22:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.TalismanId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 23:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.PlayerSex.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 24:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.WeaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 25:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.HairId.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            case 26:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                else
                                {
                                    instance.loverName.Add(ProtocolParser.ReadString(stream));
                                    continue;
                                }
                            case 27:
                                if (key.WireType != Wire.Varint)
                                    break;
                                else
                                {
                                    instance.loverGuid.Add(ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                        // Only fields 16 to 27 with the wrong wire type fall through to this skip.
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
        	
            // Returns the caller's instance, which now holds the appended values.
            return instance;
        }


		/// <summary>
		/// Writes the message without any length prefix, with fields in ascending number order and
		/// one key per element. A list of three Level values therefore produces three keys of 24.
		/// Null lists are skipped, and empty lists write nothing; both decode back as an empty
		/// list.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYC_FULL_RECENTCONTACT_LIST instance)
		{
			// The null check stops Serialize from failing when a caller has assigned null to a
			// property.
			if(instance.Guid != null)
			{
				foreach (var item in instance.Guid)
				{
					// Single-byte key for field 1, wire type 0. Keys below 128 need no
					// continuation byte.
					stream.WriteByte((byte)8);
					ProtocolParser.WriteUInt64(stream, item);
				}
			}

			if(instance.Name != null)
			{
				foreach (var item in instance.Name)
				{
					stream.WriteByte((byte)18);
					// Strings go out as UTF-8 bytes through WriteBytes, which the decoders read
					// back with ReadString. A null element makes Encoding.UTF8.GetBytes throw.
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}

			if(instance.Level != null)
			{
				foreach (var item in instance.Level)
				{
					stream.WriteByte((byte)24);
					// The int is cast to ulong, so negative values sign-extend to 64 bits and take
					// ten varint bytes. The (int) cast in the decoders undoes this.
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.Prof != null)
			{
				foreach (var item in instance.Prof)
				{
					stream.WriteByte((byte)32);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.Combat != null)
			{
				foreach (var item in instance.Combat)
				{
					stream.WriteByte((byte)40);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.State != null)
			{
				foreach (var item in instance.State)
				{
					stream.WriteByte((byte)48);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.TimeInfo != null)
			{
				foreach (var item in instance.TimeInfo)
				{
					stream.WriteByte((byte)56);
					// Field 7 is written as a 32-bit varint, the counterpart of ReadUInt32 in the
					// decoders.
					ProtocolParser.WriteUInt32(stream, item);
				}
			}

			if(instance.RelationPoint != null)
			{
				foreach (var item in instance.RelationPoint)
				{
					stream.WriteByte((byte)64);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.LittleHeadPicName != null)
			{
				foreach (var item in instance.LittleHeadPicName)
				{
					stream.WriteByte((byte)74);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}

			if(instance.MediumHeadPicName != null)
			{
				foreach (var item in instance.MediumHeadPicName)
				{
					stream.WriteByte((byte)82);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}

			if(instance.LargeHeadPicName != null)
			{
				foreach (var item in instance.LargeHeadPicName)
				{
					stream.WriteByte((byte)90);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}

			if(instance.VoiceSignName != null)
			{
				foreach (var item in instance.VoiceSignName)
				{
					stream.WriteByte((byte)98);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}

			if(instance.TextSign != null)
			{
				foreach (var item in instance.TextSign)
				{
					stream.WriteByte((byte)106);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}

			if(instance.Sex != null)
			{
				foreach (var item in instance.Sex)
				{
					stream.WriteByte((byte)112);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.Birthday != null)
			{
				foreach (var item in instance.Birthday)
				{
					// Key 122 = 15*8+2 is the last key that fits in one byte; fields from 16
					// onward need two.
					stream.WriteByte((byte)122);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}

			if(instance.PersonalLocation != null)
			{
				foreach (var item in instance.PersonalLocation)
				{
					// Key 130 = 16*8+2 is at least 128, so as a varint it takes two bytes. The
					// first byte is the low seven bits (2) with the continuation bit set, which
					// gives 130, and the second is 130>>7 = 1. For any key from 128 to 255 the
					// first byte equals the key and the second is 1.
					stream.Write(new byte[]{130, 1}, 0, 2);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}

			if(instance.Viplevel != null)
			{
				foreach (var item in instance.Viplevel)
				{
					// 136 = 17*8+0, field 17 as a varint, encoded as 136,1.
					stream.Write(new byte[]{136, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.DelFriendTime != null)
			{
				foreach (var item in instance.DelFriendTime)
				{
					// 144 = 18*8+0. The value is written as a 32-bit varint to match ReadUInt32 in
					// the decoders.
					stream.Write(new byte[]{144, 1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, item);
				}
			}

			if(instance.BodyId != null)
			{
				foreach (var item in instance.BodyId)
				{
					// Keys 152 to 200 continue the pattern: field number times 8 for fields 19 to
					// 25, all of them int varints.
					stream.Write(new byte[]{152, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.FaceId != null)
			{
				foreach (var item in instance.FaceId)
				{
					stream.Write(new byte[]{160, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.WeaponId != null)
			{
				foreach (var item in instance.WeaponId)
				{
					stream.Write(new byte[]{168, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.TalismanId != null)
			{
				foreach (var item in instance.TalismanId)
				{
					stream.Write(new byte[]{176, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.PlayerSex != null)
			{
				foreach (var item in instance.PlayerSex)
				{
					stream.Write(new byte[]{184, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.WeaponRefineVisual != null)
			{
				foreach (var item in instance.WeaponRefineVisual)
				{
					stream.Write(new byte[]{192, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.HairId != null)
			{
				foreach (var item in instance.HairId)
				{
					stream.Write(new byte[]{200, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			if(instance.loverName != null)
			{
				foreach (var item in instance.loverName)
				{
					// 210 = 26*8+2, a string field written the same way as the single-byte string
					// keys.
					stream.Write(new byte[]{210, 1}, 0, 2);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}

			if(instance.loverGuid != null)
			{
				foreach (var item in instance.loverGuid)
				{
					// 216 = 27*8+0. The ulong is written unchanged, as it is for Guid.
					stream.Write(new byte[]{216, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, item);
				}
			}
		}

        /// <summary>
        /// Serializes into an in-memory buffer and returns its contents, with no length prefix;
        /// Deserialize(byte[]) reads this form back.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYC_FULL_RECENTCONTACT_LIST instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_SYC_FULL_RECENTCONTACT_LIST.Serialize(ms, instance);
                // ToArray copies only the written bytes, not the stream's spare capacity.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Produces the form read by DeserializeLengthDelimited: a varint byte count followed by
        /// the message.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SYC_FULL_RECENTCONTACT_LIST instance)
        {
            // The message is built in memory first because its length has to be written before its
            // bytes.
            byte[] buffer = GC_SYC_FULL_RECENTCONTACT_LIST.SerializeToBytes(instance);
            // The length goes out as a 32-bit varint, so a 300-byte message gets the two-byte
            // prefix 172,2 (300 & 127 = 44, plus the continuation bit, gives 172; 300 >> 7 = 2).
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

		/// <summary>
		/// Backing flag for has_Guid. It is false until the Guid setter runs, and nothing in this
		/// class resets it.
		/// </summary>
		private bool m_isHave_Guid = false;
		/// <summary>
		/// Reports whether Guid was ever assigned through its setter. Decoding into lists that
		/// already exist leaves it false even when elements were read.
		/// </summary>
		public bool has_Guid {
			get {
				return m_isHave_Guid;
			}
		}
		/// <summary>
		/// Field 1, key 8, unsigned 64-bit varints. It starts as an empty list, so callers can Add
		/// without a null check.
		/// </summary>
		private List<ulong> m_Guid = new List<ulong>();
		/// <summary>
		/// The getter returns the live list, so calling Add on it changes the message without
		/// touching has_Guid.
		/// </summary>
		public List<ulong> Guid
		{
			get
			{
				return m_Guid;
			}
			// Stores the reference it is given, null included, and marks the field as present.
			set
			{
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}
		private bool m_isHave_Name = false;
		public bool has_Name {
			get {
				return m_isHave_Name;
			}
		}
		/// <summary>
		/// Field 2, key 18, UTF-8 strings.
		/// </summary>
		private List<string> m_Name = new List<string>();
		public List<string> Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
				m_isHave_Name = true;
			}
		}
		private bool m_isHave_Level = false;
		public bool has_Level {
			get {
				return m_isHave_Level;
			}
		}
		/// <summary>
		/// Field 3, key 24, ints sent as sign-extended 64-bit varints.
		/// </summary>
		private List<int> m_Level = new List<int>();
		public List<int> Level
		{
			get
			{
				return m_Level;
			}
			set
			{
				m_Level = value;
				m_isHave_Level = true;
			}
		}
		private bool m_isHave_Prof = false;
		public bool has_Prof {
			get {
				return m_isHave_Prof;
			}
		}
		/// <summary>
		/// Field 4, key 32, with the same int encoding as Level.
		/// </summary>
		private List<int> m_Prof = new List<int>();
		public List<int> Prof
		{
			get
			{
				return m_Prof;
			}
			set
			{
				m_Prof = value;
				m_isHave_Prof = true;
			}
		}
		private bool m_isHave_Combat = false;
		public bool has_Combat {
			get {
				return m_isHave_Combat;
			}
		}
		/// <summary>
		/// Field 5, key 40, int varints.
		/// </summary>
		private List<int> m_Combat = new List<int>();
		public List<int> Combat
		{
			get
			{
				return m_Combat;
			}
			set
			{
				m_Combat = value;
				m_isHave_Combat = true;
			}
		}
		private bool m_isHave_State = false;
		public bool has_State {
			get {
				return m_isHave_State;
			}
		}
		/// <summary>
		/// Field 6, key 48, int varints.
		/// </summary>
		private List<int> m_State = new List<int>();
		public List<int> State
		{
			get
			{
				return m_State;
			}
			set
			{
				m_State = value;
				m_isHave_State = true;
			}
		}
		private bool m_isHave_TimeInfo = false;
		public bool has_TimeInfo {
			get {
				return m_isHave_TimeInfo;
			}
		}
		/// <summary>
		/// Field 7, key 56, unsigned 32-bit varints.
		/// </summary>
		private List<uint> m_TimeInfo = new List<uint>();
		public List<uint> TimeInfo
		{
			get
			{
				return m_TimeInfo;
			}
			set
			{
				m_TimeInfo = value;
				m_isHave_TimeInfo = true;
			}
		}
		private bool m_isHave_RelationPoint = false;
		public bool has_RelationPoint {
			get {
				return m_isHave_RelationPoint;
			}
		}
		/// <summary>
		/// Field 8, key 64, int varints.
		/// </summary>
		private List<int> m_RelationPoint = new List<int>();
		public List<int> RelationPoint
		{
			get
			{
				return m_RelationPoint;
			}
			set
			{
				m_RelationPoint = value;
				m_isHave_RelationPoint = true;
			}
		}
		private bool m_isHave_LittleHeadPicName = false;
		public bool has_LittleHeadPicName {
			get {
				return m_isHave_LittleHeadPicName;
			}
		}
		/// <summary>
		/// Field 9, key 74, strings.
		/// </summary>
		private List<string> m_LittleHeadPicName = new List<string>();
		public List<string> LittleHeadPicName
		{
			get
			{
				return m_LittleHeadPicName;
			}
			set
			{
				m_LittleHeadPicName = value;
				m_isHave_LittleHeadPicName = true;
			}
		}
		private bool m_isHave_MediumHeadPicName = false;
		public bool has_MediumHeadPicName {
			get {
				return m_isHave_MediumHeadPicName;
			}
		}
		/// <summary>
		/// Field 10, key 82, strings.
		/// </summary>
		private List<string> m_MediumHeadPicName = new List<string>();
		public List<string> MediumHeadPicName
		{
			get
			{
				return m_MediumHeadPicName;
			}
			set
			{
				m_MediumHeadPicName = value;
				m_isHave_MediumHeadPicName = true;
			}
		}
		private bool m_isHave_LargeHeadPicName = false;
		public bool has_LargeHeadPicName {
			get {
				return m_isHave_LargeHeadPicName;
			}
		}
		/// <summary>
		/// Field 11, key 90, strings.
		/// </summary>
		private List<string> m_LargeHeadPicName = new List<string>();
		public List<string> LargeHeadPicName
		{
			get
			{
				return m_LargeHeadPicName;
			}
			set
			{
				m_LargeHeadPicName = value;
				m_isHave_LargeHeadPicName = true;
			}
		}
		private bool m_isHave_VoiceSignName = false;
		public bool has_VoiceSignName {
			get {
				return m_isHave_VoiceSignName;
			}
		}
		/// <summary>
		/// Field 12, key 98, strings.
		/// </summary>
		private List<string> m_VoiceSignName = new List<string>();
		public List<string> VoiceSignName
		{
			get
			{
				return m_VoiceSignName;
			}
			set
			{
				m_VoiceSignName = value;
				m_isHave_VoiceSignName = true;
			}
		}
		private bool m_isHave_TextSign = false;
		public bool has_TextSign {
			get {
				return m_isHave_TextSign;
			}
		}
		/// <summary>
		/// Field 13, key 106, strings.
		/// </summary>
		private List<string> m_TextSign = new List<string>();
		public List<string> TextSign
		{
			get
			{
				return m_TextSign;
			}
			set
			{
				m_TextSign = value;
				m_isHave_TextSign = true;
			}
		}
		private bool m_isHave_Sex = false;
		public bool has_Sex {
			get {
				return m_isHave_Sex;
			}
		}
		/// <summary>
		/// Field 14, key 112, int varints.
		/// </summary>
		private List<int> m_Sex = new List<int>();
		public List<int> Sex
		{
			get
			{
				return m_Sex;
			}
			set
			{
				m_Sex = value;
				m_isHave_Sex = true;
			}
		}
		private bool m_isHave_Birthday = false;
		public bool has_Birthday {
			get {
				return m_isHave_Birthday;
			}
		}
		/// <summary>
		/// Field 15, key 122, strings; this is the highest field with a one-byte key.
		/// </summary>
		private List<string> m_Birthday = new List<string>();
		public List<string> Birthday
		{
			get
			{
				return m_Birthday;
			}
			set
			{
				m_Birthday = value;
				m_isHave_Birthday = true;
			}
		}
		private bool m_isHave_PersonalLocation = false;
		public bool has_PersonalLocation {
			get {
				return m_isHave_PersonalLocation;
			}
		}
		/// <summary>
		/// Field 16, two-byte key 130,1, strings, decoded through the ReadKey branch.
		/// </summary>
		private List<string> m_PersonalLocation = new List<string>();
		public List<string> PersonalLocation
		{
			get
			{
				return m_PersonalLocation;
			}
			set
			{
				m_PersonalLocation = value;
				m_isHave_PersonalLocation = true;
			}
		}
		private bool m_isHave_Viplevel = false;
		public bool has_Viplevel {
			get {
				return m_isHave_Viplevel;
			}
		}
		/// <summary>
		/// Field 17, key bytes 136,1, int varints.
		/// </summary>
		private List<int> m_Viplevel = new List<int>();
		public List<int> Viplevel
		{
			get
			{
				return m_Viplevel;
			}
			set
			{
				m_Viplevel = value;
				m_isHave_Viplevel = true;
			}
		}
		private bool m_isHave_DelFriendTime = false;
		public bool has_DelFriendTime {
			get {
				return m_isHave_DelFriendTime;
			}
		}
		/// <summary>
		/// Field 18, key bytes 144,1, unsigned 32-bit varints.
		/// </summary>
		private List<uint> m_DelFriendTime = new List<uint>();
		public List<uint> DelFriendTime
		{
			get
			{
				return m_DelFriendTime;
			}
			set
			{
				m_DelFriendTime = value;
				m_isHave_DelFriendTime = true;
			}
		}
		private bool m_isHave_BodyId = false;
		public bool has_BodyId {
			get {
				return m_isHave_BodyId;
			}
		}
		/// <summary>
		/// Field 19, key bytes 152,1, int varints.
		/// </summary>
		private List<int> m_BodyId = new List<int>();
		public List<int> BodyId
		{
			get
			{
				return m_BodyId;
			}
			set
			{
				m_BodyId = value;
				m_isHave_BodyId = true;
			}
		}
		private bool m_isHave_FaceId = false;
		public bool has_FaceId {
			get {
				return m_isHave_FaceId;
			}
		}
		/// <summary>
		/// Field 20, key bytes 160,1, int varints.
		/// </summary>
		private List<int> m_FaceId = new List<int>();
		public List<int> FaceId
		{
			get
			{
				return m_FaceId;
			}
			set
			{
				m_FaceId = value;
				m_isHave_FaceId = true;
			}
		}
		private bool m_isHave_WeaponId = false;
		public bool has_WeaponId {
			get {
				return m_isHave_WeaponId;
			}
		}
		/// <summary>
		/// Field 21, key bytes 168,1, int varints.
		/// </summary>
		private List<int> m_WeaponId = new List<int>();
		public List<int> WeaponId
		{
			get
			{
				return m_WeaponId;
			}
			set
			{
				m_WeaponId = value;
				m_isHave_WeaponId = true;
			}
		}
		private bool m_isHave_TalismanId = false;
		public bool has_TalismanId {
			get {
				return m_isHave_TalismanId;
			}
		}
		/// <summary>
		/// Field 22, key bytes 176,1, int varints.
		/// </summary>
		private List<int> m_TalismanId = new List<int>();
		public List<int> TalismanId
		{
			get
			{
				return m_TalismanId;
			}
			set
			{
				m_TalismanId = value;
				m_isHave_TalismanId = true;
			}
		}
		private bool m_isHave_PlayerSex = false;
		public bool has_PlayerSex {
			get {
				return m_isHave_PlayerSex;
			}
		}
		/// <summary>
		/// Field 23, key bytes 184,1, int varints, kept separate from field 14.
		/// </summary>
		private List<int> m_PlayerSex = new List<int>();
		public List<int> PlayerSex
		{
			get
			{
				return m_PlayerSex;
			}
			set
			{
				m_PlayerSex = value;
				m_isHave_PlayerSex = true;
			}
		}
		private bool m_isHave_WeaponRefineVisual = false;
		public bool has_WeaponRefineVisual {
			get {
				return m_isHave_WeaponRefineVisual;
			}
		}
		/// <summary>
		/// Field 24, key bytes 192,1, int varints.
		/// </summary>
		private List<int> m_WeaponRefineVisual = new List<int>();
		public List<int> WeaponRefineVisual
		{
			get
			{
				return m_WeaponRefineVisual;
			}
			set
			{
				m_WeaponRefineVisual = value;
				m_isHave_WeaponRefineVisual = true;
			}
		}
		private bool m_isHave_HairId = false;
		public bool has_HairId {
			get {
				return m_isHave_HairId;
			}
		}
		/// <summary>
		/// Field 25, key bytes 200,1, int varints.
		/// </summary>
		private List<int> m_HairId = new List<int>();
		public List<int> HairId
		{
			get
			{
				return m_HairId;
			}
			set
			{
				m_HairId = value;
				m_isHave_HairId = true;
			}
		}
		/// <summary>
		/// Like the other has_ flags, this one is set only by its setter, including when a decoder
		/// calls that setter because the list was null.
		/// </summary>
		private bool m_isHave_loverName = false;
		public bool has_loverName {
			get {
				return m_isHave_loverName;
			}
		}
		/// <summary>
		/// Field 26, key bytes 210,1, UTF-8 strings.
		/// </summary>
		private List<string> m_loverName = new List<string>();
		public List<string> loverName
		{
			get
			{
				return m_loverName;
			}
			set
			{
				m_loverName = value;
				m_isHave_loverName = true;
			}
		}
		private bool m_isHave_loverGuid = false;
		public bool has_loverGuid {
			get {
				return m_isHave_loverGuid;
			}
		}
		/// <summary>
		/// Field 27, key bytes 216,1, unsigned 64-bit varints stored without truncation.
		/// </summary>
		private List<ulong> m_loverGuid = new List<ulong>();
		public List<ulong> loverGuid
		{
			get
			{
				return m_loverGuid;
			}
			set
			{
				m_loverGuid = value;
				m_isHave_loverGuid = true;
			}
		}
	}

}
