/*
 * Three message classes each hold one optional integer field with a presence flag, and convert it
 * to and from protobuf wire format through the SilentOrbit ProtocolParser helpers. Every static
 * Deserialize overload either creates a new instance or fills one passed in. It then runs one of
 * three read loops: to end of stream, to a varint length prefix, or to a length the caller gives.
 * Serialize writes one tag byte and a varint value. SerializeToBytes buffers that output, and
 * SerializeLengthDelimited prefixes it with its byte count. The property setters are the only
 * place the presence flag becomes true, and the decoders set fields through them.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    #region Protobuf Serializable Type


    /// <summary>GC_PSYCHIC_SLOTUNLOCK</summary>
    [global::System.Serializable]
    public class GC_PSYCHIC_SLOTUNLOCK
    {
        /// <summary>
        /// Presence flag, set by the CurSlot setter, including when a decoder reads field 1. No
        /// shown code ever clears it.
        /// </summary>
        private bool m_isHave_CurSlot;
        private int m_CurSlot;
        public GC_PSYCHIC_SLOTUNLOCK() {}

        /// <summary>
        /// Reads until the stream reports end. The stream must therefore hold only this message,
        /// because any trailing bytes would be parsed as more fields of it.
        /// </summary>
        public static GC_PSYCHIC_SLOTUNLOCK Deserialize(Stream stream)
        {
            GC_PSYCHIC_SLOTUNLOCK result = new GC_PSYCHIC_SLOTUNLOCK();
            Deserialize(stream, result);
            return result;
        }
        
        /// <summary>
        /// Expects the varint byte-count prefix that SerializeLengthDelimited writes, and stops at
        /// the end of that count rather than at the end of the stream.
        /// </summary>
        public static GC_PSYCHIC_SLOTUNLOCK DeserializeLengthDelimited(Stream stream)
        {
            GC_PSYCHIC_SLOTUNLOCK result = new GC_PSYCHIC_SLOTUNLOCK();
            DeserializeLengthDelimited(stream, result);
            return result;
        }
        
        /// <summary>
        /// The byte count comes from the caller instead of the stream. The stream must support
        /// Position, since the limit is measured against it.
        /// </summary>
        public static GC_PSYCHIC_SLOTUNLOCK DeserializeLength(Stream stream, int length)
        {
            GC_PSYCHIC_SLOTUNLOCK result = new GC_PSYCHIC_SLOTUNLOCK();
            DeserializeLength(stream, length, result);
            return result;
        }

        /// <summary>
        /// The using statement covers only the next call, so the MemoryStream is disposed before
        /// the result is returned. An empty array yields an instance whose has_CurSlot is false.
        /// </summary>
        public static GC_PSYCHIC_SLOTUNLOCK Deserialize(byte[] buffer)
        {
            GC_PSYCHIC_SLOTUNLOCK result = new GC_PSYCHIC_SLOTUNLOCK();
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, result);
            return result;
        }

        /// <summary>
        /// Fills an existing instance. A field missing from the buffer keeps its earlier value and
        /// flag, so a reused instance carries state from the previous decode.
        /// </summary>
        public static GC_PSYCHIC_SLOTUNLOCK Deserialize(byte[] buffer, GC_PSYCHIC_SLOTUNLOCK instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag byte 8 is (1 &lt;&lt; 3) | 0, which is field 1 with varint wire type. Any other
        /// first byte goes to the default branch.
        /// </summary>
        public static GC_PSYCHIC_SLOTUNLOCK Deserialize(Stream stream, GC_PSYCHIC_SLOTUNLOCK instance)
        {
            while (true)
            {
                int v = stream.ReadByte();
                if (v == -1)
                    break;
                switch (v)
                {
                    case 8: 
                        // The truncating cast restores negative values. For example, -1 is written
                        // as the ten-byte varint of 0xFFFFFFFFFFFFFFFF, read back as that ulong,
                        // and cast to -1. If the field appears twice, the last value wins.
                        instance.CurSlot = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    default:
                    {
                        // The byte already consumed is passed in so ReadKey can finish a tag
                        // longer than one byte. Field 0 is not a valid protobuf field number, so
                        // it means the reader is misaligned rather than that a field can be
                        // skipped.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)v, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey uses the wire type in the key to step over the value. This lets
                        // fields this class does not know pass through without error.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static GC_PSYCHIC_SLOTUNLOCK DeserializeLengthDelimited(Stream stream, GC_PSYCHIC_SLOTUNLOCK instance)
        {
            // The prefix is converted to an absolute stop position. For example, a prefix of 3
            // read from position 0 leaves Position at 1, giving a limit of 4.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // The limit is checked only between fields. A value that runs past it is noticed
                // after it has been read, through the Position > limit branch.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int v = stream.ReadByte();
                // Unlike Deserialize(Stream), reaching end of stream here is an error, because the
                // prefix promised more bytes.
                if (v == -1)
                    throw new System.IO.EndOfStreamException();
                switch (v)
                {
                    case 8: 
                        instance.CurSlot = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)v, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static GC_PSYCHIC_SLOTUNLOCK DeserializeLength(Stream stream, int length, GC_PSYCHIC_SLOTUNLOCK instance)
        {
            // The sum is computed as a long. A length of 0 exits the loop at once and leaves the
            // instance unchanged. A negative length puts the limit below Position, so the first
            // check throws InvalidOperationException.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int v = stream.ReadByte();
                if (v == -1)
                    throw new System.IO.EndOfStreamException();
                switch (v)
                {
                    case 8: 
                        // Same decoding and cast as the other two loops, so all three overloads
                        // produce the same value for the same bytes.
                        instance.CurSlot = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)v, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }
        
        
        public static void Serialize(Stream stream, GC_PSYCHIC_SLOTUNLOCK instance)
        {
            // The field is written even when has_CurSlot is false. A new instance therefore
            // serializes to {8, 0}, and decoding that sets has_CurSlot to true with value 0.
            stream.WriteByte(8);
            // Casting an int to ulong sign-extends it, so a negative CurSlot always takes ten
            // varint bytes. A value from 0 to 127 takes one byte.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurSlot);
        }
        
        public static byte[] SerializeToBytes(GC_PSYCHIC_SLOTUNLOCK instance)
        {
            // ToArray returns only the bytes written, not the stream's whole internal buffer.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_PSYCHIC_SLOTUNLOCK instance)
        {
            // The body is built first because the varint prefix must hold its length before any
            // body byte is written. For example, CurSlot 5 gives body {8, 5} and output {2, 8, 5}.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        
        /// <summary>
        /// Read-only. It tells an explicit 0 apart from a field that was never set or decoded,
        /// which CurSlot alone cannot do.
        /// </summary>
        public bool has_CurSlot
        {
            get{ return this.m_isHave_CurSlot; }
        }
        public int CurSlot
        {
            get{ return this.m_CurSlot; }
            // Setting the value also marks it present. Even assigning the default 0 makes
            // has_CurSlot true.
            set
            {
                this.m_CurSlot = value;
                this.m_isHave_CurSlot = true;
            }
        }
	}



    /// <summary>CG_STALL_REVIEW_DELETE</summary>
    [global::System.Serializable]
    public class CG_STALL_REVIEW_DELETE
    {
        /// <summary>
        /// Same presence-flag layout as the first class, but the value is a ulong, so no cast is
        /// needed on either read or write.
        /// </summary>
        private bool m_isHave_StallGuid;
        private ulong m_StallGuid;
        public CG_STALL_REVIEW_DELETE() {}

        /// <summary>
        /// Consumes the whole stream. Use DeserializeLengthDelimited when several messages share
        /// one stream.
        /// </summary>
        public static CG_STALL_REVIEW_DELETE Deserialize(Stream stream)
        {
            CG_STALL_REVIEW_DELETE result = new CG_STALL_REVIEW_DELETE();
            Deserialize(stream, result);
            return result;
        }
        
        public static CG_STALL_REVIEW_DELETE DeserializeLengthDelimited(Stream stream)
        {
            CG_STALL_REVIEW_DELETE result = new CG_STALL_REVIEW_DELETE();
            DeserializeLengthDelimited(stream, result);
            return result;
        }
        
        public static CG_STALL_REVIEW_DELETE DeserializeLength(Stream stream, int length)
        {
            CG_STALL_REVIEW_DELETE result = new CG_STALL_REVIEW_DELETE();
            DeserializeLength(stream, length, result);
            return result;
        }

        public static CG_STALL_REVIEW_DELETE Deserialize(byte[] buffer)
        {
            CG_STALL_REVIEW_DELETE result = new CG_STALL_REVIEW_DELETE();
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, result);
            return result;
        }

        /// <summary>
        /// Reusing an instance keeps a StallGuid from an earlier decode when the new buffer lacks
        /// field 1.
        /// </summary>
        public static CG_STALL_REVIEW_DELETE Deserialize(byte[] buffer, CG_STALL_REVIEW_DELETE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag byte 8 again means field 1 with varint wire type. All other keys are skipped or
        /// rejected in the default branch.
        /// </summary>
        public static CG_STALL_REVIEW_DELETE Deserialize(Stream stream, CG_STALL_REVIEW_DELETE instance)
        {
            while (true)
            {
                int v = stream.ReadByte();
                if (v == -1)
                    break;
                switch (v)
                {
                    case 8: 
                        // ReadUInt64 covers the full ulong range, so any 64-bit value round-trips
                        // unchanged.
                        instance.StallGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    default:
                    {
                        // ReadKey continues from the byte already read, so an unknown field whose
                        // tag spans several bytes is still parsed as a single key.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)v, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static CG_STALL_REVIEW_DELETE DeserializeLengthDelimited(Stream stream, CG_STALL_REVIEW_DELETE instance)
        {
            // The prefix is read as a 32-bit varint and widened to long before the current
            // position is added.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // End of stream inside the declared length throws, because the message is cut
                // short.
                int v = stream.ReadByte();
                if (v == -1)
                    throw new System.IO.EndOfStreamException();
                switch (v)
                {
                    case 8: 
                        instance.StallGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)v, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static CG_STALL_REVIEW_DELETE DeserializeLength(Stream stream, int length, CG_STALL_REVIEW_DELETE instance)
        {
            // A negative length makes the first limit check throw InvalidOperationException, since
            // Position is above the limit but not equal to it.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int v = stream.ReadByte();
                if (v == -1)
                    throw new System.IO.EndOfStreamException();
                switch (v)
                {
                    case 8: 
                        instance.StallGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)v, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }
        
        
        public static void Serialize(Stream stream, CG_STALL_REVIEW_DELETE instance)
        {
            stream.WriteByte(8);
            // For example, StallGuid 300 is written as {8, 0xAC, 0x02}: the low seven bits 0x2C
            // with the continuation bit set, then 300 >> 7 = 2.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.StallGuid);
        }
        
        public static byte[] SerializeToBytes(CG_STALL_REVIEW_DELETE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_STALL_REVIEW_DELETE instance)
        {
            // Continuing the example, the 3-byte body becomes {3, 8, 0xAC, 0x02} on the stream.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        
        public bool has_StallGuid
        {
            get{ return this.m_isHave_StallGuid; }
        }
        /// <summary>
        /// The setter raises has_StallGuid. Serialize still writes the field when the flag is
        /// false, sending 0.
        /// </summary>
        public ulong StallGuid
        {
            get{ return this.m_StallGuid; }
            set
            {
                this.m_StallGuid = value;
                this.m_isHave_StallGuid = true;
            }
        }
	}



    /// <summary>GC_STALL_REVIEW_DELETE</summary>
    [global::System.Serializable]
    public class GC_STALL_REVIEW_DELETE
    {
        /// <summary>
        /// Same shape as CG_STALL_REVIEW_DELETE, but the value travels as field 2 instead of field
        /// 1.
        /// </summary>
        private bool m_isHave_StallGuid;
        private ulong m_StallGuid;
        public GC_STALL_REVIEW_DELETE() {}

        public static GC_STALL_REVIEW_DELETE Deserialize(Stream stream)
        {
            GC_STALL_REVIEW_DELETE result = new GC_STALL_REVIEW_DELETE();
            Deserialize(stream, result);
            return result;
        }
        
        public static GC_STALL_REVIEW_DELETE DeserializeLengthDelimited(Stream stream)
        {
            GC_STALL_REVIEW_DELETE result = new GC_STALL_REVIEW_DELETE();
            DeserializeLengthDelimited(stream, result);
            return result;
        }
        
        public static GC_STALL_REVIEW_DELETE DeserializeLength(Stream stream, int length)
        {
            GC_STALL_REVIEW_DELETE result = new GC_STALL_REVIEW_DELETE();
            DeserializeLength(stream, length, result);
            return result;
        }

        public static GC_STALL_REVIEW_DELETE Deserialize(byte[] buffer)
        {
            GC_STALL_REVIEW_DELETE result = new GC_STALL_REVIEW_DELETE();
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, result);
            return result;
        }

        public static GC_STALL_REVIEW_DELETE Deserialize(byte[] buffer, GC_STALL_REVIEW_DELETE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag byte 16 is (2 &lt;&lt; 3) | 0, which is field 2 with varint wire type. Bytes from
        /// CG_STALL_REVIEW_DELETE start with 8, fall to the default branch and are skipped, leaving
        /// has_StallGuid false.
        /// </summary>
        public static GC_STALL_REVIEW_DELETE Deserialize(Stream stream, GC_STALL_REVIEW_DELETE instance)
        {
            while (true)
            {
                int v = stream.ReadByte();
                if (v == -1)
                    break;
                switch (v)
                {
                    case 16: 
                        instance.StallGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)v, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static GC_STALL_REVIEW_DELETE DeserializeLengthDelimited(Stream stream, GC_STALL_REVIEW_DELETE instance)
        {
            // Same length-prefix limit rule as the other classes: the absolute stop is the
            // position after the prefix plus the prefix value.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int v = stream.ReadByte();
                if (v == -1)
                    throw new System.IO.EndOfStreamException();
                switch (v)
                {
                    case 16: 
                        instance.StallGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)v, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static GC_STALL_REVIEW_DELETE DeserializeLength(Stream stream, int length, GC_STALL_REVIEW_DELETE instance)
        {
            // The caller's length bounds the read. It must count only this message's bytes, or
            // fields of the next message are taken as this one's.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int v = stream.ReadByte();
                if (v == -1)
                    throw new System.IO.EndOfStreamException();
                switch (v)
                {
                    // Only tag 16 sets the value. Field 1 here is treated as an unknown field and
                    // skipped.
                    case 16: 
                        instance.StallGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)v, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }
        
        
        public static void Serialize(Stream stream, GC_STALL_REVIEW_DELETE instance)
        {
            // Writes tag 16 to match the decoder above. Changing only one side would make every
            // decode skip the value.
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.StallGuid);
        }
        
        public static byte[] SerializeToBytes(GC_STALL_REVIEW_DELETE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_STALL_REVIEW_DELETE instance)
        {
            // The body is buffered in full so its length can be written first, the same as in the
            // other two classes.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        
        /// <summary>
        /// False after any decode whose input had no field 2, including input encoded by
        /// CG_STALL_REVIEW_DELETE.
        /// </summary>
        public bool has_StallGuid
        {
            get{ return this.m_isHave_StallGuid; }
        }
        public ulong StallGuid
        {
            get{ return this.m_StallGuid; }
            set
            {
                this.m_StallGuid = value;
                this.m_isHave_StallGuid = true;
            }
        }
	}
    #endregion
}
