/*
 * Holds one chat message record and converts it to and from the protobuf wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, strings and bytes. Every value sits in a private
 * field beside a bool, and the property setter turns that bool on; the has_ properties expose
 * those bools. The three Deserialize families share one parsing loop that reads a tag, matches it
 * to a field number and stores the value through the setters. They differ only in where they stop:
 * at end of stream, at a varint length prefix, or at a length the caller gives. Serialize writes
 * the fields in field-number order, and the byte-array and length-delimited wrappers sit on top of
 * it, so SerializeLengthDelimited output is what DeserializeLengthDelimited reads back.
 */
using System;
using System.Collections.Generic;

namespace ProtobufPacket
{

     /// <summary>
     /// Field numbers 1 to 19 map to the properties in declaration order. Each tag value in the
     /// switches below is (field number &lt;&lt; 3) | wire type, where wire type 0 is a varint and
     /// 2 is a length-prefixed block.
     /// </summary>
     [global::System.Serializable]
    public class GC_CHAT_PERSONAL
    {
        
        /// <summary>
        /// Each m_isHave_ flag starts false and only the matching property setter sets it. No code
        /// here clears it, so once a value is assigned, even null or zero, the flag stays true for
        /// the life of the instance.
        /// </summary>
        private bool m_isHave_Content = false;

        private string m_Content;

        private bool m_isHave_SenderGuid = false;

        private ulong m_SenderGuid;

        private bool m_isHave_SenderName = false;

        private string m_SenderName;

        private bool m_isHave_SenderProfession = false;

        private int m_SenderProfession;

        private bool m_isHave_SenderSex = false;

        private int m_SenderSex;

        private bool m_isHave_VipLevel = false;

        private int m_VipLevel;

        private bool m_isHave_Link = false;

        /// <summary>
        /// The four list fields start as empty lists, so the parsers can append to a fresh instance
        /// without the null repair. This initializer bypasses the setter, so m_isHave_Link stays
        /// false.
        /// </summary>
        private System.Collections.Generic.List<int> m_Link = new System.Collections.Generic.List<int>();

        private bool m_isHave_LinkData = false;

        private System.Collections.Generic.List<int> m_LinkData = new System.Collections.Generic.List<int>();

        private bool m_isHave_ReciverGuid = false;

        private ulong m_ReciverGuid;

        private bool m_isHave_ReciverName = false;

        private string m_ReciverName;

        private bool m_isHave_ReciverProfession = false;

        private int m_ReciverProfession;

        private bool m_isHave_ReciverSex = false;

        private int m_ReciverSex;

        private bool m_isHave_ReciverVipLevel = false;

        private int m_ReciverVipLevel;

        private bool m_isHave_SendTime = false;

        private ulong m_SendTime;

        private bool m_isHave_VoiceChat = false;

        /// <summary>
        /// Holds the raw bytes of field 15. Unlike the string fields it may be null when Serialize
        /// runs; the field is then left out.
        /// </summary>
        private byte[] m_VoiceChat;

        private bool m_isHave_VoiceDuration = false;

        private int m_VoiceDuration;

        private bool m_isHave_SenderTeamId = false;

        private int m_SenderTeamId;

        private bool m_isHave_LinkDownloadIndex = false;

        private System.Collections.Generic.List<int> m_LinkDownloadIndex = new System.Collections.Generic.List<int>();

        private bool m_isHave_LinkColorParam = false;

