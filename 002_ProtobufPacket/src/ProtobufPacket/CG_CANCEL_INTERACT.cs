/*
 * A message type with no fields: reading consumes and discards every field it finds, and writing
 * produces no bytes. The three kinds of read differ only in where they stop. Deserialize reads to
 * the end of the stream, DeserializeLengthDelimited first reads a varint byte count, and
 * DeserializeLength takes that count from the caller. Each byte-array or stream-only overload
 * creates or wraps what it needs and then calls the matching (stream, instance) method, which
 * returns the same instance it was given.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_CANCEL_INTERACT
    {
        public CG_CANCEL_INTERACT()
        {
        }
        public static CG_CANCEL_INTERACT Deserialize(Stream stream)
        {
            var instance = new CG_CANCEL_INTERACT();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_CANCEL_INTERACT DeserializeLengthDelimited(Stream stream)
        {
            CG_CANCEL_INTERACT instance = new CG_CANCEL_INTERACT();
            CG_CANCEL_INTERACT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_CANCEL_INTERACT DeserializeLength(Stream stream, int length)
        {
            CG_CANCEL_INTERACT instance = new CG_CANCEL_INTERACT();
            CG_CANCEL_INTERACT.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole array in a MemoryStream and reads to its end, so the array must hold
        /// exactly one message with no length prefix in front of it.
        /// </summary>
        public static CG_CANCEL_INTERACT Deserialize(byte[] buffer)
        {
            CG_CANCEL_INTERACT instance = new CG_CANCEL_INTERACT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_CANCEL_INTERACT Deserialize(byte[] buffer, CG_CANCEL_INTERACT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Loops until ReadByte returns -1, so the stream has to end exactly where the message
        /// ends. ReadKey decodes the tag from the first byte plus any continuation bytes, and
        /// SkipKey consumes that field's value according to its wire type. Field number 0 is not
        /// valid in protobuf, so it aborts the read.
        /// </summary>
        public static CG_CANCEL_INTERACT Deserialize(Stream stream, CG_CANCEL_INTERACT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_CANCEL_INTERACT DeserializeLengthDelimited(Stream stream, CG_CANCEL_INTERACT instance)
        {
            // The prefix is a varint byte count measured from the position just after it. For
            // example, a prefix of 3 that finishes at position 10 gives a limit of 13. Using
            // Position requires a stream that supports it.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            // If a skipped field's value runs past the limit, Position ends up beyond it, and this
            // is reported as an error instead of returning.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_CANCEL_INTERACT DeserializeLength(Stream stream, int length, CG_CANCEL_INTERACT instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, CG_CANCEL_INTERACT instance)
        {

        }

        public static byte[] SerializeToBytes(CG_CANCEL_INTERACT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_CANCEL_INTERACT instance)
        {
            // Serializing into a temporary array first gives the length the prefix needs. For this
            // message the array is empty, so the whole output is the single byte 0.
            byte[] data = CG_CANCEL_INTERACT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}
