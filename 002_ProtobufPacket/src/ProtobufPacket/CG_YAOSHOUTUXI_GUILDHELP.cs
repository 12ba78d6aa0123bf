/*
 * Handles a message type with no fields of its own. Serialize writes nothing, so the plain
 * encoding is empty and the length-delimited encoding is just a zero-length prefix. The readers
 * still walk whatever bytes they are given, decoding and skipping every field, so data from a
 * richer encoding parses without error. The readers differ only in where they stop: at end of
 * stream, at a limit built from a varint prefix, or at a length the caller passes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_YAOSHOUTUXI_GUILDHELP
    {
        public CG_YAOSHOUTUXI_GUILDHELP()
        {
        }

        /// <summary>
        /// The stream must end where the message ends, since every byte up to the end of stream is
        /// taken as part of it.
        /// </summary>
        public static global::ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP Deserialize(global::System.IO.Stream stream){
            ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance = new ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP();
            Deserialize(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP DeserializeLengthDelimited(global::System.IO.Stream stream){
            ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance = new ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP();
            ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP DeserializeLength(global::System.IO.Stream stream, int length){
            ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance = new ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP();
            ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP.DeserializeLength(stream, length, instance);
            return instance;
        }        

        /// <summary>
        /// Returns a new instance for any well-formed input; an empty array, which is what
        /// Serialize produces, is accepted.
        /// </summary>
        public static global::ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP Deserialize(byte[] buffer){
            ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance = new ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP Deserialize(byte[] buffer, ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance){
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance){
            while (true)
            {
                // End of stream at a tag boundary ends the message normally.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                                // No tag is recognised, so every key is decoded in full and its
                                // payload skipped by wire type. Field 0 is never valid and signals
                                // corrupt data.
                                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance){
            // Builds an absolute end offset from the varint prefix and the current Position.
            // Example: the output of SerializeLengthDelimited is the single byte 0, so the limit
            // equals the Position after the prefix, the loop never runs, and the instance is
            // returned at once.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Data that ends before the promised length is treated as an error.
                if (num2 == -1)
                    throw new EndOfStreamException();
                                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // A skipped field that ran past the limit leaves Position beyond it, and that case
            // throws.
            if(stream.Position == num) return instance;
            throw new System.InvalidOperationException("Read past max limit");
        }

        public static ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance){
            // Uses the caller's length instead of reading a prefix, so a length of 0 accepts an
            // empty body.
            long num = (long)(stream.Position + length);
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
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
        /// Nothing is written because the type has no fields; SerializeToBytes therefore returns an
        /// empty array.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance)
        {
        }

        public static byte[] SerializeToBytes(ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes only the varint length, which here is always 0, and then the empty body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP instance)
        {
            byte[] buffer = CG_YAOSHOUTUXI_GUILDHELP.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