        private System.Collections.Generic.List<int> m_LinkColorParam = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Leaves every has_ flag false and every list empty. Scalars hold 0 and strings and arrays
        /// hold null, so calling Serialize on a bare instance throws at the Content check.
        /// </summary>
        public GC_CHAT_PERSONAL()
        {
        }
        /// <summary>
        /// Parses until the stream reports end of data, so the stream must contain exactly this one
        /// message. Any bytes after it would be read as further fields of the same message.
        /// </summary>
        public static global::ProtobufPacket.GC_CHAT_PERSONAL Deserialize(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.GC_CHAT_PERSONAL instance = new global::ProtobufPacket.GC_CHAT_PERSONAL();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first and stops after that many bytes, which lets several
        /// messages follow one another in one stream.
        /// </summary>
        public static global::ProtobufPacket.GC_CHAT_PERSONAL DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.GC_CHAT_PERSONAL instance = new global::ProtobufPacket.GC_CHAT_PERSONAL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the message size from their own framing; no prefix is read
        /// from the stream.
        /// </summary>
        public static global::ProtobufPacket.GC_CHAT_PERSONAL DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ProtobufPacket.GC_CHAT_PERSONAL instance = new global::ProtobufPacket.GC_CHAT_PERSONAL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream and parses to its end, so the whole array is taken as
        /// one message.
        /// </summary>
        public static global::ProtobufPacket.GC_CHAT_PERSONAL Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.GC_CHAT_PERSONAL instance = new global::ProtobufPacket.GC_CHAT_PERSONAL();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance rather than a fresh one. Fields absent from the buffer
        /// keep their earlier values, and repeated fields append to what the lists already hold.
        /// </summary>
        public static global::ProtobufPacket.GC_CHAT_PERSONAL Deserialize(byte[] buffer, global::ProtobufPacket.GC_CHAT_PERSONAL instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core parser for the unbounded case. Each loop pass reads one tag and its value. A scalar
        /// field seen twice keeps the last value, and a repeated field gains one more element.
        /// </summary>
        public static global::ProtobufPacket.GC_CHAT_PERSONAL Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_CHAT_PERSONAL instance)
        {
// Replaces lists that a caller set to null, so the Add calls below cannot fail. The replacement
// goes through the setter, so it also turns on has_Link and the matching flags.
if(instance.Link == null)
	instance.Link = new System.Collections.Generic.List<int>();
if(instance.LinkData == null)
	instance.LinkData = new System.Collections.Generic.List<int>();
if(instance.LinkDownloadIndex == null)
	instance.LinkDownloadIndex = new System.Collections.Generic.List<int>();
if(instance.LinkColorParam == null)
	instance.LinkColorParam = new System.Collections.Generic.List<int>();
            while(true)
            {
                // ReadByte returns 0 to 255, or -1 at end of stream. A tag for fields 1 to 15 with
                // the expected wire type fits in this one byte, so the first switch compares it
                // directly.
                int key = stream.ReadByte();
                switch(key)
                {
                    // break here only leaves the switch; the key == -1 test after the switch is
                    // what ends the loop.
                    case -1: 
                        break;
                    // 10 = (1 << 3) | 2: field 1, length-prefixed, read as a UTF-8 string.
                    case 10:					
                        instance.Content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    // 16 = (2 << 3) | 0: field 2 as a varint. For example, the bytes 0xAC 0x02
                    // decode to 300.
                    case 16:					
                        instance.SenderGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:					
                        instance.SenderName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:					
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits in the default unchecked context. A value written as (UInt64)(-1),
                        // which takes ten varint bytes, comes back as -1.
                        instance.SenderProfession = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:					
                        instance.SenderSex = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:					
                        instance.VipLevel = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:					
                        // 56 is field 7 with one unpacked varint per element, each appended to
                        // Link. A packed form of field 7 carries tag 58 (wire type 2), so it
                        // misses this switch and the default branch below skips it.
                        instance.Link.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:					
                        instance.LinkData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:					
                        instance.ReciverGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:					
                        instance.ReciverName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 88:					
                        instance.ReciverProfession = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:					
                        instance.ReciverSex = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:					
                        instance.ReciverVipLevel = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:					
                        instance.SendTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 122 = (15 << 3) | 2 is the last tag that fits in one byte. Fields 16 and
                    // above always go through ReadKey.
                    case 122:					
                        instance.VoiceChat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                }

                // Any other unmatched byte is the first byte of a longer tag and falls through to
                // ReadKey; only -1 stops here.
                if(key == -1)
                    break;
                // ReadKey takes the byte already read and pulls any continuation bytes to build
                // the full tag. For example, the bytes 0x80 0x01 give 128, which is Field 16 with
                // wire type 0.
                global::SilentOrbit.ProtocolBuffers.Key keyData = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                switch(keyData.Field)
                {
                    // Field number 0 is not valid in protobuf, so a zero tag means the stream
                    // position is out of step with the message layout.
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // A field 16 value with any wire type other than varint leaves this switch and
                    // is skipped below instead of being misread.
                    case 16:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.VoiceDuration = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 17:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.SenderTeamId = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.LinkDownloadIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 19:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.LinkColorParam.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Skips unknown field numbers by their wire type so parsing can go on past
                    // them. Fields 1 to 15 that arrive with an unexpected wire type also end up
                    // here.
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyData);
                        continue;
                }
                // Reached only from the wire-type checks above. Skipping the value keeps the
                // stream aligned on the next tag.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyData);
            }
            
            return instance;
        }

