/*
 * Encodes and decodes a message that carries one integer, askSceneClassId, as protocol buffer
 * field 1 in varint form. Each Deserialize overload first settles where the message ends: at the
 * end of the stream or array, at a varint length prefix, or at a length the caller passes. It then
 * hands a one-byte tag 8 straight to the property setter and skips any other field through
 * ProtocolParser. Serialize always writes the tag and value, and SerializeLengthDelimited buffers
 * that output so it can put the byte count in front, which is the form DeserializeLengthDelimited
 * reads back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_ASK_ELITENPCCREATECD
    {
        /// <summary>
        /// Only the askSceneClassId setter assigns this, so it turns true once any value is stored,
        /// zero included, and nothing here resets it.
        /// </summary>
        private bool m_isHave_askSceneClassId;
        private int m_askSceneClassId;
        public CG_ASK_ELITENPCCREATECD()
        {
        }

        /// <summary>
        /// Reading stops only at end of stream, so the stream must hold nothing after this message
        /// or later bytes are parsed as fields of it.
        /// </summary>
        public static global::ProtobufPacket.CG_ASK_ELITENPCCREATECD Deserialize(global::System.IO.Stream stream){
            ProtobufPacket.CG_ASK_ELITENPCCREATECD instance = new ProtobufPacket.CG_ASK_ELITENPCCREATECD();
            Deserialize(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.CG_ASK_ELITENPCCREATECD DeserializeLengthDelimited(global::System.IO.Stream stream){
            ProtobufPacket.CG_ASK_ELITENPCCREATECD instance = new ProtobufPacket.CG_ASK_ELITENPCCREATECD();
            ProtobufPacket.CG_ASK_ELITENPCCREATECD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.CG_ASK_ELITENPCCREATECD DeserializeLength(global::System.IO.Stream stream, int length){
            ProtobufPacket.CG_ASK_ELITENPCCREATECD instance = new ProtobufPacket.CG_ASK_ELITENPCCREATECD();
            ProtobufPacket.CG_ASK_ELITENPCCREATECD.DeserializeLength(stream, length, instance);
            return instance;
        }        

        /// <summary>
        /// The whole array is read as one message; an empty array yields an instance whose
        /// has_askSceneClassId is false.
        /// </summary>
        public static global::ProtobufPacket.CG_ASK_ELITENPCCREATECD Deserialize(byte[] buffer){
            ProtobufPacket.CG_ASK_ELITENPCCREATECD instance = new ProtobufPacket.CG_ASK_ELITENPCCREATECD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance, so a field absent from buffer keeps its earlier value
        /// and its has_ flag.
        /// </summary>
        public static ProtobufPacket.CG_ASK_ELITENPCCREATECD Deserialize(byte[] buffer, ProtobufPacket.CG_ASK_ELITENPCCREATECD instance){
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ProtobufPacket.CG_ASK_ELITENPCCREATECD Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_ASK_ELITENPCCREATECD instance){
            while (true)
            {
                // A -1 at a tag boundary is the normal end of the message here, not an error.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch(num)
                {
                    // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), a varint. The 64-bit value
                    // is cast down to int, so a negative value that went out as ten bytes comes
                    // back as the same int.
                    case 8:
                        instance.askSceneClassId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                                // Any other byte is the first byte of a key that may run longer.
                                // ReadKey decodes it from this byte and the bytes that follow, and
                                // SkipKey then consumes that field's payload by wire type, so the
                                // loop resumes on the next tag.
                                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Protocol buffers never use field number 0, so seeing it means the reader has
                // lost its place in the data.
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ProtobufPacket.CG_ASK_ELITENPCCREATECD DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_ASK_ELITENPCCREATECD instance){
            // Turns the varint prefix into an absolute end offset, which requires a stream that
            // reports Position. Example: a prefix of 2 read at offset 0 leaves Position at 1, so
            // the limit is 3, and the bytes 08 05 then set askSceneClassId to 5.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Inside the declared length, running out of data is an error rather than a normal
                // end.
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch(num2)
                {
                    case 8:
                        instance.askSceneClassId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // If a field's payload ran past the limit, Position ends beyond it, and the method
            // throws instead of returning a half-read message.
            if(stream.Position == num) return instance;
            throw new System.InvalidOperationException("Read past max limit");
        }

        public static ProtobufPacket.CG_ASK_ELITENPCCREATECD DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_ASK_ELITENPCCREATECD instance){
            // Works like the length-delimited reader, but the caller supplies the byte count and
            // no prefix is read; a length of 0 returns the instance unchanged.
            long num = (long)(stream.Position + length);
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch(num2)
                {
                    case 8:
                        instance.askSceneClassId = (int)ProtocolParser.ReadUInt64(stream);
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

        /// <summary>
        /// Writes field 1 even when has_askSceneClassId is false, so an unset value goes out as 0.
        /// A negative int is sign-extended to ulong and takes ten varint bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_ASK_ELITENPCCREATECD instance)
        {
            	stream.WriteByte((byte)8);
	ProtocolParser.WriteUInt64(stream, (ulong)instance.askSceneClassId);        }

        public static byte[] SerializeToBytes(ProtobufPacket.CG_ASK_ELITENPCCREATECD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body goes to a temporary array first because its length prefix must be written
        /// before it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_ASK_ELITENPCCREATECD instance)
        {
            byte[] buffer = CG_ASK_ELITENPCCREATECD.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_askSceneClassId
        {
            get{ return this.m_isHave_askSceneClassId;}
        }  
        
        public int askSceneClassId
        {
            get{ return m_askSceneClassId;}
            set { this.m_askSceneClassId = value; this.m_isHave_askSceneClassId = true; }
        }

        
    }
}
