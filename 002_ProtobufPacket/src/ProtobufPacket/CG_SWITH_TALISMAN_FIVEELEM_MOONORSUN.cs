/*
 * Encodes and decodes a two-field protocol buffers message holding the ints talismanId and
 * elemindex, both sent as varints under fields 1 and 2. Each setter raises a matching has_ flag,
 * so the readers mark each field they meet in the input. Serialize writes both fields even when
 * their flags are false, and the byte-array and length-prefixed writers build on it. The readers
 * share one key loop that stops at one of three points: end of stream, a length taken from a
 * varint prefix, or a length the caller gives.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
namespace ProtobufPacket
{
    [global::System.SerializableAttribute]
    public class CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN
    {
        
        /// <summary>
        /// Flags start false and only the property setters set them; nothing in the class clears
        /// them, so a reused instance keeps its earlier flags.
        /// </summary>
        bool m_isHave_talismanId = false, m_isHave_elemindex = false; 
        int m_talismanId, m_elemindex;
        #region Getter / Setters
        
        
        public bool has_talismanId { get { return m_isHave_talismanId; } }
        
        
        /// <summary>
        /// Setting the value, even to 0, marks the field as present.
        /// </summary>
        public int talismanId { get {return m_talismanId; } set { m_talismanId = value; m_isHave_talismanId = true; } }
        
        
        public bool has_elemindex { get { return m_isHave_elemindex; } }
        
        
        public int elemindex { get {return m_elemindex; } set { m_elemindex = value; m_isHave_elemindex = true; } }
        
        
        #endregion
        
        #region Public Static Methods
        
        
        public static void Serialize(global::System.IO.Stream stream, CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance)
        {
            // Key byte 8 is field 1 with varint wire type (1 << 3 | 0). A negative int cast to
            // ulong sign-extends, so -1 takes ten bytes rather than one. Example: talismanId 5 and
            // elemindex 2 give the bytes 08 05 10 02.
            stream.WriteByte((byte)8);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanId);
            // Key byte 16 is field 2 with varint wire type (2 << 3 | 0).
            stream.WriteByte((byte)16);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.elemindex);
        }
        
        
        public static byte[] SerializeToBytes(CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance)
        {
            // MemoryStream.ToArray copies only the written bytes, so the array length equals the
            // encoded message size.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) 
            { 
              Serialize(ms, instance);
              return ms.ToArray(); 
            }
        }
        
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance)
        {
            // The message is encoded to an array first because the varint length prefix comes
            // before it and needs its size; the 4-byte example above becomes 04 08 05 10 02.
            byte[] buffer = SerializeToBytes(instance);
            pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        
        public static CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN Deserialize(global::System.IO.Stream stream)
        {
         CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance = new CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN();
            Deserialize(stream, instance);
            return instance;
        }
        
        
        public static CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance = new CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        
        public static CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance = new CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        
        public static CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN Deserialize(byte[] buffer)
        {
            CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance = new CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                
        
        public static CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN Deserialize(byte[] buffer, CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        
        /// <summary>
        /// Reads keys until ReadByte reports end of stream with -1, so it consumes the whole stream
        /// and has no length bound. Fields are assigned through setters and merge into whatever the
        /// instance already holds; a repeated key overwrites the earlier value.
        /// </summary>
        public static CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN Deserialize(global::System.IO.Stream stream, CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // ReadUInt64 returns the full varint and the (int) cast keeps its low 32
                        // bits, which turns the ten-byte encoding of -1 back into -1.
                        instance.talismanId = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.elemindex = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other first byte, including the start of a multi-byte key, is parsed
                        // into field number and wire type so the field can be skipped; field 0
                        // never occurs in valid protocol buffers and is treated as corruption.
                        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb::ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        
        public static CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance)
        {
            // The varint prefix gives the body size; adding the current Position, which is already
            // past the prefix, yields an absolute end. For example, prefix 04 read at offset 0
            // leaves Position 1 and limit 5. The stream must support Position.
            long limit = pb::ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message; overshooting means a field ran
                // past the boundary and raises InvalidOperationException.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                // Here, reaching end of stream before the limit is an error rather than a normal
                // stop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.talismanId = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.elemindex = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb::ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        
        public static CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN DeserializeLength(global::System.IO.Stream stream, int length, CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, but the caller supplies the body
            // length, so no prefix is read; a length of 0 returns the instance untouched.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.talismanId = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.elemindex = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb::ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        #endregion
        
        
    }
    
}

#endregion
