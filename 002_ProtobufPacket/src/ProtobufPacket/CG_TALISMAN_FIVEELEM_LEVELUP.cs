/*
 * Encodes and decodes a three-int protocol buffers message, talismanId, elemindex and costcount,
 * each sent as a varint under fields 1, 2 and 3. Setters raise the matching has_ flag, so the
 * readers set it for each field they find, while Serialize writes all three fields regardless of
 * the flags. SerializeToBytes and SerializeLengthDelimited wrap Serialize. The convenience
 * Deserialize overloads create or accept an instance and forward to one of three key loops, which
 * differ only in where they stop: end of stream, a varint length prefix, or a length the caller
 * gives.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
namespace ProtobufPacket
{
    [global::System.SerializableAttribute]
    public class CG_TALISMAN_FIVEELEM_LEVELUP
    {
        
        /// <summary>
        /// Each flag pairs with the field of the same suffix below; a freshly constructed instance
        /// reports all three fields absent, and their values read as 0.
        /// </summary>
        bool m_isHave_talismanId = false, m_isHave_elemindex = false, m_isHave_costcount = false; 
        int m_talismanId, m_elemindex, m_costcount;
        #region Getter / Setters
        
        
        public bool has_talismanId { get { return m_isHave_talismanId; } }
        
        
        public int talismanId { get {return m_talismanId; } set { m_talismanId = value; m_isHave_talismanId = true; } }
        
        
        public bool has_elemindex { get { return m_isHave_elemindex; } }
        
        
        public int elemindex { get {return m_elemindex; } set { m_elemindex = value; m_isHave_elemindex = true; } }
        
        
        public bool has_costcount { get { return m_isHave_costcount; } }
        
        
        /// <summary>
        /// Assigning costcount marks it present; Serialize writes it whether or not this ran, so an
        /// unset count goes out as 0.
        /// </summary>
        public int costcount { get {return m_costcount; } set { m_costcount = value; m_isHave_costcount = true; } }
        
        
        #endregion
        
        #region Public Static Methods
        
        
        public static void Serialize(global::System.IO.Stream stream, CG_TALISMAN_FIVEELEM_LEVELUP instance)
        {
            // Fields are written in field order with single-byte keys 8, 16 and 24 (field number
            // << 3, varint type 0). For talismanId 300, elemindex 1 and costcount 10 the bytes are
            // 08 AC 02 10 01 18 0A: 300 splits into its low seven bits 0x2C with the continuation
            // bit set (0xAC), then 2.
            stream.WriteByte((byte)8);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanId);
            stream.WriteByte((byte)16);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.elemindex);
            stream.WriteByte((byte)24);
            // A negative costcount is cast to ulong and sign-extended, which costs ten bytes on
            // the wire.
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.costcount);
        }
        
        
        public static byte[] SerializeToBytes(CG_TALISMAN_FIVEELEM_LEVELUP instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) 
            { 
              Serialize(ms, instance);
              // ToArray returns only the bytes written, not the stream's spare capacity.
              return ms.ToArray(); 
            }
        }
        
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_TALISMAN_FIVEELEM_LEVELUP instance)
        {
            // Building the array first gives the length for the varint prefix written ahead of the
            // body; the 7-byte example above becomes 07 08 AC 02 10 01 18 0A.
            byte[] buffer = SerializeToBytes(instance);
            pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        
        public static CG_TALISMAN_FIVEELEM_LEVELUP Deserialize(global::System.IO.Stream stream)
        {
         CG_TALISMAN_FIVEELEM_LEVELUP instance = new CG_TALISMAN_FIVEELEM_LEVELUP();
            Deserialize(stream, instance);
            return instance;
        }
        
        
        public static CG_TALISMAN_FIVEELEM_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_TALISMAN_FIVEELEM_LEVELUP instance = new CG_TALISMAN_FIVEELEM_LEVELUP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        
        public static CG_TALISMAN_FIVEELEM_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_TALISMAN_FIVEELEM_LEVELUP instance = new CG_TALISMAN_FIVEELEM_LEVELUP();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        
        /// <summary>
        /// Wraps the array in a MemoryStream and reads to its end, so the array must hold exactly
        /// one message with no length prefix.
        /// </summary>
        public static CG_TALISMAN_FIVEELEM_LEVELUP Deserialize(byte[] buffer)
        {
            CG_TALISMAN_FIVEELEM_LEVELUP instance = new CG_TALISMAN_FIVEELEM_LEVELUP();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                
        
        /// <summary>
        /// Fills the given instance instead of a new one; fields missing from buffer keep their
        /// existing values and flags.
        /// </summary>
        public static CG_TALISMAN_FIVEELEM_LEVELUP Deserialize(byte[] buffer, CG_TALISMAN_FIVEELEM_LEVELUP instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        
        /// <summary>
        /// End of stream (ReadByte returning -1) is the normal stop, so an empty stream yields an
        /// instance with no has_ flags raised.
        /// </summary>
        public static CG_TALISMAN_FIVEELEM_LEVELUP Deserialize(global::System.IO.Stream stream, CG_TALISMAN_FIVEELEM_LEVELUP instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.talismanId = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.elemindex = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // The (int) cast keeps the low 32 bits of the 64-bit varint, which
                        // restores negative values written by Serialize.
                        instance.costcount = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys that match no single-byte case are decoded in full and their
                        // payload is skipped by wire type, so unknown fields don't stop decoding;
                        // a field number of 0 can't be valid and aborts with an exception.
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
        
        
        public static CG_TALISMAN_FIVEELEM_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_TALISMAN_FIVEELEM_LEVELUP instance)
        {
            // The length prefix is relative to the position just after it, so Position is added to
            // get an absolute stop point; this needs a stream whose Position can be read.
            long limit = pb::ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit is success; passing it means the last field ran
                // beyond the declared length.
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
                    case 24:
                        instance.costcount = (int)pb::ProtocolParser.ReadUInt64(stream);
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
        
        
        public static CG_TALISMAN_FIVEELEM_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length, CG_TALISMAN_FIVEELEM_LEVELUP instance)
        {
            // The caller gives the body length directly: for example, Position 10 and length 7
            // bound the loop at 17, and an early end of stream throws EndOfStreamException.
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
                    case 24:
                        instance.costcount = (int)pb::ProtocolParser.ReadUInt64(stream);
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