        /// <summary>
        /// Same field handling as the unbounded parser, bounded by a varint length read from the
        /// stream. It reads stream.Position, so the stream must support it.
        /// </summary>
        public static global::ProtobufPacket.GC_CHAT_PERSONAL DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_CHAT_PERSONAL instance)
        {
if(instance.Link == null)
	instance.Link = new System.Collections.Generic.List<int>();
if(instance.LinkData == null)
	instance.LinkData = new System.Collections.Generic.List<int>();
if(instance.LinkDownloadIndex == null)
	instance.LinkDownloadIndex = new System.Collections.Generic.List<int>();
if(instance.LinkColorParam == null)
	instance.LinkColorParam = new System.Collections.Generic.List<int>();
            // Example: at position 0 the prefix byte 0x05 is read and Position becomes 1. limit
            // becomes 6, so five body bytes are parsed.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // The limit is checked only between fields, and the loop stops once the position
            // reaches it. Bytes after the limit are left for whatever follows the message.
            while(stream.Position < limit)
            {
                int key = stream.ReadByte();
                switch(key)
                {
                    case -1: 
                        // Running out of data before the declared length is an error here. In the
                        // unbounded parser, -1 simply ends the message.
                        throw new global::System.IO.EndOfStreamException();
                    case 10:					
                        instance.Content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:					
                        instance.SenderGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:					
                        instance.SenderName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:					
                        instance.SenderProfession = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:					
                        instance.SenderSex = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:					
                        instance.VipLevel = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:					
                        instance.Link.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:					
                        instance.LinkData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:					
                        instance.ReciverGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:					
                        instance.ReciverName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 88:					
                        instance.ReciverProfession = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:					
                        instance.ReciverSex = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:					
                        instance.ReciverVipLevel = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:					
                        instance.SendTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 122:					
                        instance.VoiceChat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                }

                global::SilentOrbit.ProtocolBuffers.Key keyData = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                switch(keyData.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.VoiceDuration = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 17:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.SenderTeamId = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.LinkDownloadIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 19:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.LinkColorParam.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyData);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyData);
            }
            // Because the limit is tested only between fields, a final value that runs past it
            // leaves Position beyond limit. That case throws instead of returning a message.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit"); 
            
