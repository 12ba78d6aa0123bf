/*
 * Converts a two-field message, an int in field 1 and a bool in field 2, between object form and
 * protocol buffers wire bytes using the SilentOrbit ProtocolParser helpers. Every decoder assigns
 * through the public properties, whose setters raise flags that nothing clears, so on a fresh
 * instance the has_ properties show which fields appeared on the wire. The Deserialize overloads
 * differ only in where input ends: at end of stream, at a varint length prefix, or at a
 * caller-given length. Serialize emits fields in field-number order, and the byte-array and
 * length-delimited writers wrap it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_ASK_CDTIME
        
    {

        public CG_ASK_CDTIME() {
        }
        /// <summary>
        /// Raised by the cdId setter and never lowered, so assigning the default 0 still counts as
        /// present; Serialize does not consult it.
        /// </summary>
        private bool m_isHave_cdId;
        
        
        private int _cdId;
        
        
        /// <summary>
        /// Serialize reads this to decide whether field 2 goes on the wire, so a false value
        /// assigned through the property is still written.
        /// </summary>
        private bool m_isHave_isAskForFaBaoSkill;
        
        
        private bool _isAskForFaBaoSkill;


    
        
        public static  CG_ASK_CDTIME Deserialize(Stream stream)
        {
            CG_ASK_CDTIME instance = new CG_ASK_CDTIME();
            CG_ASK_CDTIME.Deserialize(stream, instance);
            return instance;
        }
        public static  CG_ASK_CDTIME DeserializeLengthDelimited(Stream stream)
        {
            CG_ASK_CDTIME instance = new CG_ASK_CDTIME();
            CG_ASK_CDTIME.DeserializeLengthDelimited(stream, instance);
            return instance;
        }


        public static  CG_ASK_CDTIME DeserializeLength(Stream stream, int length)
        {
            CG_ASK_CDTIME instance = new CG_ASK_CDTIME();
            CG_ASK_CDTIME.DeserializeLength(stream, length, instance);
            return instance;
        }


        public static  CG_ASK_CDTIME Deserialize(byte[] buffer)
        {
            CG_ASK_CDTIME instance = new CG_ASK_CDTIME();
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_ASK_CDTIME.Deserialize(ms, instance);
            return instance;
        }


        public static  CG_ASK_CDTIME Deserialize(byte[] buffer, CG_ASK_CDTIME instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_ASK_CDTIME.Deserialize(ms, instance);
             return instance;
        }
    
        /// <summary>
        /// Reads key bytes until ReadByte returns -1 at a field boundary, so it consumes everything
        /// left in the stream and needs neither a length nor seeking.
        /// </summary>
        public static  CG_ASK_CDTIME Deserialize(Stream stream, CG_ASK_CDTIME instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                    break;
                switch (keyByte)
                {
                    // A key byte is the field number shifted left three bits OR the wire type, so
                    // 8 is field 1 as a varint; the same field under another wire type misses this
                    // case and is skipped below.
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits; -1, written sign-extended as ten bytes, comes back as -1.
                        instance.cdId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.isAskForFaBaoSkill = ProtocolParser.ReadBool(stream);
                        continue;
                }
                // Any other key byte goes through ReadKey, which rebuilds the whole key, including
                // extra bytes for field numbers above 15; field 0 cannot occur in valid data, and
                // other unknown fields are skipped by wire type.
                pb::Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
                continue;
            }

            return instance;
        }
        public static  CG_ASK_CDTIME DeserializeLengthDelimited(Stream stream, CG_ASK_CDTIME instance)
        {
            // The limit is an absolute stream position: a prefix of 3 read from position 0 leaves
            // the position at 1, so decoding stops at 4; the stream must support Position.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Landing exactly on the limit ends the message; being past it means a value
                // straddled the boundary.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.cdId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.isAskForFaBaoSkill = ProtocolParser.ReadBool(stream);
                        continue;
                }
                pb::Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }


        public static  CG_ASK_CDTIME DeserializeLength(Stream stream, int length, CG_ASK_CDTIME instance)
        {
            // The caller supplies the length and no prefix is read; a length of 0 returns the
            // instance unchanged, and a negative length throws on the first check.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.cdId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.isAskForFaBaoSkill = ProtocolParser.ReadBool(stream);
                        continue;
                }
                pb::Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// cdId is written whatever its flag, so an untouched instance still yields 08 00; for cdId
        /// 300 and a true bool the output is 08 AC 02 10 01.
        /// </summary>
        public static void Serialize(Stream stream, CG_ASK_CDTIME instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.cdId);
            if(instance.has_isAskForFaBaoSkill)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.isAskForFaBaoSkill);
            }
        }


        public static byte[] SerializeToBytes(CG_ASK_CDTIME instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_ASK_CDTIME.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// The body is encoded first because its size must precede it; the five-byte example above
        /// goes out after a 05 prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ASK_CDTIME instance)
        {
            byte[] buffer = CG_ASK_CDTIME.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    

        public bool has_cdId
        {
            get {return m_isHave_cdId;}
        }
        
        public int cdId 
        {
            get { return _cdId; }
            set { _cdId = value; m_isHave_cdId = true;}
        }

        public bool has_isAskForFaBaoSkill
        {
            get {return m_isHave_isAskForFaBaoSkill;}
        }
        
        public bool isAskForFaBaoSkill 
        {
            get { return _isAskForFaBaoSkill; }
            set { _isAskForFaBaoSkill = value; m_isHave_isAskForFaBaoSkill = true;}
        }

    }
    
}

#endregion
