/*
 * Holds a one-field team-join request carrying a member guid and moves it to and from the Protocol
 * Buffers wire format with the SilentOrbit ProtocolParser helpers. The property setter raises
 * has_teamMemberGuid, both when a caller assigns the guid and when a reader decodes it. All
 * readers share one loop that stores the single known key and skips any other field. The plain
 * reader stops at end of stream, while the prefixed and fixed-length readers stop at a computed
 * end offset. Serialize always writes the guid, and the other two writers build on it.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_REQ_TEAM_JOIN
    {
        private bool m_isHave_teamMemberGuid;
        private ulong m_teamMemberGuid;

        public CG_REQ_TEAM_JOIN () {}
        public bool has_teamMemberGuid { get { return this.m_isHave_teamMemberGuid; } }
        /// <summary>
        /// The guid is kept as the full 64-bit varint value, with no cast on read or write.
        /// </summary>
        public ulong teamMemberGuid { get { return this.m_teamMemberGuid; } set { this.m_teamMemberGuid = value; this.m_isHave_teamMemberGuid = true; } }

        /// <summary>
        /// Consumes everything up to the end of the stream; use a length-bounded reader when more
        /// data follows.
        /// </summary>
        public static CG_REQ_TEAM_JOIN Deserialize(Stream stream)   
        {
            CG_REQ_TEAM_JOIN instance = new CG_REQ_TEAM_JOIN();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_REQ_TEAM_JOIN DeserializeLengthDelimited(Stream stream)   
        {
            CG_REQ_TEAM_JOIN instance = new CG_REQ_TEAM_JOIN();
            CG_REQ_TEAM_JOIN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_REQ_TEAM_JOIN DeserializeLength(Stream stream, int length)   
        {
            CG_REQ_TEAM_JOIN instance = new CG_REQ_TEAM_JOIN();
            CG_REQ_TEAM_JOIN.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_TEAM_JOIN Deserialize(byte[] buffer)   
        {
            CG_REQ_TEAM_JOIN instance = new CG_REQ_TEAM_JOIN();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: if the buffer holds no guid, the old guid and its flag
        /// are kept.
        /// </summary>
        public static CG_REQ_TEAM_JOIN Deserialize(byte[] buffer, CG_REQ_TEAM_JOIN instance)   
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_TEAM_JOIN Deserialize(Stream stream, CG_REQ_TEAM_JOIN instance)   
        {
            
            while (true)
            {
                // End of stream, signalled by -1, is the only normal way out of this loop.
                int key = stream.ReadByte();
                if (key == -1)
                {
                    break;
                }
                switch (key)
                {
                    
                    // Key 8 is field 1 shifted left three bits with wire type 0, the varint
                    // encoding used for the guid.
                    case 8:
                        instance.teamMemberGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                
                // Other keys, including multi-byte ones, are decoded in full and their values
                // skipped by wire type, so unknown fields are ignored.
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                uint field = key1.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
                
            }
            return instance;
        }

        public static CG_REQ_TEAM_JOIN DeserializeLengthDelimited(Stream stream, CG_REQ_TEAM_JOIN instance)   
        {
            // Reads the varint byte count and converts it to an absolute end offset. For example,
            // a count of 9 with the stream at 2 after the prefix sets the end at 11.
            long position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            position += stream.Position;
            while (stream.Position < position)
            {
                
                int key = stream.ReadByte();
                if (key == -1)
                {
                    // Here end of data is an error because the prefix promised more bytes.
                    throw new EndOfStreamException();
                }
                switch (key)
                {
                    
                    case 8:
                        instance.teamMemberGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                uint field = key1.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            
            
            // Rejects a body whose last value ran past the end offset into the following data.
            if (stream.Position != position)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_REQ_TEAM_JOIN DeserializeLength(Stream stream, int length, CG_REQ_TEAM_JOIN instance)   
        {
            // The caller supplies the body length; with a length of 0 the loop never runs and the
            // instance comes back unchanged.
            long endPosition = (long)length + stream.Position;
            while (stream.Position < endPosition)
            {
                
                int key = stream.ReadByte();
                if (key == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (key)
                {
                    
                    case 8:
                        instance.teamMemberGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                uint field = key1.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            
            
            if (stream.Position != endPosition)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

          
        /// <summary>
        /// The guid is written even when has_teamMemberGuid is false, so an unassigned request is
        /// sent as guid 0.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_TEAM_JOIN instance)
        {
            
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.teamMemberGuid);
        }

        public static byte[] SerializeToBytes(CG_REQ_TEAM_JOIN instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

    	/// <summary>
    	/// Writes the body's varint byte count and then the body, the form
    	/// DeserializeLengthDelimited expects.
    	/// </summary>
    	public static void SerializeLengthDelimited(Stream stream, CG_REQ_TEAM_JOIN instance)
    	{
            byte[] data = CG_REQ_TEAM_JOIN.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
		}

    }
    
}
