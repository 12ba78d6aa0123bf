/*
 * Holds eighteen repeated fields, each a List with a has_ flag, and converts them to and from the
 * protocol buffer wire format through the SilentOrbit ProtocolParser helpers. Every Deserialize
 * overload takes or creates an instance and replaces null lists with empty ones. It then reads key
 * bytes in a loop and appends each decoded value to the list that the key's field number selects,
 * so decoding adds to whatever the instance already holds. The three decoding loops differ only in
 * where they stop: at end of stream, at a length read from a varint prefix, or at a length the
 * caller passes. Serialize walks the lists in field-number order and writes one key and value per
 * element. SerializeToBytes and SerializeLengthDelimited build on Serialize, and the latter writes
 * the same varint prefix that DeserializeLengthDelimited reads.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// The attribute only opts the class into .NET runtime serialization; the protocol buffer
    /// encoding below does not depend on it.
    /// </summary>
    [global::System.Serializable]
    public class GC_RET_FRIEND_USERINFO
    {
        /// <summary>
        /// Does nothing itself; the field initializers already give every property an empty list,
        /// so a new instance serializes to zero bytes.
        /// </summary>
        public GC_RET_FRIEND_USERINFO()
        {
        }
        
    
        /// <summary>
        /// Set only by the guid setter; adding items to the list returned by the getter leaves it
        /// false, and Serialize never reads it.
        /// </summary>
        private bool m_isHave_guid;
        /// <summary>
        /// Field 1 on the wire, varint encoded with key byte 8, which is (1 &lt;&lt; 3) | 0.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_guid = new global::System.Collections.Generic.List<ulong>();
        /// <summary>
        /// Reports whether guid was ever assigned, not whether it holds elements; assigning an
        /// empty list, or even null, still makes it true.
        /// </summary>
        public bool has_guid
        {
            get { return m_isHave_guid; }
        }
        
        /// <summary>
        /// The getter returns the stored list itself, so callers fill the field by adding to it, as
        /// the decoders do.
        /// </summary>
        public global::System.Collections.Generic.List<ulong> guid
        {
            get { return m_guid; }
            // Stores the caller's list reference instead of copying its items, so later changes
            // made through either reference show in both.
            set { m_guid = value; m_isHave_guid = true; }
        }
        
        private bool m_isHave_Level;
        /// <summary>
        /// Field 2, key byte 16; each int goes out as a varint of its 64-bit sign-extended value.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_Level = new global::System.Collections.Generic.List<int>();
        public bool has_Level
        {
            get { return m_isHave_Level; }
        }
        
        public global::System.Collections.Generic.List<int> Level
        {
            get { return m_Level; }
            set { m_Level = value; m_isHave_Level = true; }
        }
        
        private bool m_isHave_Prof;
        /// <summary>
        /// Field 3, key byte 24, encoded like Level.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_Prof = new global::System.Collections.Generic.List<int>();
        public bool has_Prof
        {
            get { return m_isHave_Prof; }
        }
        
        public global::System.Collections.Generic.List<int> Prof
        {
            get { return m_Prof; }
            set { m_Prof = value; m_isHave_Prof = true; }
        }
        
        private bool m_isHave_Combat;
        /// <summary>
        /// Field 4, key byte 32, encoded like Level.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_Combat = new global::System.Collections.Generic.List<int>();
        public bool has_Combat
        {
            get { return m_isHave_Combat; }
        }
        
        public global::System.Collections.Generic.List<int> Combat
        {
            get { return m_Combat; }
            set { m_Combat = value; m_isHave_Combat = true; }
        }
        
        private bool m_isHave_State;
        /// <summary>
        /// Field 5, key byte 40, encoded like Level.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_State = new global::System.Collections.Generic.List<int>();
        public bool has_State
        {
            get { return m_isHave_State; }
        }
        
        public global::System.Collections.Generic.List<int> State
        {
            get { return m_State; }
            set { m_State = value; m_isHave_State = true; }
        }
        
        private bool m_isHave_Name;
        /// <summary>
        /// Field 6 with wire type 2, so the key byte is (6 &lt;&lt; 3) | 2 = 50, and each string
        /// travels as a byte length followed by its UTF-8 bytes.
        /// </summary>
        private global::System.Collections.Generic.List<string> m_Name = new global::System.Collections.Generic.List<string>();
        public bool has_Name
        {
            get { return m_isHave_Name; }
        }
        
        public global::System.Collections.Generic.List<string> Name
        {
            get { return m_Name; }
            set { m_Name = value; m_isHave_Name = true; }
        }
        
        private bool m_isHave_TimeInfo;
        /// <summary>
        /// Field 7, key byte 56; written and read as a 32-bit varint, unlike the int fields, which
        /// pass through 64 bits.
        /// </summary>
        private global::System.Collections.Generic.List<uint> m_TimeInfo = new global::System.Collections.Generic.List<uint>();
        public bool has_TimeInfo
        {
            get { return m_isHave_TimeInfo; }
        }
        
        public global::System.Collections.Generic.List<uint> TimeInfo
        {
            get { return m_TimeInfo; }
            set { m_TimeInfo = value; m_isHave_TimeInfo = true; }
        }
        
        private bool m_isHave_RelationPoint;
        /// <summary>
        /// Field 8, key byte 64, encoded like Level.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_RelationPoint = new global::System.Collections.Generic.List<int>();
        public bool has_RelationPoint
        {
            get { return m_isHave_RelationPoint; }
        }
        
        public global::System.Collections.Generic.List<int> RelationPoint
        {
            get { return m_RelationPoint; }
            set { m_RelationPoint = value; m_isHave_RelationPoint = true; }
        }
        
        private bool m_isHave_LittleHeadPicName;
        /// <summary>
        /// Field 9, length-delimited, key byte 9 * 8 + 2 = 74.
        /// </summary>
        private global::System.Collections.Generic.List<string> m_LittleHeadPicName = new global::System.Collections.Generic.List<string>();
        public bool has_LittleHeadPicName
        {
            get { return m_isHave_LittleHeadPicName; }
        }
        
        public global::System.Collections.Generic.List<string> LittleHeadPicName
        {
            get { return m_LittleHeadPicName; }
            set { m_LittleHeadPicName = value; m_isHave_LittleHeadPicName = true; }
        }
        
        private bool m_isHave_MediumHeadPicName;
        /// <summary>
        /// Field 10, length-delimited, key byte 82.
        /// </summary>
        private global::System.Collections.Generic.List<string> m_MediumHeadPicName = new global::System.Collections.Generic.List<string>();
        public bool has_MediumHeadPicName
        {
            get { return m_isHave_MediumHeadPicName; }
        }
        
        public global::System.Collections.Generic.List<string> MediumHeadPicName
        {
            get { return m_MediumHeadPicName; }
            set { m_MediumHeadPicName = value; m_isHave_MediumHeadPicName = true; }
        }
        
        private bool m_isHave_LargeHeadPicName;
        /// <summary>
        /// Field 11, length-delimited, key byte 90.
        /// </summary>
        private global::System.Collections.Generic.List<string> m_LargeHeadPicName = new global::System.Collections.Generic.List<string>();
        public bool has_LargeHeadPicName
        {
            get { return m_isHave_LargeHeadPicName; }
        }
        
        public global::System.Collections.Generic.List<string> LargeHeadPicName
        {
            get { return m_LargeHeadPicName; }
            set { m_LargeHeadPicName = value; m_isHave_LargeHeadPicName = true; }
        }
        
        private bool m_isHave_VoiceSignName;
        /// <summary>
        /// Field 12, length-delimited, key byte 98.
        /// </summary>
        private global::System.Collections.Generic.List<string> m_VoiceSignName = new global::System.Collections.Generic.List<string>();
        public bool has_VoiceSignName
        {
            get { return m_isHave_VoiceSignName; }
        }
        
        public global::System.Collections.Generic.List<string> VoiceSignName
        {
            get { return m_VoiceSignName; }
            set { m_VoiceSignName = value; m_isHave_VoiceSignName = true; }
        }
        
        private bool m_isHave_TextSign;
        /// <summary>
        /// Field 13, length-delimited, key byte 106.
        /// </summary>
        private global::System.Collections.Generic.List<string> m_TextSign = new global::System.Collections.Generic.List<string>();
        public bool has_TextSign
        {
            get { return m_isHave_TextSign; }
        }
        
        public global::System.Collections.Generic.List<string> TextSign
        {
            get { return m_TextSign; }
            set { m_TextSign = value; m_isHave_TextSign = true; }
        }
        
        private bool m_isHave_Sex;
        /// <summary>
        /// Field 14, varint, key byte 112.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_Sex = new global::System.Collections.Generic.List<int>();
        public bool has_Sex
        {
            get { return m_isHave_Sex; }
        }
        
        public global::System.Collections.Generic.List<int> Sex
        {
            get { return m_Sex; }
            set { m_Sex = value; m_isHave_Sex = true; }
        }
        
        private bool m_isHave_Birthday;
        /// <summary>
        /// Field 15 with key byte 122 is the last field whose key fits in one byte: a varint byte
        /// carries seven bits, three of which hold the wire type, leaving room for field numbers up
        /// to 15.
        /// </summary>
        private global::System.Collections.Generic.List<string> m_Birthday = new global::System.Collections.Generic.List<string>();
        public bool has_Birthday
        {
            get { return m_isHave_Birthday; }
        }
        
        public global::System.Collections.Generic.List<string> Birthday
        {
            get { return m_Birthday; }
            set { m_Birthday = value; m_isHave_Birthday = true; }
        }
        
        private bool m_isHave_PersonalLocation;
        /// <summary>
        /// Field 16 with wire type 2 gives key value 130, which needs the two-byte varint 130, 1,
        /// so decoding reaches it only through ReadKey in the default branch.
        /// </summary>
        private global::System.Collections.Generic.List<string> m_PersonalLocation = new global::System.Collections.Generic.List<string>();
        public bool has_PersonalLocation
        {
            get { return m_isHave_PersonalLocation; }
        }
        
        public global::System.Collections.Generic.List<string> PersonalLocation
        {
            get { return m_PersonalLocation; }
            set { m_PersonalLocation = value; m_isHave_PersonalLocation = true; }
        }
        
        private bool m_isHave_Viplevel;
        /// <summary>
        /// Field 17, varint; key value 136, written as the bytes 136, 1.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_Viplevel = new global::System.Collections.Generic.List<int>();
        public bool has_Viplevel
        {
            get { return m_isHave_Viplevel; }
        }
        
        public global::System.Collections.Generic.List<int> Viplevel
        {
            get { return m_Viplevel; }
            set { m_Viplevel = value; m_isHave_Viplevel = true; }
        }
        
        private bool m_isHave_DelFriendTime;
        /// <summary>
        /// Field 18, varint; key value 144, written as the bytes 144, 1, and carried as a 32-bit
        /// varint like TimeInfo.
        /// </summary>
        private global::System.Collections.Generic.List<uint> m_DelFriendTime = new global::System.Collections.Generic.List<uint>();
        public bool has_DelFriendTime
        {
            get { return m_isHave_DelFriendTime; }
        }
        
        public global::System.Collections.Generic.List<uint> DelFriendTime
        {
            get { return m_DelFriendTime; }
            set { m_DelFriendTime = value; m_isHave_DelFriendTime = true; }
        }
        
        /// <summary>
        /// Reads a whole message up to the end of the stream into a fresh instance; any bytes after
        /// the message would be decoded as more fields.
        /// </summary>
        public static GC_RET_FRIEND_USERINFO Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_FRIEND_USERINFO instance = new GC_RET_FRIEND_USERINFO();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the message, as SerializeLengthDelimited writes, and
        /// stops after that many bytes so the stream can carry further data.
        /// </summary>
        public static GC_RET_FRIEND_USERINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_FRIEND_USERINFO instance = new GC_RET_FRIEND_USERINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes exactly length bytes from the current position into a fresh instance; the caller
        /// supplies the size instead of a prefix.
        /// </summary>
        public static GC_RET_FRIEND_USERINFO DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_FRIEND_USERINFO instance = new GC_RET_FRIEND_USERINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream that is disposed after decoding; the whole buffer is
        /// treated as one message.
        /// </summary>
        public static GC_RET_FRIEND_USERINFO Deserialize(byte[] buffer)
        {
            GC_RET_FRIEND_USERINFO instance = new GC_RET_FRIEND_USERINFO();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Appends the buffer's fields to an existing instance and returns that same instance, so
        /// values already in its lists stay ahead of the decoded ones.
        /// </summary>
        public static GC_RET_FRIEND_USERINFO Deserialize(byte[] buffer, GC_RET_FRIEND_USERINFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Core decoder for an unbounded message: it appends decoded values until ReadByte reports
        /// end of stream, then returns the instance it was given.
        /// </summary>
        public static GC_RET_FRIEND_USERINFO Deserialize(global::System.IO.Stream stream, GC_RET_FRIEND_USERINFO instance)
        {
            // A list can be null only after a caller assigned null through a setter; replacing it
            // here keeps the Add calls below from throwing, and going through the setter also sets
            // the matching has_ flag.
            if(instance.guid==null)
                instance.guid = new global::System.Collections.Generic.List<ulong>();
            if(instance.Level==null)
                instance.Level = new global::System.Collections.Generic.List<int>();
            if(instance.Prof==null)
                instance.Prof = new global::System.Collections.Generic.List<int>();
            if(instance.Combat==null)
                instance.Combat = new global::System.Collections.Generic.List<int>();
            if(instance.State==null)
                instance.State = new global::System.Collections.Generic.List<int>();
            if(instance.Name==null)
                instance.Name = new global::System.Collections.Generic.List<string>();
            if(instance.TimeInfo==null)
                instance.TimeInfo = new global::System.Collections.Generic.List<uint>();
            if(instance.RelationPoint==null)
                instance.RelationPoint = new global::System.Collections.Generic.List<int>();
            if(instance.LittleHeadPicName==null)
                instance.LittleHeadPicName = new global::System.Collections.Generic.List<string>();
            if(instance.MediumHeadPicName==null)
                instance.MediumHeadPicName = new global::System.Collections.Generic.List<string>();
            if(instance.LargeHeadPicName==null)
                instance.LargeHeadPicName = new global::System.Collections.Generic.List<string>();
            if(instance.VoiceSignName==null)
                instance.VoiceSignName = new global::System.Collections.Generic.List<string>();
            if(instance.TextSign==null)
                instance.TextSign = new global::System.Collections.Generic.List<string>();
            if(instance.Sex==null)
                instance.Sex = new global::System.Collections.Generic.List<int>();
            if(instance.Birthday==null)
                instance.Birthday = new global::System.Collections.Generic.List<string>();
            if(instance.PersonalLocation==null)
                instance.PersonalLocation = new global::System.Collections.Generic.List<string>();
            if(instance.Viplevel==null)
                instance.Viplevel = new global::System.Collections.Generic.List<int>();
            if(instance.DelFriendTime==null)
                instance.DelFriendTime = new global::System.Collections.Generic.List<uint>();
            // Each pass reads one key and its value; a continue inside the switch goes straight to
            // the next key.
            while (true)
            {
                // The first key byte is read alone so that keys of fields 1 to 15 can be matched
                // directly, without decoding a varint.
                int keyByte = stream.ReadByte();
                // A -1 here, before any key byte, is the normal end of an unbounded message.
                if (keyByte == -1)
                    break;
                // Each case value is (field << 3) | wire type, and only the exact combination the
                // writer emits matches; a known field sent with another wire type, such as byte 10
                // for field 1 as length-delimited, falls to the default branch.
                switch (keyByte)
                {
                    case 8:
                        instance.guid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        // The varint is read as 64 bits and truncated to int, so a negative value
                        // written as ten bytes comes back intact: -1 goes out as
                        // 0xFFFFFFFFFFFFFFFF, and the cast returns -1.
                        instance.Level.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.Prof.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Combat.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.State.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        // ReadString consumes the length prefix and the UTF-8 bytes in one call.
                        instance.Name.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        // ReadUInt32 matches Serialize, which writes TimeInfo values with
                        // WriteUInt32.
                        instance.TimeInfo.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 64:
                        instance.RelationPoint.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 74:
                        instance.LittleHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 82:
                        instance.MediumHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 90:
                        instance.LargeHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 98:
                        instance.VoiceSignName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 106:
                        instance.TextSign.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 112:
                        instance.Sex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 122:
                        instance.Birthday.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    
                    // Reached for two-byte keys and for any single key byte not listed above.
                    default:
                        // ReadKey is handed the byte already consumed so it can continue the key
                        // varint from the next byte; for the bytes 130, 1 it yields field 16 with
                        // wire type 2.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // This switch matches field numbers, not key bytes: the 16 here is field
                        // 16, while case 16 in the outer switch was the key byte of field 2.
                        switch (key.Field)
                        {
                            // Field number 0 is not valid in protocol buffers, so a zero means the
                            // reader has lost its place in the data.
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                            {
                            instance.PersonalLocation.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                            continue;
                            }
                            // With a wire type other than the expected one, this case exits
                            // through break, and the outer break then returns to the loop.
                            break;
                            case 17:
                            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                            {
                            // Truncated to int the same way as the single-byte varint fields.
                            instance.Viplevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                            }
                            break;
                            case 18:
                            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                            {
                            // Read as a 32-bit varint to match the WriteUInt32 call in Serialize.
                            instance.DelFriendTime.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                            continue;
                            }
                            break;
                            default:
                            // Unknown field numbers, and fields 1 to 15 with an unexpected wire
                            // type, are passed over by SkipKey, which uses the wire type to find
                            // where the value ends; messages with extra fields therefore still
                            // decode.
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                        // Leaves the outer switch, after which the while loop reads the next key.
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Decodes the same way as the unbounded overload but is confined to a byte range whose
        /// size comes from a varint at the current position; the stream must support Position.
        /// </summary>
        public static GC_RET_FRIEND_USERINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_FRIEND_USERINFO instance)
        {
            if(instance.guid==null)
                instance.guid = new global::System.Collections.Generic.List<ulong>();
            if(instance.Level==null)
                instance.Level = new global::System.Collections.Generic.List<int>();
            if(instance.Prof==null)
                instance.Prof = new global::System.Collections.Generic.List<int>();
            if(instance.Combat==null)
                instance.Combat = new global::System.Collections.Generic.List<int>();
            if(instance.State==null)
                instance.State = new global::System.Collections.Generic.List<int>();
            if(instance.Name==null)
                instance.Name = new global::System.Collections.Generic.List<string>();
            if(instance.TimeInfo==null)
                instance.TimeInfo = new global::System.Collections.Generic.List<uint>();
            if(instance.RelationPoint==null)
                instance.RelationPoint = new global::System.Collections.Generic.List<int>();
            if(instance.LittleHeadPicName==null)
                instance.LittleHeadPicName = new global::System.Collections.Generic.List<string>();
            if(instance.MediumHeadPicName==null)
                instance.MediumHeadPicName = new global::System.Collections.Generic.List<string>();
            if(instance.LargeHeadPicName==null)
                instance.LargeHeadPicName = new global::System.Collections.Generic.List<string>();
            if(instance.VoiceSignName==null)
                instance.VoiceSignName = new global::System.Collections.Generic.List<string>();
            if(instance.TextSign==null)
                instance.TextSign = new global::System.Collections.Generic.List<string>();
            if(instance.Sex==null)
                instance.Sex = new global::System.Collections.Generic.List<int>();
            if(instance.Birthday==null)
                instance.Birthday = new global::System.Collections.Generic.List<string>();
            if(instance.PersonalLocation==null)
                instance.PersonalLocation = new global::System.Collections.Generic.List<string>();
            if(instance.Viplevel==null)
                instance.Viplevel = new global::System.Collections.Generic.List<int>();
            if(instance.DelFriendTime==null)
                instance.DelFriendTime = new global::System.Collections.Generic.List<uint>();
            // The prefix is read as a 32-bit varint and widened to long, so adding the position
            // below cannot overflow an int.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Turns the byte count into an absolute end position: a prefix of 5 read from position
            // 0 takes one byte, so limit is 1 + 5 = 6.
            limit += stream.Position;
            while (true)
            {
                // Checked before each key rather than after each value, so the last field may end
                // exactly on the limit.
                if (stream.Position >= limit)
                {
                    // Landing on the limit ends the message; passing it means a value ran across
                    // the boundary into bytes that belong to whatever follows.
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a bounded message the stream must not end before the limit, so end of
                // stream here is an error rather than a normal finish.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                // These key cases mirror the unbounded decoder; changing one field's encoding
                // means changing all three decoders and Serialize together.
                switch (keyByte)
                {
                    case 8:
                        instance.guid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.Level.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.Prof.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Combat.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.State.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        instance.Name.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        instance.TimeInfo.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 64:
                        instance.RelationPoint.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 74:
                        instance.LittleHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 82:
                        instance.MediumHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 90:
                        instance.LargeHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 98:
                        instance.VoiceSignName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 106:
                        instance.TextSign.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 112:
                        instance.Sex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 122:
                        instance.Birthday.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                            {
                            instance.PersonalLocation.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                            continue;
                            }
                            break;
                            case 17:
                            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                            {
                            instance.Viplevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                            }
                            break;
                            case 18:
                            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                            {
                            instance.DelFriendTime.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                            continue;
                            }
                            break;
                            default:
                            // Skipped bytes still count toward the limit, because the position
                            // check runs again on the next pass.
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Bounded decoding where the caller supplies the byte count, for data whose size is known
        /// from outside the message.
        /// </summary>
        public static GC_RET_FRIEND_USERINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_FRIEND_USERINFO instance)
        {
            if(instance.guid==null)
                instance.guid = new global::System.Collections.Generic.List<ulong>();
            if(instance.Level==null)
                instance.Level = new global::System.Collections.Generic.List<int>();
            if(instance.Prof==null)
                instance.Prof = new global::System.Collections.Generic.List<int>();
            if(instance.Combat==null)
                instance.Combat = new global::System.Collections.Generic.List<int>();
            if(instance.State==null)
                instance.State = new global::System.Collections.Generic.List<int>();
            if(instance.Name==null)
                instance.Name = new global::System.Collections.Generic.List<string>();
            if(instance.TimeInfo==null)
                instance.TimeInfo = new global::System.Collections.Generic.List<uint>();
            if(instance.RelationPoint==null)
                instance.RelationPoint = new global::System.Collections.Generic.List<int>();
            if(instance.LittleHeadPicName==null)
                instance.LittleHeadPicName = new global::System.Collections.Generic.List<string>();
            if(instance.MediumHeadPicName==null)
                instance.MediumHeadPicName = new global::System.Collections.Generic.List<string>();
            if(instance.LargeHeadPicName==null)
                instance.LargeHeadPicName = new global::System.Collections.Generic.List<string>();
            if(instance.VoiceSignName==null)
                instance.VoiceSignName = new global::System.Collections.Generic.List<string>();
            if(instance.TextSign==null)
                instance.TextSign = new global::System.Collections.Generic.List<string>();
            if(instance.Sex==null)
                instance.Sex = new global::System.Collections.Generic.List<int>();
            if(instance.Birthday==null)
                instance.Birthday = new global::System.Collections.Generic.List<string>();
            if(instance.PersonalLocation==null)
                instance.PersonalLocation = new global::System.Collections.Generic.List<string>();
            if(instance.Viplevel==null)
                instance.Viplevel = new global::System.Collections.Generic.List<int>();
            if(instance.DelFriendTime==null)
                instance.DelFriendTime = new global::System.Collections.Generic.List<uint>();
            // With length 0 the first check finds the position already at the limit, and the
            // instance is returned unchanged; a negative length puts the limit behind the
            // position, which the check reports as reading past the limit.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.guid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.Level.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.Prof.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Combat.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.State.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        instance.Name.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        instance.TimeInfo.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 64:
                        instance.RelationPoint.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 74:
                        instance.LittleHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 82:
                        instance.MediumHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 90:
                        instance.LargeHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 98:
                        instance.VoiceSignName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 106:
                        instance.TextSign.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 112:
                        instance.Sex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 122:
                        instance.Birthday.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                            {
                            instance.PersonalLocation.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                            continue;
                            }
                            break;
                            case 17:
                            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                            {
                            instance.Viplevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                            }
                            break;
                            case 18:
                            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                            {
                            instance.DelFriendTime.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                            continue;
                            }
                            break;
                            default:
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Writes every element of every non-null list, in field-number order and regardless of the
        /// has_ flags; an instance whose lists are all empty produces no bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_RET_FRIEND_USERINFO instance)
        {
            // A null list is skipped, so assigning null through a setter leaves the field out of
            // the output.
            if(instance.guid!=null)
            {
                foreach(var i in instance.guid)
                {
                    // The single-byte key is written again before each element, which is the
                    // unpacked form of a repeated field.
                    stream.WriteByte(8);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, i);
                }
            }
            if(instance.Level!=null)
            {
                foreach(var i in instance.Level)
                {
                    stream.WriteByte(16);
                    // Casting to ulong sign-extends negatives: 300 is written as 0xAC 0x02, while
                    // -1 becomes ten varint bytes because all 64 bits are set.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(instance.Prof!=null)
            {
                foreach(var i in instance.Prof)
                {
                    stream.WriteByte(24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(instance.Combat!=null)
            {
                foreach(var i in instance.Combat)
                {
                    stream.WriteByte(32);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(instance.State!=null)
            {
                foreach(var i in instance.State)
                {
                    stream.WriteByte(40);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(instance.Name!=null)
            {
                foreach(var i in instance.Name)
                {
                    stream.WriteByte(50);
                    // The string is converted to UTF-8, and WriteBytes puts its length ahead of
                    // the bytes, the layout ReadString expects; a null element makes
                    // Encoding.UTF8.GetBytes throw ArgumentNullException.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            if(instance.TimeInfo!=null)
            {
                foreach(var i in instance.TimeInfo)
                {
                    stream.WriteByte(56);
                    // WriteUInt32 pairs with the ReadUInt32 used when decoding TimeInfo.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
                }
            }
            if(instance.RelationPoint!=null)
            {
                foreach(var i in instance.RelationPoint)
                {
                    stream.WriteByte(64);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(instance.LittleHeadPicName!=null)
            {
                foreach(var i in instance.LittleHeadPicName)
                {
                    stream.WriteByte(74);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            if(instance.MediumHeadPicName!=null)
            {
                foreach(var i in instance.MediumHeadPicName)
                {
                    stream.WriteByte(82);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            if(instance.LargeHeadPicName!=null)
            {
                foreach(var i in instance.LargeHeadPicName)
                {
                    stream.WriteByte(90);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            if(instance.VoiceSignName!=null)
            {
                foreach(var i in instance.VoiceSignName)
                {
                    stream.WriteByte(98);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            if(instance.TextSign!=null)
            {
                foreach(var i in instance.TextSign)
                {
                    stream.WriteByte(106);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            if(instance.Sex!=null)
            {
                foreach(var i in instance.Sex)
                {
                    stream.WriteByte(112);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(instance.Birthday!=null)
            {
                foreach(var i in instance.Birthday)
                {
                    stream.WriteByte(122);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            if(instance.PersonalLocation!=null)
            {
                foreach(var i in instance.PersonalLocation)
                {
                    // Field numbers above 15 need a two-byte key varint: (16 << 3) | 2 = 130 is
                    // written as the low seven bits 2 with the continuation bit set, which gives
                    // 130, followed by 1 for the 128.
                    stream.Write(new byte[]{130, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            if(instance.Viplevel!=null)
            {
                foreach(var i in instance.Viplevel)
                {
                    // (17 << 3) | 0 = 136 encodes as 136, 1: the low seven bits 8 with the
                    // continuation bit set, then 1 for the 128.
                    stream.Write(new byte[]{136, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(instance.DelFriendTime!=null)
            {
                foreach(var i in instance.DelFriendTime)
                {
                    // (18 << 3) | 0 = 144 encodes as 144, 1; the value itself is a 32-bit varint,
                    // like TimeInfo.
                    stream.Write(new byte[]{144, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
                }
            }
        }
        
        /// <summary>
        /// Serializes into a growable MemoryStream and returns a copy of its contents; the result
        /// carries no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RET_FRIEND_USERINFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the message's byte count as a varint and then the message, the framing
        /// DeserializeLengthDelimited expects, so several messages can follow one another in one
        /// stream.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_FRIEND_USERINFO instance)
        {
            // The message has to be built in full first, because its length goes on the wire
            // before it.
            byte[] buffer = SerializeToBytes(instance);
            // An instance holding only guid [5] serializes to the bytes 8, 5, so this call writes
            // 2, 8, 5.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
