/*
 * Encodes and decodes a protocol buffers message with three fields: an int talismanid (field 1,
 * varint), a nested _TALISMANFVELEMENTITEM message eleminfo (field 2, length-delimited) and a bool
 * isActive (field 3, varint). Serialize treats eleminfo as required and first encodes it into a
 * scratch MemoryStream, so its byte length can be written ahead of it. The readers run one key
 * loop in three stopping variants and pass field 2 to the nested type's
 * DeserializeLengthDelimited, which either creates eleminfo or merges into the one already
 * present. Setters raise has_ flags, so after reading they show which fields appeared.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
namespace ProtobufPacket
{
    [global::System.SerializableAttribute]
    public class GC_UPDATE_TALISMAN_FIVEELEMENTITEM
    {
        
        /// <summary>
        /// Flags begin false and only the setters raise them; no member here resets them.
        /// </summary>
        bool m_isHave_talismanid = false, m_isHave_eleminfo = false, m_isHave_isActive = false; 
        int m_talismanid;
        _TALISMANFVELEMENTITEM m_eleminfo;
        bool m_isActive;
        #region Getter / Setters
        
        
        public bool has_talismanid { get { return m_isHave_talismanid; } }
        
        
        public int talismanid { get {return m_talismanid; } set { m_talismanid = value; m_isHave_talismanid = true; } }
        
        
        public bool has_eleminfo { get { return m_isHave_eleminfo; } }
        
        
        /// <summary>
        /// Assigning null still marks eleminfo as present, yet Serialize throws when eleminfo is
        /// null.
        /// </summary>
        public _TALISMANFVELEMENTITEM eleminfo { get {return m_eleminfo; } set { m_eleminfo = value; m_isHave_eleminfo = true; } }
        
        
        public bool has_isActive { get { return m_isHave_isActive; } }
        
        
        public bool isActive { get {return m_isActive; } set { m_isActive = value; m_isHave_isActive = true; } }
        
        
        #endregion
        
        #region Public Static Methods
        
        
        public static void Serialize(global::System.IO.Stream stream, GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance)
        {
            // Key byte 8 is field 1 with varint type. Field 1 is written before the null check
            // below, so an exception for a missing eleminfo leaves these bytes already in the
            // stream.
            stream.WriteByte((byte)8);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanid);
                        // Required by proto specification:
            if (instance.eleminfo == null)
                throw new System.ArgumentNullException("eleminfo", "Required by proto specification.");
            // Key byte 18 is field 2 with wire type 2 (2 << 3 | 2), meaning a varint length
            // followed by that many bytes.
            stream.WriteByte((byte)18);
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) 
            {
                // The nested message is encoded on its own so its size is known before anything
                // follows the key.
                _TALISMANFVELEMENTITEM.Serialize(ms, instance.eleminfo);
                uint length = (uint)ms.Length;
                pb::ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer exposes the stream's whole internal array, which can be longer than
                // its content, so only length bytes are copied. Example: talismanid 7, a 3-byte
                // eleminfo and isActive true give 08 07 12 03 <3 bytes> 18 01.
                stream.Write(ms.GetBuffer(), 0, (int)length);
            }
            stream.WriteByte((byte)24);
            // Key byte 24 is field 3 with varint type; under protocol buffers a bool is a varint
            // of 1 for true or 0 for false.
            pb::ProtocolParser.WriteBool(stream, instance.isActive);
        }
        
        
        public static byte[] SerializeToBytes(GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) 
            { 
              Serialize(ms, instance);
              return ms.ToArray(); 
            }
        }
        
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance)
        {
            // The whole message, nested length included, is encoded first so the outer varint
            // prefix can give its total size.
            byte[] buffer = SerializeToBytes(instance);
            pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        
        public static GC_UPDATE_TALISMAN_FIVEELEMENTITEM Deserialize(global::System.IO.Stream stream)
        {
         GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance = new GC_UPDATE_TALISMAN_FIVEELEMENTITEM();
            Deserialize(stream, instance);
            return instance;
        }
        
        
        public static GC_UPDATE_TALISMAN_FIVEELEMENTITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance = new GC_UPDATE_TALISMAN_FIVEELEMENTITEM();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        
        public static GC_UPDATE_TALISMAN_FIVEELEMENTITEM DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance = new GC_UPDATE_TALISMAN_FIVEELEMENTITEM();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        
        public static GC_UPDATE_TALISMAN_FIVEELEMENTITEM Deserialize(byte[] buffer)
        {
            GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance = new GC_UPDATE_TALISMAN_FIVEELEMENTITEM();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                
        
        /// <summary>
        /// Decodes into an existing instance; if it already has an eleminfo, field 2 is merged into
        /// that object instead of replacing it.
        /// </summary>
        public static GC_UPDATE_TALISMAN_FIVEELEMENTITEM Deserialize(byte[] buffer, GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        
        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must end with the message; a repeated
        /// field 2 merges into the eleminfo created by its first occurrence.
        /// </summary>
        public static GC_UPDATE_TALISMAN_FIVEELEMENTITEM Deserialize(global::System.IO.Stream stream, GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.talismanid = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // A null eleminfo gets a new object from the nested reader; an existing
                        // one is passed in and updated in place, so a reference the caller holds
                        // stays current.
                        if(instance.eleminfo == null)
                            instance.eleminfo = _TALISMANFVELEMENTITEM.DeserializeLengthDelimited(stream);
                        else
                            _TALISMANFVELEMENTITEM.DeserializeLengthDelimited(stream, instance.eleminfo);
                        continue;
                    case 24:
                        // ReadBool decodes the varint payload of field 3, and the setter raises
                        // has_isActive.
                        instance.isActive = pb::ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // Other keys, including multi-byte ones, are decoded and their payloads
                        // skipped by wire type; field number 0 is invalid in protocol buffers and
                        // stops decoding with an exception.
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
        
        
        public static GC_UPDATE_TALISMAN_FIVEELEMENTITEM DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance)
        {
            // The varint prefix counts the bytes after itself, so adding Position gives the
            // absolute end of this message; the nested field 2 is read inside this span by its own
            // reader.
            long limit = pb::ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Arriving exactly at limit ends the loop; going past it, for example when a
                // nested length runs over the outer boundary, throws InvalidOperationException.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Running out of stream before the limit is an error in the bounded readers.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.talismanid = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if(instance.eleminfo == null)
                            instance.eleminfo = _TALISMANFVELEMENTITEM.DeserializeLengthDelimited(stream);
                        else
                            _TALISMANFVELEMENTITEM.DeserializeLengthDelimited(stream, instance.eleminfo);
                        continue;
                    case 24:
                        instance.isActive = pb::ProtocolParser.ReadBool(stream);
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
        
        
        public static GC_UPDATE_TALISMAN_FIVEELEMENTITEM DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_TALISMAN_FIVEELEMENTITEM instance)
        {
            // A length from the caller replaces the prefix; with length 0 nothing is read and the
            // instance comes back unchanged.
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
                        instance.talismanid = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if(instance.eleminfo == null)
                            instance.eleminfo = _TALISMANFVELEMENTITEM.DeserializeLengthDelimited(stream);
                        else
                            _TALISMANFVELEMENTITEM.DeserializeLengthDelimited(stream, instance.eleminfo);
                        continue;
                    case 24:
                        instance.isActive = pb::ProtocolParser.ReadBool(stream);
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
