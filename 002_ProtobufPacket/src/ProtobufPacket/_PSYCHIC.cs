/*
 * Reads and writes a four-field message in the protocol buffer wire format, where every field is a
 * varint. The Deserialize overloads all funnel into three readers. The first stops at the end of
 * the stream, the second reads a varint length prefix first, and the third uses a byte count from
 * the caller. All three set values through the properties, so the matching has_ flags record which
 * fields appeared in the input. Serialize writes all four fields unconditionally, and
 * SerializeLengthDelimited prefixes that output with its byte count.
 */
using System;
using System.IO;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
    [global::System.Serializable]
    public class _PSYCHIC {
        
        public _PSYCHIC() {}
        
        /// <summary>
        /// Each value has an m_isHave flag that only its setter raises; Serialize ignores these
        /// flags.
        /// </summary>
        private bool m_isHave_PsychicGuid;
        private ulong m_PsychicGuid;
        private bool m_isHave_PsychicDataId;
        private int m_PsychicDataId;
        private bool m_isHave_PsychicExp;
        private int m_PsychicExp;
        private bool m_isHave_TotalSlot;
        private int m_TotalSlot;
        
        /// <summary>
        /// Creates a fresh instance and reads until the stream reports end-of-data.
        /// </summary>
        public static _PSYCHIC Deserialize(Stream stream) {
            _PSYCHIC instance = new _PSYCHIC();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static _PSYCHIC DeserializeLengthDelimited(Stream stream) {
            _PSYCHIC instance = new _PSYCHIC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the message size in bytes instead of reading a prefix.
        /// </summary>
        public static _PSYCHIC DeserializeLength(Stream stream, int length) {
            _PSYCHIC instance = new _PSYCHIC();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static _PSYCHIC Deserialize(byte[] buffer) {
            _PSYCHIC instance = new _PSYCHIC();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads into an existing instance, so fields absent from the buffer keep the values and
        /// has_ flags they had before.
        /// </summary>
        public static _PSYCHIC Deserialize(byte[] buffer, _PSYCHIC instance) {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads one tag byte per field until the stream ends. If a field occurs twice, the later
        /// value overwrites the earlier one.
        /// </summary>
        public static _PSYCHIC Deserialize(Stream stream, _PSYCHIC instance) {
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    
                    
                    // Tag 8 is field 1, wire type 0. The full 64-bit varint is stored without
                    // narrowing.
                    case 8:
                        instance.PsychicGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    // Tags 16, 24 and 32 are fields 2 to 4 as varints. The cast keeps the low 32
                    // bits, so a 10-byte varint of 0xFFFFFFFFFFFFFFFF comes back as -1.
                    case 16:
                        instance.PsychicDataId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    case 24:
                        instance.PsychicExp = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    case 32:
                        instance.TotalSlot = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    // Other bytes start a key that ReadKey finishes decoding, which may take more
                    // than one byte. Unknown fields are skipped by wire type; a field number of 0
                    // throws.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field) {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                    
                }
            }
            // doesn't uses BinaryReader!
            return instance;
        }
        /// <summary>
        /// The varint prefix is turned into an absolute end position: a prefix of 8 read when
        /// Position is 20 gives a limit of 28.
        /// </summary>
        public static _PSYCHIC DeserializeLengthDelimited(Stream stream, _PSYCHIC instance) {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // The loop has to land exactly on the limit. Overshooting means a value crossed
                // the declared length, and that throws.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int i = stream.ReadByte();
                // End of data before the limit means the message was truncated, so an exception is
                // thrown instead of returning a partial result.
                if (i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    
                    
                    case 8:
                        instance.PsychicGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    case 16:
                        instance.PsychicDataId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    case 24:
                        instance.PsychicExp = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    case 32:
                        instance.TotalSlot = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field) {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                    
                }
            }
            // doesn't uses BinaryReader!
            return instance;
        }
        
        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, with the length taken from the caller.
        /// The stream's Position must be readable.
        /// </summary>
        public static _PSYCHIC DeserializeLength(Stream stream, int length, _PSYCHIC instance) {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int i = stream.ReadByte();
                if (i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    
                    
                    case 8:
                        instance.PsychicGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    case 16:
                        instance.PsychicDataId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    case 24:
                        instance.PsychicExp = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    case 32:
                        instance.TotalSlot = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field) {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                    
                }
            }
            // doesn't uses BinaryReader!
            return instance;
        }
        
        /// <summary>
        /// All four fields are always written in field order, whatever their has_ flags say, so
        /// unset fields go out as 0. There are no null checks because every field is a value type.
        /// </summary>
        public static void Serialize(Stream stream, _PSYCHIC instance) {
            
            // PsychicGuid
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, instance.PsychicGuid);
            

            // PsychicDataId
            stream.WriteByte((byte)16);
            // The int is sign-extended before writing: a PsychicDataId of -1 becomes a 10-byte
            // varint, and the (int) cast in the readers restores -1.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.PsychicDataId);
            

            // PsychicExp
            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.PsychicExp);
            

            // TotalSlot
            stream.WriteByte((byte)32);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.TotalSlot);
            
        }
        
        /// <summary>
        /// Serializes into a MemoryStream and returns exactly the bytes that were written.
        /// </summary>
        public static byte[] SerializeToBytes(_PSYCHIC instance) {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The varint length prefix written here is the one DeserializeLengthDelimited reads back
        /// to set its limit.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _PSYCHIC instance) {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Becomes true on the first assignment, including one made by a deserializer, and is never
        /// cleared.
        /// </summary>
        public bool has_PsychicGuid { get { return m_isHave_PsychicGuid; } }
        public ulong PsychicGuid {
            get {
                return m_PsychicGuid;
            }
            set {
                m_PsychicGuid = value;
                m_isHave_PsychicGuid = true;
            }
        }

        public bool has_PsychicDataId { get { return m_isHave_PsychicDataId; } }
        public int PsychicDataId {
            get {
                return m_PsychicDataId;
            }
            set {
                m_PsychicDataId = value;
                m_isHave_PsychicDataId = true;
            }
        }

        public bool has_PsychicExp { get { return m_isHave_PsychicExp; } }
        public int PsychicExp {
            get {
                return m_PsychicExp;
            }
            set {
                m_PsychicExp = value;
                m_isHave_PsychicExp = true;
            }
        }

        public bool has_TotalSlot { get { return m_isHave_TotalSlot; } }
        public int TotalSlot {
            get {
                return m_TotalSlot;
            }
            set {
                m_TotalSlot = value;
                m_isHave_TotalSlot = true;
            }
        }
    }
}