            return instance;
        }

        /// <summary>
        /// Same parser, bounded by a length the caller supplies instead of a prefix read from the
        /// stream.
        /// </summary>
        public static global::ProtobufPacket.GC_CHAT_PERSONAL DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_CHAT_PERSONAL instance)
        {
if(instance.Link == null)
	instance.Link = new System.Collections.Generic.List<int>();
if(instance.LinkData == null)
	instance.LinkData = new System.Collections.Generic.List<int>();
if(instance.LinkDownloadIndex == null)
	instance.LinkDownloadIndex = new System.Collections.Generic.List<int>();
if(instance.LinkColorParam == null)
	instance.LinkColorParam = new System.Collections.Generic.List<int>();
            // A length of 0 makes limit equal the current position. The loop then never runs, and
            // the instance is returned unchanged apart from the list repair above.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int key = stream.ReadByte();
                switch(key)
                {
                    case -1: 
                        throw new global::System.IO.EndOfStreamException();
                    case 10:					
                        instance.Content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:					
                        instance.SenderGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:					
                        instance.SenderName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:					
                        instance.SenderProfession = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:					
                        instance.SenderSex = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:					
                        instance.VipLevel = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:					
                        instance.Link.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:					
                        instance.LinkData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:					
                        instance.ReciverGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:					
                        instance.ReciverName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 88:					
                        instance.ReciverProfession = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:					
                        instance.ReciverSex = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:					
                        instance.ReciverVipLevel = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:					
                        instance.SendTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 122:					
                        instance.VoiceChat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                }

                global::SilentOrbit.ProtocolBuffers.Key keyData = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                switch(keyData.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.VoiceDuration = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 17:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.SenderTeamId = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.LinkDownloadIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 19:		
						if(keyData.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
                        instance.LinkColorParam.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyData);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyData);
            }
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit"); 
            
            return instance;
        }
	
        /// <summary>
        /// Writes the fields in field-number order. Each required string is checked just before its
        /// own bytes. Scalars are written whether or not their has_ flag is set. Only VoiceChat,
        /// VoiceDuration, SenderTeamId and the lists can be left out.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_CHAT_PERSONAL instance)
        {
            // This check comes before any write, so a null Content leaves the stream untouched.
            if(instance.Content == null)
                throw new global::System.ArgumentNullException("Content", "Required by proto specification.");
            // 0x0A is the field 1 tag. WriteBytes writes the UTF-8 byte count as a varint and then
            // the bytes, so 'hi' becomes 0x0A 0x02 0x68 0x69.
            stream.WriteByte(0x0A);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Content));
                // SenderGuid is written even if never set. An unset value is 0 and costs the two
                // bytes 0x10 0x00, while 300 is written as 0x10 0xAC 0x02.
                stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
            // A null SenderName throws after the Content and SenderGuid bytes have already gone
            // out. A caller writing straight to a stream is then left with a partial message;
            // SerializeToBytes returns nothing in that case.
            if(instance.SenderName == null)
                throw new global::System.ArgumentNullException("SenderName", "Required by proto specification.");
            stream.WriteByte(0x1A);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.SenderName));
                // Casting int to UInt64 sign-extends it, so -1 becomes 0xFFFFFFFFFFFFFFFF and
                // takes ten varint bytes. The parsers' int cast turns it back into -1.
                stream.WriteByte(0x20);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (global::System.UInt64)instance.SenderProfession);
                stream.WriteByte(0x28);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (global::System.UInt64)instance.SenderSex);
                stream.WriteByte(0x30);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (global::System.UInt64)instance.VipLevel);
                // Each element gets its own tag byte 56 and varint, the unpacked form that the
                // parser's case 56 expects. An empty list writes nothing, and has_Link is not
                // consulted.
                if(instance.Link != null)
                {
                    foreach(var element in instance.Link)
                    {

                        stream.WriteByte(56);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                    }
                }
                if(instance.LinkData != null)
                {
                    foreach(var element in instance.LinkData)
                    {

                        stream.WriteByte(64);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                    }
                }
            // 0x48 is field 9 as a varint. Like SenderGuid, it is written even when never set.
            stream.WriteByte(0x48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ReciverGuid);
            // A second required-string check in the middle of the message. By this point fields 1
            // to 8 are already in the stream.
            if(instance.ReciverName == null)
                throw new global::System.ArgumentNullException("ReciverName", "Required by proto specification.");
            stream.WriteByte(0x52);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReciverName));
                stream.WriteByte(0x58);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (global::System.UInt64)instance.ReciverProfession);
                stream.WriteByte(0x60);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (global::System.UInt64)instance.ReciverSex);
                stream.WriteByte(0x68);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (global::System.UInt64)instance.ReciverVipLevel);
            stream.WriteByte(0x70);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.SendTime);
            // A null VoiceChat is left out. An empty array is still written, as 0x7A 0x00.
            if(instance.VoiceChat != null)
            {
                stream.WriteByte(0x7A);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.VoiceChat);
            }
                // VoiceDuration is gated on its has_ flag, not its value: a value set to 0 is
                // still written, and one never set is not. Its tag (16 << 3) | 0 = 128 needs two
                // varint bytes, 0x80 0x01.
                if(instance.has_VoiceDuration)
                {
                    stream.Write(new byte[]{0x80, 0x01}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (global::System.UInt64)instance.VoiceDuration);
                }
                // 0x88 0x01 is the varint for 136 = (17 << 3) | 0.
                if(instance.has_SenderTeamId)
                {
                    stream.Write(new byte[]{0x88, 0x01}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (global::System.UInt64)instance.SenderTeamId);
                }
                // Each element is tagged with 0x90 0x01, the varint for 144 = (18 << 3) | 0. Field
                // 19 below uses 152, written as 0x98 0x01.
                if(instance.LinkDownloadIndex != null)
                {
                    foreach(var element in instance.LinkDownloadIndex)
                    {
                        stream.Write(new byte[]{0x90, 0x01}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                    }
                }
                if(instance.LinkColorParam != null)
                {
                    foreach(var element in instance.LinkColorParam)
                    {
                        stream.Write(new byte[]{0x98, 0x01}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                    }
                }
        }
	
        /// <summary>
        /// Buffers the whole message in memory and returns a copy of its bytes. If Serialize
        /// throws, the exception propagates and no array is returned.
        /// </summary>
        public static byte[] SerializeToBytes(global::ProtobufPacket.GC_CHAT_PERSONAL instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The message is serialized first because its byte count must come before it. A 20-byte
        /// body is written as 0x14 followed by the 20 bytes, which is the layout
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_CHAT_PERSONAL instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
	
		        /// <summary>
		        /// The has_ properties are read-only views of the flags. Serialize checks only
		        /// has_VoiceDuration and has_SenderTeamId; the other flags are there for callers.
		        /// </summary>
		        public bool has_Content
        {
            get{ return m_isHave_Content;}
        }

        /// <summary>
        /// Setting any property marks it present, even when the value is null. The parsers assign
        /// through these setters, so after parsing has_Content shows whether field 1 appeared in
        /// the data or was set earlier.
        /// </summary>
        public string Content
        {
            get{ return m_Content;}
            set{ m_Content = value;m_isHave_Content=true;}
        }
        public bool has_SenderGuid
        {
            get{ return m_isHave_SenderGuid;}
        }

        public ulong SenderGuid
        {
            get{ return m_SenderGuid;}
            set{ m_SenderGuid = value;m_isHave_SenderGuid=true;}
        }
        public bool has_SenderName
        {
            get{ return m_isHave_SenderName;}
        }

        public string SenderName
        {
            get{ return m_SenderName;}
            set{ m_SenderName = value;m_isHave_SenderName=true;}
        }
        public bool has_SenderProfession
        {
            get{ return m_isHave_SenderProfession;}
        }

        public int SenderProfession
        {
            get{ return m_SenderProfession;}
            set{ m_SenderProfession = value;m_isHave_SenderProfession=true;}
        }
        public bool has_SenderSex
        {
            get{ return m_isHave_SenderSex;}
        }

        public int SenderSex
        {
            get{ return m_SenderSex;}
            set{ m_SenderSex = value;m_isHave_SenderSex=true;}
        }
        public bool has_VipLevel
        {
            get{ return m_isHave_VipLevel;}
        }

        public int VipLevel
        {
            get{ return m_VipLevel;}
            set{ m_VipLevel = value;m_isHave_VipLevel=true;}
        }
        public bool has_Link
        {
            get{ return m_isHave_Link;}
        }

        /// <summary>
        /// Only replacing the list sets has_Link. Appending to it, as the parsers do, leaves the
        /// flag as it was, so has_Link does not show whether field 7 was received.
        /// </summary>
        public System.Collections.Generic.List<int> Link
        {
            get{ return m_Link;}
            set{ m_Link = value;m_isHave_Link=true;}
        }
        public bool has_LinkData
        {
            get{ return m_isHave_LinkData;}
        }

        public System.Collections.Generic.List<int> LinkData
        {
            get{ return m_LinkData;}
            set{ m_LinkData = value;m_isHave_LinkData=true;}
        }
        public bool has_ReciverGuid
        {
            get{ return m_isHave_ReciverGuid;}
        }

        public ulong ReciverGuid
        {
            get{ return m_ReciverGuid;}
            set{ m_ReciverGuid = value;m_isHave_ReciverGuid=true;}
        }
        public bool has_ReciverName
        {
            get{ return m_isHave_ReciverName;}
        }

        public string ReciverName
        {
            get{ return m_ReciverName;}
            set{ m_ReciverName = value;m_isHave_ReciverName=true;}
        }
        public bool has_ReciverProfession
        {
            get{ return m_isHave_ReciverProfession;}
        }

        public int ReciverProfession
        {
            get{ return m_ReciverProfession;}
            set{ m_ReciverProfession = value;m_isHave_ReciverProfession=true;}
        }
        public bool has_ReciverSex
        {
            get{ return m_isHave_ReciverSex;}
        }

        public int ReciverSex
        {
            get{ return m_ReciverSex;}
            set{ m_ReciverSex = value;m_isHave_ReciverSex=true;}
        }
        public bool has_ReciverVipLevel
        {
            get{ return m_isHave_ReciverVipLevel;}
        }

        public int ReciverVipLevel
        {
            get{ return m_ReciverVipLevel;}
            set{ m_ReciverVipLevel = value;m_isHave_ReciverVipLevel=true;}
        }
        public bool has_SendTime
        {
            get{ return m_isHave_SendTime;}
        }

        public ulong SendTime
        {
            get{ return m_SendTime;}
            set{ m_SendTime = value;m_isHave_SendTime=true;}
        }
        public bool has_VoiceChat
        {
            get{ return m_isHave_VoiceChat;}
        }

        /// <summary>
        /// The setter stores the array reference itself, so later changes to the caller's array
        /// show up in the next Serialize.
        /// </summary>
        public byte[] VoiceChat
        {
            get{ return m_VoiceChat;}
            set{ m_VoiceChat = value;m_isHave_VoiceChat=true;}
        }
        public bool has_VoiceDuration
        {
            get{ return m_isHave_VoiceDuration;}
        }

        /// <summary>
        /// Setting this makes Serialize write field 16; assigning 0 still counts as present.
        /// </summary>
        public int VoiceDuration
        {
            get{ return m_VoiceDuration;}
            set{ m_VoiceDuration = value;m_isHave_VoiceDuration=true;}
        }
        public bool has_SenderTeamId
        {
            get{ return m_isHave_SenderTeamId;}
        }

        public int SenderTeamId
        {
            get{ return m_SenderTeamId;}
            set{ m_SenderTeamId = value;m_isHave_SenderTeamId=true;}
        }
        public bool has_LinkDownloadIndex
        {
            get{ return m_isHave_LinkDownloadIndex;}
        }

        /// <summary>
        /// Like Link, the parsers append to this list in place without touching
        /// has_LinkDownloadIndex.
        /// </summary>
        public System.Collections.Generic.List<int> LinkDownloadIndex
        {
            get{ return m_LinkDownloadIndex;}
            set{ m_LinkDownloadIndex = value;m_isHave_LinkDownloadIndex=true;}
        }
        public bool has_LinkColorParam
        {
            get{ return m_isHave_LinkColorParam;}
        }

        public System.Collections.Generic.List<int> LinkColorParam
        {
            get{ return m_LinkColorParam;}
            set{ m_LinkColorParam = value;m_isHave_LinkColorParam=true;}
        }
    }
}
