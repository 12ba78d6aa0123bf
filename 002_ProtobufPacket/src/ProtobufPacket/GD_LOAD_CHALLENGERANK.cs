/*
 * Converts a message holding one required nested _GDGPacketCheckData in field 1 between object
 * form and protocol buffers wire bytes. Every reader scans key bytes, hands the exact byte 10 to
 * the nested type's length-delimited reader, skips other fields, and stops at end of stream, at a
 * varint length prefix, or at a caller-given length. Serialize rejects a null nested object, then
 * writes key 10, the nested byte count and the nested bytes; the byte-array and length-delimited
 * writers build on it.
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
    public class GD_LOAD_CHALLENGERANK
        
    {

        public GD_LOAD_CHALLENGERANK() {
        }
        private bool m_isHave_checkdata;
        
        
        /// <summary>
        /// Null until assigned or decoded; decoding into an instance that already holds one reuses
        /// that object.
        /// </summary>
        private _GDGPacketCheckData _checkdata = null;


    
        
        public static  GD_LOAD_CHALLENGERANK Deserialize(Stream stream)
        {
            GD_LOAD_CHALLENGERANK instance = new GD_LOAD_CHALLENGERANK();
            GD_LOAD_CHALLENGERANK.Deserialize(stream, instance);
            return instance;
        }
        public static  GD_LOAD_CHALLENGERANK DeserializeLengthDelimited(Stream stream)
        {
            GD_LOAD_CHALLENGERANK instance = new GD_LOAD_CHALLENGERANK();
            GD_LOAD_CHALLENGERANK.DeserializeLengthDelimited(stream, instance);
            return instance;
        }


        public static  GD_LOAD_CHALLENGERANK DeserializeLength(Stream stream, int length)
        {
            GD_LOAD_CHALLENGERANK instance = new GD_LOAD_CHALLENGERANK();
            GD_LOAD_CHALLENGERANK.DeserializeLength(stream, length, instance);
            return instance;
        }


        public static  GD_LOAD_CHALLENGERANK Deserialize(byte[] buffer)
        {
            GD_LOAD_CHALLENGERANK instance = new GD_LOAD_CHALLENGERANK();
            using (MemoryStream ms = new MemoryStream(buffer))
                GD_LOAD_CHALLENGERANK.Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Because the instance is reused, its existing nested object is passed to the nested
        /// reader rather than a new one being created.
        /// </summary>
        public static  GD_LOAD_CHALLENGERANK Deserialize(byte[] buffer, GD_LOAD_CHALLENGERANK instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                GD_LOAD_CHALLENGERANK.Deserialize(ms, instance);
             return instance;
        }
    
        /// <summary>
        /// An empty stream returns the instance untouched, so a fresh result has checkdata null and
        /// has_checkdata false even though Serialize requires it.
        /// </summary>
        public static  GD_LOAD_CHALLENGERANK Deserialize(Stream stream, GD_LOAD_CHALLENGERANK instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                    break;
                switch (keyByte)
                {
                    // Byte 10 is (1 << 3) | 2, field 1 carried as length-delimited bytes.
                    case 10:
                        // Only the first occurrence creates a nested object; later occurrences of
                        // field 1 are read into that same object.
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                }
                // Though only one field is known, others are tolerated: any other key is read in
                // full, field 0 throws, and the rest are skipped by wire type.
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
        public static  GD_LOAD_CHALLENGERANK DeserializeLengthDelimited(Stream stream, GD_LOAD_CHALLENGERANK instance)
        {
            // Position is read after the prefix, so the limit covers only the body; a prefix of 7
            // read at position 0 gives a limit of 8.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Stopping exactly at the limit leaves any following data in the stream for the
                // caller.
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
                    case 10:
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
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


        public static  GD_LOAD_CHALLENGERANK DeserializeLength(Stream stream, int length, GD_LOAD_CHALLENGERANK instance)
        {
            // No prefix is read here; the caller must already know the body length, and a nested
            // value crossing that limit throws only once the loop comes back to this check.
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
                    case 10:
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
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
        /// Nothing is written when checkdata is null; the exception fires before the key byte.
        /// </summary>
        public static void Serialize(Stream stream, GD_LOAD_CHALLENGERANK instance)
        {
            if(instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested byte count has to reach the wire before the nested bytes, hence the
            // scratch stream.
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint length = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, length);
                // Writing length bytes straight from GetBuffer avoids copying the scratch array
                // and skips its unused capacity.
                stream.Write(ms.GetBuffer(), 0, (int)length);
            }
        }


        public static byte[] SerializeToBytes(GD_LOAD_CHALLENGERANK instance)
        {
            using (var ms = new MemoryStream())
            {
                GD_LOAD_CHALLENGERANK.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// The whole encoding is built in memory first, then written as a varint count and the
        /// bytes; a 5-byte body goes out as 05 followed by those 5 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GD_LOAD_CHALLENGERANK instance)
        {
            byte[] buffer = GD_LOAD_CHALLENGERANK.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    

        /// <summary>
        /// Tracks assignment, not content: it turns true even when null is assigned.
        /// </summary>
        public bool has_checkdata
        {
            get {return m_isHave_checkdata;}
        }
        
        public _GDGPacketCheckData checkdata 
        {
            get { return _checkdata; }
            set { _checkdata = value; m_isHave_checkdata = true;}
        }

    }
    
}

#endregion
