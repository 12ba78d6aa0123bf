/*
 * Carries a message with an int and a ulong in varint fields 1 to 3 and two strings in
 * length-delimited fields 4 and 5, encoded by protocol buffer rules. The three readers share one
 * loop. A single-byte tag is matched against the five known fields and decoded straight into the
 * property setters, and any other key is decoded in full and skipped. Reading stops at end of
 * stream, at a limit taken from a varint length prefix, or at a length the caller passes.
 * Serialize sends CodeType and PlayerGuid every time but PlayerLevel and the strings only in some
 * cases. SerializeLengthDelimited prefixes that output with its size for
 * DeserializeLengthDelimited.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SNSCODE_UPDATEUSER
    {
        /// <summary>
        /// Each m_isHave_ flag below is set only by its property setter and is never cleared, so it
        /// records that a value was assigned at least once.
        /// </summary>
        private bool m_isHave_CodeType;
        private int m_CodeType;
        private bool m_isHave_PlayerGuid;
        private ulong m_PlayerGuid;
        private bool m_isHave_PlayerLevel;
        private int m_PlayerLevel;
        /// <summary>
        /// Becomes true even when null is assigned, so has_PlayerHeadPic does not guarantee a
        /// non-null string.
        /// </summary>
        private bool m_isHave_PlayerHeadPic;
        private string m_PlayerHeadPic;
        private bool m_isHave_PlayerName;
        private string m_PlayerName;
        public GC_SNSCODE_UPDATEUSER()
        {
        }

        /// <summary>
        /// Reads to end of stream, so the stream must not carry anything after this message.
        /// </summary>
        public static global::ProtobufPacket.GC_SNSCODE_UPDATEUSER Deserialize(global::System.IO.Stream stream){
            ProtobufPacket.GC_SNSCODE_UPDATEUSER instance = new ProtobufPacket.GC_SNSCODE_UPDATEUSER();
            Deserialize(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_SNSCODE_UPDATEUSER DeserializeLengthDelimited(global::System.IO.Stream stream){
            ProtobufPacket.GC_SNSCODE_UPDATEUSER instance = new ProtobufPacket.GC_SNSCODE_UPDATEUSER();
            ProtobufPacket.GC_SNSCODE_UPDATEUSER.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_SNSCODE_UPDATEUSER DeserializeLength(global::System.IO.Stream stream, int length){
            ProtobufPacket.GC_SNSCODE_UPDATEUSER instance = new ProtobufPacket.GC_SNSCODE_UPDATEUSER();
            ProtobufPacket.GC_SNSCODE_UPDATEUSER.DeserializeLength(stream, length, instance);
            return instance;
        }        

        /// <summary>
        /// An empty array gives an instance with every has_ flag false, the numbers at 0 and the
        /// strings null.
        /// </summary>
        public static global::ProtobufPacket.GC_SNSCODE_UPDATEUSER Deserialize(byte[] buffer){
            ProtobufPacket.GC_SNSCODE_UPDATEUSER instance = new ProtobufPacket.GC_SNSCODE_UPDATEUSER();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes over an existing instance: fields missing from buffer keep whatever they held
        /// before the call.
        /// </summary>
        public static ProtobufPacket.GC_SNSCODE_UPDATEUSER Deserialize(byte[] buffer, ProtobufPacket.GC_SNSCODE_UPDATEUSER instance){
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ProtobufPacket.GC_SNSCODE_UPDATEUSER Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_SNSCODE_UPDATEUSER instance){
            while (true)
            {
                // -1 at a tag boundary is the normal end of the message.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch(num)
                {
                    // The tags are field << 3 | wire type: 8, 16 and 24 are fields 1 to 3 as
                    // varints, and 34 and 42 are fields 4 and 5 with wire type 2, a
                    // length-prefixed payload. CodeType and PlayerLevel keep the low 32 bits of
                    // the 64-bit read.
                    case 8:
                        instance.CodeType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // ReadString reads the length and then that many bytes as text, the
                    // counterpart of the UTF-8 bytes Serialize writes for this tag.
                    case 34:
                        instance.PlayerHeadPic = ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.PlayerName = ProtocolParser.ReadString(stream);
                        continue;
                }
                                // A byte that is not one of the five tags starts a key that may
                                // span several bytes. The field is skipped entirely, so extra
                                // fields in the data are ignored. Field 0 is rejected as corrupt.
                                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ProtobufPacket.GC_SNSCODE_UPDATEUSER DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SNSCODE_UPDATEUSER instance){
            // Adds the varint prefix to the current Position to get the end offset. Example:
            // prefix 4 read at offset 0 leaves Position at 1, so the limit is 5, and the bytes 08
            // 01 10 07 set CodeType to 1 and PlayerGuid to 7.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Inside the declared length, a premature end of stream is an error.
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch(num2)
                {
                    case 8:
                        instance.CodeType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.PlayerHeadPic = ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.PlayerName = ProtocolParser.ReadString(stream);
                        continue;
                }
                                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // The method succeeds only when it stops exactly on the limit. A string or skipped
            // field that crosses the limit pushes Position past it and causes the throw.
            if(stream.Position == num) return instance;
            throw new System.InvalidOperationException("Read past max limit");
        }

        public static ProtobufPacket.GC_SNSCODE_UPDATEUSER DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_SNSCODE_UPDATEUSER instance){
            // The caller supplies the length instead of a prefix, and it is added to Position to
            // form the end offset.
            long num = (long)(stream.Position + length);
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch(num2)
                {
                    case 8:
                        instance.CodeType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.PlayerHeadPic = ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.PlayerName = ProtocolParser.ReadString(stream);
                        continue;
                }
                                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            if(stream.Position == num) return instance;
            throw new System.InvalidOperationException("Read past max limit");
        }

        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_SNSCODE_UPDATEUSER instance)
        {
            	// Fields 1 and 2 are written unconditionally, so an unset CodeType or PlayerGuid
            	// goes out as 0. A negative CodeType is sign-extended by the ulong cast and takes
            	// ten bytes.
            	stream.WriteByte((byte)8);
	ProtocolParser.WriteUInt64(stream, (ulong)instance.CodeType);            	stream.WriteByte((byte)16);
	// Field 3 is guarded by its has_ flag, so a PlayerLevel that was never assigned is left out.
	// After decoding, has_PlayerLevel then stays false.
	ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerGuid);            if(instance.has_PlayerLevel)
            {
	stream.WriteByte((byte)24);
	ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerLevel);            }
            // The strings are guarded by a null check, not by their has_ flags. A string
            // explicitly set to null is therefore omitted, while an empty string is written as tag
            // 34 followed by a zero length.
            if(instance.PlayerHeadPic != null)
            {
	stream.WriteByte((byte)34);
	ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PlayerHeadPic));
            }
            if(instance.PlayerName != null)
            {
	stream.WriteByte((byte)42);
	ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PlayerName));
            }
        }

        public static byte[] SerializeToBytes(ProtobufPacket.GC_SNSCODE_UPDATEUSER instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built in memory first so that its byte count can be written as a varint
        /// before it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SNSCODE_UPDATEUSER instance)
        {
            byte[] buffer = GC_SNSCODE_UPDATEUSER.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_CodeType
        {
            get{ return this.m_isHave_CodeType;}
        }  
        
        /// <summary>
        /// Every setter below stores the value and raises the matching has_ flag. The decoding
        /// loops go through these setters, so decoded fields are flagged the same way as ones set
        /// by hand.
        /// </summary>
        public int CodeType
        {
            get{ return m_CodeType;}
            set { this.m_CodeType = value; this.m_isHave_CodeType = true; }
        }  
        public bool has_PlayerGuid
        {
            get{ return this.m_isHave_PlayerGuid;}
        }  
        
        public ulong PlayerGuid
        {
            get{ return m_PlayerGuid;}
            set { this.m_PlayerGuid = value; this.m_isHave_PlayerGuid = true; }
        }  
        public bool has_PlayerLevel
        {
            get{ return this.m_isHave_PlayerLevel;}
        }  
        
        public int PlayerLevel
        {
            get{ return m_PlayerLevel;}
            set { this.m_PlayerLevel = value; this.m_isHave_PlayerLevel = true; }
        }  
        public bool has_PlayerHeadPic
        {
            get{ return this.m_isHave_PlayerHeadPic;}
        }  
        
        public string PlayerHeadPic
        {
            get{ return m_PlayerHeadPic;}
            set { this.m_PlayerHeadPic = value; this.m_isHave_PlayerHeadPic = true; }
        }  
        public bool has_PlayerName
        {
            get{ return this.m_isHave_PlayerName;}
        }  
        
        public string PlayerName
        {
            get{ return m_PlayerName;}
            set { this.m_PlayerName = value; this.m_isHave_PlayerName = true; }
        }
    }
}
