/*
 * Reads and writes a message holding one integer, helpType, stored as protocol buffer field 1 with
 * varint encoding. The readers share one loop. A single byte 8 is decoded into helpType, and any
 * other key is decoded in full by ProtocolParser and its payload skipped. The readers differ only
 * in where they stop: at the end of the stream, at a limit taken from a varint length prefix, or
 * at a limit the caller passes. The writers emit the same tag and value, with
 * SerializeLengthDelimited adding the byte-count prefix that DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_HELPHELPHELPHELP
    {
        /// <summary>
        /// Becomes true on the first assignment through helpType, including one made by decoding,
        /// and is never turned back to false.
        /// </summary>
        private bool m_isHave_helpType;
        private int m_helpType;
        public CG_HELPHELPHELPHELP()
        {
        }

        /// <summary>
        /// Consumes the stream to its end, so only use this when the stream contains just this one
        /// message.
        /// </summary>
        public static global::ProtobufPacket.CG_HELPHELPHELPHELP Deserialize(global::System.IO.Stream stream){
            ProtobufPacket.CG_HELPHELPHELPHELP instance = new ProtobufPacket.CG_HELPHELPHELPHELP();
            Deserialize(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.CG_HELPHELPHELPHELP DeserializeLengthDelimited(global::System.IO.Stream stream){
            ProtobufPacket.CG_HELPHELPHELPHELP instance = new ProtobufPacket.CG_HELPHELPHELPHELP();
            ProtobufPacket.CG_HELPHELPHELPHELP.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.CG_HELPHELPHELPHELP DeserializeLength(global::System.IO.Stream stream, int length){
            ProtobufPacket.CG_HELPHELPHELPHELP instance = new ProtobufPacket.CG_HELPHELPHELPHELP();
            ProtobufPacket.CG_HELPHELPHELPHELP.DeserializeLength(stream, length, instance);
            return instance;
        }        

        /// <summary>
        /// Parses the full array as a single message; with zero bytes the result keeps helpType at
        /// 0 and has_helpType false.
        /// </summary>
        public static global::ProtobufPacket.CG_HELPHELPHELPHELP Deserialize(byte[] buffer){
            ProtobufPacket.CG_HELPHELPHELPHELP instance = new ProtobufPacket.CG_HELPHELPHELPHELP();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance, so values set before the call survive when the buffer
        /// lacks that field.
        /// </summary>
        public static ProtobufPacket.CG_HELPHELPHELPHELP Deserialize(byte[] buffer, ProtobufPacket.CG_HELPHELPHELPHELP instance){
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ProtobufPacket.CG_HELPHELPHELPHELP Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_HELPHELPHELPHELP instance){
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch(num)
                {
                    // 8 equals field number 1 shifted left three bits with wire type 0, a varint.
                    // The cast keeps the low 32 bits, which round-trips any int the writer
                    // produced.
                    case 8:
                        instance.helpType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                                // The byte did not match a known tag, so it is treated as the
                                // start of a possibly multi-byte key. The whole field is then
                                // skipped, which lets data carrying extra fields still parse.
                                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ProtobufPacket.CG_HELPHELPHELPHELP DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_HELPHELPHELPHELP instance){
            // The prefix is relative, so adding the current Position gives the offset where this
            // message stops. Example: prefix 3 read at offset 10 leaves Position at 11 and sets
            // the limit to 14.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Hitting the end of the stream before the limit means the data is shorter than
                // its prefix claimed.
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch(num2)
                {
                    case 8:
                        instance.helpType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // Reaching exactly the limit is the only successful exit; overshooting means a field
            // straddled the boundary.
            if(stream.Position == num) return instance;
            throw new System.InvalidOperationException("Read past max limit");
        }

        public static ProtobufPacket.CG_HELPHELPHELPHELP DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_HELPHELPHELPHELP instance){
            // The caller gives the byte count instead of a prefix; the sum is computed from
            // Position, so the stream must be seekable.
            long num = (long)(stream.Position + length);
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch(num2)
                {
                    case 8:
                        instance.helpType = (int)ProtocolParser.ReadUInt64(stream);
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
        /// helpType is written even when has_helpType is false, in which case 0 is sent. The ulong
        /// cast sign-extends negatives into a ten-byte varint.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_HELPHELPHELPHELP instance)
        {
            	stream.WriteByte((byte)8);
	ProtocolParser.WriteUInt64(stream, (ulong)instance.helpType);        }

        public static byte[] SerializeToBytes(ProtobufPacket.CG_HELPHELPHELPHELP instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializing to an array first gives the body length, which is written as a varint ahead
        /// of the body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_HELPHELPHELPHELP instance)
        {
            byte[] buffer = CG_HELPHELPHELPHELP.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_helpType
        {
            get{ return this.m_isHave_helpType;}
        }  
        
        public int helpType
        {
            get{ return m_helpType;}
            set { this.m_helpType = value; this.m_isHave_helpType = true; }
        }
    }
}
