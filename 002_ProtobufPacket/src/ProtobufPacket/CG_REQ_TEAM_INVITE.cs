/*
 * Holds a five-field team-invite request and converts it to and from the Protocol Buffers wire
 * format using the SilentOrbit ProtocolParser helpers. Each property setter also raises a matching
 * has_ flag, so a value that was assigned or decoded can be told apart from a default. The three
 * stream readers share one loop: read a key byte, match it against the five known varint keys, or
 * else decode the full key and skip its value. They differ only in where they stop. The byte-array
 * and one-argument overloads create an instance or wrap a MemoryStream and call those readers,
 * while Serialize always writes all five fields in field order.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_REQ_TEAM_INVITE
    {
        /// <summary>
        /// Each value field is paired with a has flag that only the property setter raises; nothing
        /// here clears it, so once set it stays true for the life of the instance.
        /// </summary>
        private bool m_isHave_guid;
        private ulong m_guid;
        private bool m_isHave_targetId;
        private int m_targetId;
        private bool m_isHave_minLv;
        private int m_minLv;
        private bool m_isHave_maxLv;
        private int m_maxLv;
        private bool m_isHave_invitetype;
        private int m_invitetype;

        public CG_REQ_TEAM_INVITE () {}
        public bool has_guid { get { return this.m_isHave_guid; } }
        /// <summary>
        /// Assigning any value, including 0, marks the field as present.
        /// </summary>
        public ulong guid { get { return this.m_guid; } set { this.m_guid = value; this.m_isHave_guid = true; } }
        public bool has_targetId { get { return this.m_isHave_targetId; } }
        public int targetId { get { return this.m_targetId; } set { this.m_targetId = value; this.m_isHave_targetId = true; } }
        public bool has_minLv { get { return this.m_isHave_minLv; } }
        public int minLv { get { return this.m_minLv; } set { this.m_minLv = value; this.m_isHave_minLv = true; } }
        public bool has_maxLv { get { return this.m_isHave_maxLv; } }
        public int maxLv { get { return this.m_maxLv; } set { this.m_maxLv = value; this.m_isHave_maxLv = true; } }
        public bool has_invitetype { get { return this.m_isHave_invitetype; } }
        public int invitetype { get { return this.m_invitetype; } set { this.m_invitetype = value; this.m_isHave_invitetype = true; } }

        /// <summary>
        /// Reads fields until the stream reports end of data, so the message must be the last thing
        /// in the stream.
        /// </summary>
        public static CG_REQ_TEAM_INVITE Deserialize(Stream stream)   
        {
            CG_REQ_TEAM_INVITE instance = new CG_REQ_TEAM_INVITE();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte-length prefix ahead of the body, the form SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static CG_REQ_TEAM_INVITE DeserializeLengthDelimited(Stream stream)   
        {
            CG_REQ_TEAM_INVITE instance = new CG_REQ_TEAM_INVITE();
            CG_REQ_TEAM_INVITE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_REQ_TEAM_INVITE DeserializeLength(Stream stream, int length)   
        {
            CG_REQ_TEAM_INVITE instance = new CG_REQ_TEAM_INVITE();
            CG_REQ_TEAM_INVITE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_TEAM_INVITE Deserialize(byte[] buffer)   
        {
            CG_REQ_TEAM_INVITE instance = new CG_REQ_TEAM_INVITE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one, so fields missing from the buffer keep
        /// their earlier value and has flag.
        /// </summary>
        public static CG_REQ_TEAM_INVITE Deserialize(byte[] buffer, CG_REQ_TEAM_INVITE instance)   
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_TEAM_INVITE Deserialize(Stream stream, CG_REQ_TEAM_INVITE instance)   
        {
            
            while (true)
            {
                // Keys are read one byte at a time because every key handled here fits in a single
                // varint byte. ReadByte returns -1 only at end of stream, which is the normal exit
                // from this loop.
                int key = stream.ReadByte();
                if (key == -1)
                {
                    break;
                }
                switch (key)
                {
                    
                    // A protobuf key is the field number shifted left three bits with the wire
                    // type in the low bits. So 8 is field 1 with wire type 0 (varint), 16 is field
                    // 2, and so on up to 40 for field 5.
                    case 8:
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The varint is read as 64 bits and truncated to int. A -1 written as
                        // (ulong)(-1) comes back as 0xFFFFFFFFFFFFFFFF and casts back to -1.
                        instance.targetId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.minLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.maxLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.invitetype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                
                // Any other byte begins a key for an unknown field or a key longer than one byte.
                // ReadKey finishes decoding it from that byte, and SkipKey then discards the value
                // according to its wire type.
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                uint field = key1.Field;
                // Field number 0 is not valid in protobuf, so seeing it means decoding has lost
                // its place in the data.
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
                
            }
            return instance;
        }

        public static CG_REQ_TEAM_INVITE DeserializeLengthDelimited(Stream stream, CG_REQ_TEAM_INVITE instance)   
        {
            // The prefix gives the body length in bytes, and adding the position after the prefix
            // turns it into an absolute end offset. For example, a prefix of 7 with the stream
            // then at 3 gives an end of 10. This requires a stream whose Position can be read.
            long position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            position += stream.Position;
            while (stream.Position < position)
            {
                
                int key = stream.ReadByte();
                if (key == -1)
                {
                    // Inside a bounded body, running out of data before the end offset means the
                    // message was cut short, so this is an error rather than a normal stop.
                    throw new EndOfStreamException();
                }
                switch (key)
                {
                    
                    case 8:
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.targetId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.minLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.maxLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.invitetype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                uint field = key1.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            
            
            // A value that straddles the end offset leaves Position past it. This check rejects
            // such a body instead of returning fields that took bytes from whatever follows.
            if (stream.Position != position)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_REQ_TEAM_INVITE DeserializeLength(Stream stream, int length, CG_REQ_TEAM_INVITE instance)   
        {
            // This is the same bounded loop as the prefixed reader, but the end comes from the
            // caller's length. A length of 0 reads nothing and returns the instance as given.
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
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.targetId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.minLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.maxLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.invitetype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Every field is written without checking its has flag, so an unset field goes out as 0
        /// and reads back with its flag set. Negative ints are widened to ulong first and so take
        /// the full ten-byte varint.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_TEAM_INVITE instance)
        {
            
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetId);
            
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.minLv);
            
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxLv);
            
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.invitetype);
        }

        /// <summary>
        /// Serializes into a growable in-memory buffer and returns a copy of its bytes, with no
        /// length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CG_REQ_TEAM_INVITE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

    	/// <summary>
    	/// The body is built in memory first because its length must be known before the varint
    	/// prefix can be written ahead of it.
    	/// </summary>
    	public static void SerializeLengthDelimited(Stream stream, CG_REQ_TEAM_INVITE instance)
    	{
            byte[] data = CG_REQ_TEAM_INVITE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
		}

    }
    
}
