/*
 * Holds a team-leave request with an int team id and an optional ulong guid for a new team member,
 * and encodes and decodes it in the Protocol Buffers wire format with the SilentOrbit
 * ProtocolParser. Setters raise the matching has_ flag. Serialize checks has_NewTeamMember to
 * decide whether to write the second field, but always writes the team id. The three readers share
 * one key loop that stores fields 1 and 2 and skips any other field, differing only in how they
 * find the end of the message. The byte-array and single-argument overloads wrap that logic with a
 * new instance or a MemoryStream.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_REQ_TEAM_LEAVE
    {
        /// <summary>
        /// Presence affects writing only for NewTeamMember; has_teamID is kept but Serialize does
        /// not consult it.
        /// </summary>
        private bool m_isHave_teamID;
        private int m_teamID;
        private bool m_isHave_NewTeamMember;
        private ulong m_NewTeamMember;

        public CG_REQ_TEAM_LEAVE () {}
        public bool has_teamID { get { return this.m_isHave_teamID; } }
        /// <summary>
        /// A negative team id survives the round trip, because the writer widens it to ulong and
        /// the reader truncates the 64-bit value back to int.
        /// </summary>
        public int teamID { get { return this.m_teamID; } set { this.m_teamID = value; this.m_isHave_teamID = true; } }
        public bool has_NewTeamMember { get { return this.m_isHave_NewTeamMember; } }
        /// <summary>
        /// Assigning this, even to 0, makes Serialize include field 2.
        /// </summary>
        public ulong NewTeamMember { get { return this.m_NewTeamMember; } set { this.m_NewTeamMember = value; this.m_isHave_NewTeamMember = true; } }

        public static CG_REQ_TEAM_LEAVE Deserialize(Stream stream)   
        {
            CG_REQ_TEAM_LEAVE instance = new CG_REQ_TEAM_LEAVE();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_REQ_TEAM_LEAVE DeserializeLengthDelimited(Stream stream)   
        {
            CG_REQ_TEAM_LEAVE instance = new CG_REQ_TEAM_LEAVE();
            CG_REQ_TEAM_LEAVE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads a body of the given byte length; the stream holds no prefix.
        /// </summary>
        public static CG_REQ_TEAM_LEAVE DeserializeLength(Stream stream, int length)   
        {
            CG_REQ_TEAM_LEAVE instance = new CG_REQ_TEAM_LEAVE();
            CG_REQ_TEAM_LEAVE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_TEAM_LEAVE Deserialize(byte[] buffer)   
        {
            CG_REQ_TEAM_LEAVE instance = new CG_REQ_TEAM_LEAVE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// When the buffer omits field 2, a reused instance keeps its old NewTeamMember and flag,
        /// so a later Serialize writes that earlier value as well.
        /// </summary>
        public static CG_REQ_TEAM_LEAVE Deserialize(byte[] buffer, CG_REQ_TEAM_LEAVE instance)   
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// An empty stream yields the instance with no fields changed.
        /// </summary>
        public static CG_REQ_TEAM_LEAVE Deserialize(Stream stream, CG_REQ_TEAM_LEAVE instance)   
        {
            
            while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                    break;
                }
                switch (key)
                {
                    
                    case 8:
                        // Key 8 is field 1 as a varint; the 64-bit read is truncated to int.
                        instance.teamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Key 16 is field 2 as a varint, stored as the full ulong.
                        instance.NewTeamMember = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                
                // Unrecognised keys are decoded from their first byte onward and their values
                // skipped, which leaves the loop in step with the next key.
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                uint field = key1.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
                
            }
            return instance;
        }

        public static CG_REQ_TEAM_LEAVE DeserializeLengthDelimited(Stream stream, CG_REQ_TEAM_LEAVE instance)   
        {
            // For example, a prefix of 12 that leaves the stream at 4 gives an end offset of 16.
            // Position must be readable.
            long position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            position += stream.Position;
            while (stream.Position < position)
            {
                
                int key = stream.ReadByte();
                if (key == -1)
                {
                    // End of data before the offset means the body is shorter than its prefix
                    // claims.
                    throw new EndOfStreamException();
                }
                switch (key)
                {
                    
                    case 8:
                        instance.teamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.NewTeamMember = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                uint field = key1.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            
            
            // A value ending past the offset means the prefix and body disagree, so this throws
            // instead of returning.
            if (stream.Position != position)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_REQ_TEAM_LEAVE DeserializeLength(Stream stream, int length, CG_REQ_TEAM_LEAVE instance)   
        {
            // The length is taken as the body size; a length of 0 returns the instance untouched.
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
                        instance.teamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.NewTeamMember = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Field 1 is always written, so a team id of 0 still costs two bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_TEAM_LEAVE instance)
        {
            
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.teamID);
            // Field 2 is written only after an assignment, so a request without a new member
            // encodes as just the team id.
            if (instance.has_NewTeamMember)
            {
                
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.NewTeamMember);
            }
        }

        public static byte[] SerializeToBytes(CG_REQ_TEAM_LEAVE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

    	/// <summary>
    	/// The body is built first so that its byte count can be written as the varint prefix ahead
    	/// of it.
    	/// </summary>
    	public static void SerializeLengthDelimited(Stream stream, CG_REQ_TEAM_LEAVE instance)
    	{
            byte[] data = CG_REQ_TEAM_LEAVE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
		}

    }
    
}
