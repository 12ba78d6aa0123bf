/*
 * Encodes and decodes a message with one varint field, field number 1, in the Protocol Buffers
 * wire format through ProtocolParser. The setter marks sceneindex present. Every decode entry
 * point ends in one of two loops: one reads until the stream ends, the other stops at a byte limit
 * and serves the length-prefixed path. Serialize always writes the field, and the byte-array and
 * length-prefixed writers buffer its output first.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [Serializable]
    public class CG_WEDDING_JOIN
    {
        public CG_WEDDING_JOIN () {}

        /// <summary>
        /// Becomes true only through the setter, which decoding also uses, so a message carrying
        /// sceneindex 0 still reports has_sceneindex true.
        /// </summary>
        private bool m_isHave_sceneindex = false;
        private int m_sceneindex = default(int);
        public int sceneindex
        {
            get { return m_sceneindex; }
            set { m_sceneindex = value; m_isHave_sceneindex = true; }
        }
        public bool has_sceneindex
        {
             get { return m_isHave_sceneindex; }
        }

        public static CG_WEDDING_JOIN Deserialize(Stream stream)
        {
            CG_WEDDING_JOIN instance = new CG_WEDDING_JOIN();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_WEDDING_JOIN DeserializeLengthDelimited(Stream stream)
        {
            CG_WEDDING_JOIN instance = new CG_WEDDING_JOIN();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_WEDDING_JOIN DeserializeLength(Stream stream, int length)
        {
            CG_WEDDING_JOIN instance = new CG_WEDDING_JOIN();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// A zero-length array yields sceneindex 0 with has_sceneindex false.
        /// </summary>
        public static CG_WEDDING_JOIN Deserialize(byte[] buffer)
        {
            CG_WEDDING_JOIN instance = new CG_WEDDING_JOIN();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_WEDDING_JOIN Deserialize(byte[] buffer, CG_WEDDING_JOIN instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Ends only at end of stream, so any bytes after the message are read as further fields.
        /// </summary>
        public static CG_WEDDING_JOIN Deserialize(Stream stream, CG_WEDDING_JOIN instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int; if tag 8 appears more
                        // than once, the last value wins.
                        instance.sceneindex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown keys are decoded and skipped by wire type; field 0 throws
                        // because it marks a corrupt stream.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                           throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_WEDDING_JOIN DeserializeLengthDelimited(Stream stream, CG_WEDDING_JOIN instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static CG_WEDDING_JOIN DeserializeLength(Stream stream, int length, CG_WEDDING_JOIN instance)
        {
            // The limit is absolute from the current Position; reading stops exactly at it, or
            // throws if a value ran past it.
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.sceneindex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                           throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        
        public static void Serialize(Stream stream, CG_WEDDING_JOIN instance)
        {
            // Writes tag 8 even when has_sceneindex is false; sceneindex 3 encodes as bytes 8, 3.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneindex);
        }

        public static byte[] SerializeToBytes(CG_WEDDING_JOIN instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_WEDDING_JOIN instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The length goes first as a varint so DeserializeLengthDelimited knows where the
            // message ends.
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
