/*
 * Encodes and decodes a four-field protocol buffers message through SilentOrbit ProtocolParser:
 * two 64-bit guid values and two 32-bit scores, fields 1 to 4, all as varints. Each public
 * Deserialize variant ends in one of three tag loops, bounded by end of stream, by a varint length
 * prefix, or by a length the caller supplies. Each loop assigns through the property setters, so
 * the matching has_ flags are raised. Keys the loops do not recognise are decoded and skipped by
 * wire type, and field number 0 is rejected as corruption. Serialize emits all four fields in
 * field order, and the byte-array and length-prefixed writers wrap it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// A new instance has all four values at 0 and all has_ flags false.
    /// </summary>
    [global::System.Serializable]
    public class GC_GUILDWAR_SCORE
    {
        public GC_GUILDWAR_SCORE()
        {
            
        }
        
        /// <summary>
        /// Each has_ flag is set only by its own setter and is never cleared, so it reflects any
        /// assignment, whether from decoding or from caller code.
        /// </summary>
        private bool m_isHave_guildAguid;
        private ulong m_guildAguid;
        public bool has_guildAguid
        {
            get {
                return m_isHave_guildAguid;
            }
        }
        public ulong guildAguid
        {
            get {
                return m_guildAguid;
            }
            set {
                m_guildAguid = value;
                m_isHave_guildAguid = true;
            }
        }
        /// <summary>
        /// The score fields are signed ints stored on the wire as unsigned varints; the decoders
        /// and Serialize convert them with casts.
        /// </summary>
        private bool m_isHave_guildAscore;
        private int m_guildAscore;
        public bool has_guildAscore
        {
            get {
                return m_isHave_guildAscore;
            }
        }
        public int guildAscore
        {
            get {
                return m_guildAscore;
            }
            set {
                m_guildAscore = value;
                m_isHave_guildAscore = true;
            }
        }
        private bool m_isHave_guildBguid;
        private ulong m_guildBguid;
        public bool has_guildBguid
        {
            get {
                return m_isHave_guildBguid;
            }
        }
        public ulong guildBguid
        {
            get {
                return m_guildBguid;
            }
            set {
                m_guildBguid = value;
                m_isHave_guildBguid = true;
            }
        }
        private bool m_isHave_guildBscore;
        private int m_guildBscore;
        public bool has_guildBscore
        {
            get {
                return m_isHave_guildBscore;
            }
        }
        public int guildBscore
        {
            get {
                return m_guildBscore;
            }
            set {
                m_guildBscore = value;
                m_isHave_guildBscore = true;
            }
        }
        public static GC_GUILDWAR_SCORE Deserialize(Stream stream)
        {
            GC_GUILDWAR_SCORE instance = new GC_GUILDWAR_SCORE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_GUILDWAR_SCORE DeserializeLengthDelimited(Stream stream)
        {
            GC_GUILDWAR_SCORE instance = new GC_GUILDWAR_SCORE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// length counts bytes from the current Position, so the stream's position must be
        /// readable.
        /// </summary>
        public static GC_GUILDWAR_SCORE DeserializeLength(Stream stream, int length)
        {
            GC_GUILDWAR_SCORE instance = new GC_GUILDWAR_SCORE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_GUILDWAR_SCORE Deserialize(byte[] buffer)
        {
            GC_GUILDWAR_SCORE instance = new GC_GUILDWAR_SCORE();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields missing from the buffer leave the instance's prior values and flags as they were.
        /// </summary>
        public static GC_GUILDWAR_SCORE Deserialize(byte[] buffer, GC_GUILDWAR_SCORE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Stops only when ReadByte returns -1, so the message must occupy the rest of the stream.
        /// </summary>
        public static GC_GUILDWAR_SCORE Deserialize(Stream stream, GC_GUILDWAR_SCORE instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Keys 8, 16, 24 and 32 are fields 1 to 4 shifted left by 3 with wire type 0;
                    // only these exact single-byte keys take the direct paths.
                    case 8:
                        instance.guildAguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Truncating to the low 32 bits restores negatives: a score of -5 written
                        // as the ten-byte varint of 0xFFFFFFFFFFFFFFFB reads back as -5.
                        instance.guildAscore = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.guildBguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.guildBscore = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Other keys, such as field 1 with a non-varint wire type or field numbers
                        // above 15, are parsed from this byte onward.
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        // The unknown value is consumed so that the next iteration starts at a
                        // key.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
        
        public static GC_GUILDWAR_SCORE DeserializeLengthDelimited(Stream stream, GC_GUILDWAR_SCORE instance)
        {
            // Reads the prefix, then turns it into an absolute end position: with a prefix of 10
            // read as one byte at the stream start, lim is 11.
            long lim = ProtocolParser.ReadUInt32(stream);
            lim += stream.Position;
            while (true)
            {
                if (stream.Position >= lim)
                {
                    // Stopping exactly at lim is success; a field that crossed lim points to a bad
                    // prefix or bad data and throws.
                    if (stream.Position == lim)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                // Running out of data before lim means the message was truncated.
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.guildAguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.guildAscore = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.guildBguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.guildBscore = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
            
        public static GC_GUILDWAR_SCORE DeserializeLength(Stream stream, int length, GC_GUILDWAR_SCORE instance)
        {
            // limit is computed before any reading, so Position 4 and length 10 give 14; a length
            // of 0 returns the instance untouched.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.guildAguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.guildAscore = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.guildBguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.guildBscore = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
            
        /// <summary>
        /// Always writes all four fields in order 1 to 4, unset ones as 0; guildAguid 1,
        /// guildAscore 2, guildBguid 3 and guildBscore 4 give 08 01 10 02 18 03 20 04.
        /// </summary>
        public static void Serialize(Stream stream, GC_GUILDWAR_SCORE instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, instance.guildAguid);
            stream.WriteByte((byte)16);
            // A negative score is sign-extended by this cast and written as ten bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.guildAscore);
            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt64(stream, instance.guildBguid);
            stream.WriteByte((byte)32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.guildBscore);
        }
        
        /// <summary>
        /// Copies the stream contents out with ToArray before the using block disposes the
        /// MemoryStream.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GUILDWAR_SCORE instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The prefix is the varint byte count of the buffered message, so the eight-byte example
        /// above goes out as 08 followed by those eight bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_GUILDWAR_SCORE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
