/*
 * Holds a team-kick request naming one member guid, and encodes and decodes it in the Protocol
 * Buffers wire format through the SilentOrbit ProtocolParser. Its single field and key are the
 * same as the join request's, so the bytes alone do not show which of the two a message is, and
 * the caller must know the type before choosing a reader. Decoding walks the key bytes, stores the
 * guid on key 8 and skips anything else. Encoding always writes the guid, and the byte-array and
 * length-prefixed forms wrap that.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_REQ_TEAM_KICK_MEMBER
    {
        private bool m_isHave_teamMemberGuid;
        private ulong m_teamMemberGuid;

        public CG_REQ_TEAM_KICK_MEMBER () {}
        /// <summary>
        /// Becomes true on any assignment to teamMemberGuid, including one made while decoding;
        /// nothing resets it.
        /// </summary>
        public bool has_teamMemberGuid { get { return this.m_isHave_teamMemberGuid; } }
        public ulong teamMemberGuid { get { return this.m_teamMemberGuid; } set { this.m_teamMemberGuid = value; this.m_isHave_teamMemberGuid = true; } }

        public static CG_REQ_TEAM_KICK_MEMBER Deserialize(Stream stream)   
        {
            CG_REQ_TEAM_KICK_MEMBER instance = new CG_REQ_TEAM_KICK_MEMBER();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// The stream must be positioned at a varint length prefix.
        /// </summary>
        public static CG_REQ_TEAM_KICK_MEMBER DeserializeLengthDelimited(Stream stream)   
        {
            CG_REQ_TEAM_KICK_MEMBER instance = new CG_REQ_TEAM_KICK_MEMBER();
            CG_REQ_TEAM_KICK_MEMBER.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads exactly length bytes of body from the current position, with no prefix.
        /// </summary>
        public static CG_REQ_TEAM_KICK_MEMBER DeserializeLength(Stream stream, int length)   
        {
            CG_REQ_TEAM_KICK_MEMBER instance = new CG_REQ_TEAM_KICK_MEMBER();
            CG_REQ_TEAM_KICK_MEMBER.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole buffer is treated as one message body.
        /// </summary>
        public static CG_REQ_TEAM_KICK_MEMBER Deserialize(byte[] buffer)   
        {
            CG_REQ_TEAM_KICK_MEMBER instance = new CG_REQ_TEAM_KICK_MEMBER();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_TEAM_KICK_MEMBER Deserialize(byte[] buffer, CG_REQ_TEAM_KICK_MEMBER instance)   
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// If key 8 appears more than once, the last guid seen wins, because each match simply
        /// overwrites the property.
        /// </summary>
        public static CG_REQ_TEAM_KICK_MEMBER Deserialize(Stream stream, CG_REQ_TEAM_KICK_MEMBER instance)   
        {
            
            while (true)
            {
                // A -1 from ReadByte means no more data and ends the message normally.
                int key = stream.ReadByte();
                if (key == -1)
                {
                    break;
                }
                switch (key)
                {
                    
                    case 8:
                        instance.teamMemberGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                
                // A byte other than 8 starts a key for a field this type ignores. The key is
                // completed and its value is skipped by wire type.
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                uint field = key1.Field;
                // No valid encoder produces field number 0, so decoding stops with an exception.
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
                
            }
            return instance;
        }

        public static CG_REQ_TEAM_KICK_MEMBER DeserializeLengthDelimited(Stream stream, CG_REQ_TEAM_KICK_MEMBER instance)   
        {
            // For example, a prefix value of 5 read with the stream then at 1 gives an end offset
            // of 6. Position must be readable.
            long position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            position += stream.Position;
            while (stream.Position < position)
            {
                
                int key = stream.ReadByte();
                if (key == -1)
                {
                    // Data that ends early within the declared length raises EndOfStreamException.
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
            
            
            // Catches a decoded or skipped value that ran beyond the declared length.
            if (stream.Position != position)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_REQ_TEAM_KICK_MEMBER DeserializeLength(Stream stream, int length, CG_REQ_TEAM_KICK_MEMBER instance)   
        {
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
            
            
            // Reaching exactly the end offset is the only successful exit.
            if (stream.Position != endPosition)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

          
        /// <summary>
        /// Always writes key 8 and the guid varint, even for an instance never assigned. A guid of
        /// 0 takes two bytes in all.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_TEAM_KICK_MEMBER instance)
        {
            
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.teamMemberGuid);
        }

        /// <summary>
        /// The output carries no length prefix; pair it with Deserialize(byte[]) or
        /// DeserializeLength.
        /// </summary>
        public static byte[] SerializeToBytes(CG_REQ_TEAM_KICK_MEMBER instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

    	/// <summary>
    	/// The prefix counts only body bytes. For a guid of 0, the output is the prefix 2 followed
    	/// by the two body bytes.
    	/// </summary>
    	public static void SerializeLengthDelimited(Stream stream, CG_REQ_TEAM_KICK_MEMBER instance)
    	{
            byte[] data = CG_REQ_TEAM_KICK_MEMBER.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
		}

    }
    
}
