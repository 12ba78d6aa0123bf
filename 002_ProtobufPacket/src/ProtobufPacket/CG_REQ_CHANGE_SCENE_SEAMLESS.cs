/*
 * Encodes and decodes a one-field request in the protocol buffer wire format, carrying a single
 * integer in field 1 as a varint. The Deserialize overloads either create an instance or fill a
 * given one, and wrap byte arrays in a MemoryStream. They all end in one of three stream readers,
 * which differ only in where they stop: at end of stream, at a limit taken from a varint length
 * prefix, or at a caller-given length. Serialize writes key 0x8 and the value unconditionally. The
 * length-delimited writer builds the body in memory first so it can put the size in front.
 */
using System;

namespace ProtobufPacket
{
    //"View unused字段 无用字段" id=26661

    [System.Serializable]
    public class CG_REQ_CHANGE_SCENE_SEAMLESS
    {
        /// <summary>
        /// The flag is raised by the sceneId setter and never lowered, so after decoding it shows
        /// whether field 1 was in the input.
        /// </summary>
        private bool m_isHave_sceneId;
        private int m_sceneId;

        

        public CG_REQ_CHANGE_SCENE_SEAMLESS()
        {
           
        }

        public static CG_REQ_CHANGE_SCENE_SEAMLESS Deserialize(global::System.IO.Stream stream)
        {
            CG_REQ_CHANGE_SCENE_SEAMLESS instance = new CG_REQ_CHANGE_SCENE_SEAMLESS();
            // Reads until the stream ends, so nothing may follow this message in the stream.
            CG_REQ_CHANGE_SCENE_SEAMLESS.Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_CHANGE_SCENE_SEAMLESS DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_REQ_CHANGE_SCENE_SEAMLESS instance = new CG_REQ_CHANGE_SCENE_SEAMLESS();
            CG_REQ_CHANGE_SCENE_SEAMLESS.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_CHANGE_SCENE_SEAMLESS DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_REQ_CHANGE_SCENE_SEAMLESS instance = new CG_REQ_CHANGE_SCENE_SEAMLESS();
            CG_REQ_CHANGE_SCENE_SEAMLESS.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_CHANGE_SCENE_SEAMLESS Deserialize(byte[] buffer)
        {
            CG_REQ_CHANGE_SCENE_SEAMLESS instance = new CG_REQ_CHANGE_SCENE_SEAMLESS();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_REQ_CHANGE_SCENE_SEAMLESS.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance. If the buffer lacks field 1, the earlier sceneId and
        /// flag stay as they were.
        /// </summary>
        public static CG_REQ_CHANGE_SCENE_SEAMLESS Deserialize(byte[] buffer, CG_REQ_CHANGE_SCENE_SEAMLESS instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_REQ_CHANGE_SCENE_SEAMLESS.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// An empty stream returns an instance with has_sceneId false and sceneId 0. If field 1
        /// appears twice, the last value wins.
        /// </summary>
        public static CG_REQ_CHANGE_SCENE_SEAMLESS Deserialize(global::System.IO.Stream stream, CG_REQ_CHANGE_SCENE_SEAMLESS instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 shifted left by 3 with wire type 0. The 64-bit varint is
                    // cast to int, which keeps the low 32 bits in the default unchecked context,
                    // so negative ids written by Serialize survive the round trip.
                    case 8:
                        
                        instance.sceneId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                // Any other key, including field 1 with a non-varint wire type, is decoded by
                // ReadKey starting from the byte already read.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // The wire format has no field number 0, so a key byte below 8 means the reader is
                // misaligned.
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                // Unknown fields are passed over so that a longer message still decodes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_REQ_CHANGE_SCENE_SEAMLESS DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_CHANGE_SCENE_SEAMLESS instance)
        {
            // Example: the bytes 02 08 05 read from position 0 give a limit of 1 + 2 = 3. sceneId
            // becomes 5 and the loop ends at exactly position 3. The stream's Position must be
            // readable.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Overshooting the limit throws. Hitting it exactly ends the message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
    int keyByte = stream.ReadByte();
    // A stream that ends before the limit is an error here, unlike in the unbounded reader.
    if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
    switch (keyByte)
    {
                    case 8:
                        
                        instance.sceneId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_REQ_CHANGE_SCENE_SEAMLESS DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_CHANGE_SCENE_SEAMLESS instance)
        {
            // The caller gives the length instead of a prefix. A length of 0 returns an empty
            // instance at once.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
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
                        
                        instance.sceneId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Always writes the field, even when has_sceneId is false. sceneId 5 gives 08 05, while a
        /// negative value takes ten bytes because the cast to ulong sign-extends it.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_REQ_CHANGE_SCENE_SEAMLESS instance)
        {
                    
            stream.WriteByte(0x8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneId);
        }

        public static byte[] SerializeToBytes(CG_REQ_CHANGE_SCENE_SEAMLESS instance)
        {
            // The body is built in memory so that its size is known before anything is prefixed.
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_REQ_CHANGE_SCENE_SEAMLESS.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_CHANGE_SCENE_SEAMLESS instance)
        {
            byte[] buffer = CG_REQ_CHANGE_SCENE_SEAMLESS.SerializeToBytes(instance);
            // The varint size written here is what DeserializeLengthDelimited reads back. For the
            // example above it is 02.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        //sceneId = 1 
        public bool has_sceneId
        {
            get
            {
                // Reports only whether the setter ran, by caller code or by a reader that found
                // field 1.
                return m_isHave_sceneId;
            }
        }
        /// <summary>
        /// 场景ID
        ///	vt_number
        ///	0 = None
        ///	场景ID
        /// </summary>
        public int sceneId
        {
            get
            {
                return this.m_sceneId;
            }

            set
            {
                this.m_sceneId = value;
                // Setting 0 still marks the field as present.
                m_isHave_sceneId=true;
            }
        }
        
    }
}
