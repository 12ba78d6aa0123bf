/*
 * Carries two optional fields, playerguid (an unsigned 64-bit value) and inviteTeamType (an int),
 * as protobuf fields 1 and 2, both varint-encoded. The static Deserialize overloads share one loop
 * that dispatches on the raw key byte and assigns through the property setters, so the matching
 * has_ flags turn true. Any other field is skipped. The overloads differ only in how the end is
 * found: end of stream, a varint length prefix, or a caller-given length. Serialize writes both
 * fields in field order whatever their has_ flags say.
 */
using SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_TARGET_ALREADYHASTEAM
    {

        public GC_TARGET_ALREADYHASTEAM ()
        {
        }
        
        /// <summary>
        /// Records whether playerguid was assigned. Each field has its own flag, so a message
        /// carrying only field 2 leaves this one false.
        /// </summary>
        private bool m_isHave_playerguid = false;
        public bool has_playerguid
        {
            get{return m_isHave_playerguid;}
        }

        private ulong m_playerguid;
        public ulong playerguid
        {
            get{return m_playerguid;}
            set{m_playerguid = value;m_isHave_playerguid = true;} 
        }

        private bool m_isHave_inviteTeamType = false;
        public bool has_inviteTeamType
        {
            get{return m_isHave_inviteTeamType;}
        }

        private int m_inviteTeamType;
        public int inviteTeamType
        {
            get{return m_inviteTeamType;}
            // Marks field 2 present on any assignment, including one made during deserialization.
            set{m_inviteTeamType = value;m_isHave_inviteTeamType = true;} 
        }



        public static GC_TARGET_ALREADYHASTEAM  Deserialize(global::System.IO.Stream stream)
		{
            GC_TARGET_ALREADYHASTEAM instance = new GC_TARGET_ALREADYHASTEAM ();
			Deserialize(stream, instance);
			return instance;
		}

        public static GC_TARGET_ALREADYHASTEAM DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
            GC_TARGET_ALREADYHASTEAM instance = new GC_TARGET_ALREADYHASTEAM ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

        public static GC_TARGET_ALREADYHASTEAM DeserializeLength(global::System.IO.Stream stream, int length)
		{
            GC_TARGET_ALREADYHASTEAM instance = new GC_TARGET_ALREADYHASTEAM ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static GC_TARGET_ALREADYHASTEAM Deserialize(byte[] buffer)
        {
            GC_TARGET_ALREADYHASTEAM instance = new GC_TARGET_ALREADYHASTEAM ();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: a field missing from the buffer keeps the value and
        /// has_ flag the instance already had.
        /// </summary>
        public static GC_TARGET_ALREADYHASTEAM Deserialize(byte[] buffer, GC_TARGET_ALREADYHASTEAM instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_TARGET_ALREADYHASTEAM Deserialize(global::System.IO.Stream stream, GC_TARGET_ALREADYHASTEAM instance)
		{
			// The loop stops only at end of stream. Fields may arrive in any order, and a repeated
			// key overwrites the earlier value.
			while (true)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
				{
                    // Key 8 is field 1 with varint type. playerguid is read as a full 64-bit value
                    // with no narrowing.
                    case 8:
                        {
                            instance.playerguid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Key 16 is field 2 with varint type (2 << 3 | 0). The value is read as 64
                    // bits and cast to int, which undoes the sign extension done in Serialize.
                    case 16:
                        {
                            instance.inviteTeamType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
				}
				// Other keys, including multi-byte ones for field numbers above 15, are decoded by
				// ReadKey and their payload is skipped.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0u)
				{
					throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

        public static GC_TARGET_ALREADYHASTEAM DeserializeLengthDelimited(global::System.IO.Stream stream, GC_TARGET_ALREADYHASTEAM instance)
		{
			// The absolute end offset is the varint prefix plus the current position. For example,
			// a prefix of 4 that finishes at position 10 sets the limit to 14.
			long num = (long)ProtocolParser.ReadUInt32 (stream);
			num += stream.Position;
			while (true)
			{
				// Equality is the normal end of the message. A position beyond the limit means a
				// field straddled the boundary, and that throws.
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new global::System.InvalidOperationException ("Read past max limit");
				}
				int num2 = stream.ReadByte ();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException ();
				}
                switch (num2)
				{
                    case 8:
                        {
                            instance.playerguid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.inviteTeamType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
				}
				Key key = ProtocolParser.ReadKey ((byte)num2, stream);
				uint field = key.Field;
				if (field == 0u)
                    {
					throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey (stream, key);
			}
			return instance;
		}

        public static GC_TARGET_ALREADYHASTEAM DeserializeLength(global::System.IO.Stream stream, int length, GC_TARGET_ALREADYHASTEAM instance)
		{
			// The caller supplies the length, but otherwise this matches the length-delimited
			// reader, including the EndOfStreamException when data ends before the limit.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new global::System.InvalidOperationException ("Read past max limit");
				}
				int num2 = stream.ReadByte ();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException ();
				}
                switch (num2)
				{
                    case 8:
                        {
                            instance.playerguid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.inviteTeamType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
				}
				Key key = ProtocolParser.ReadKey ((byte)num2, stream);
				uint field = key.Field;
				if (field == 0u)
                    {
					throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey (stream, key);
			}
			return instance;
		}

        public static void Serialize(global::System.IO.Stream stream, GC_TARGET_ALREADYHASTEAM instance)
        {
            // Both keys are always written, so unset fields are sent as 0. Example: playerguid 5
            // and inviteTeamType 1 produce the bytes 8, 5, 16, 1.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.playerguid);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.inviteTeamType);
        }

        public static byte[] SerializeToBytes(GC_TARGET_ALREADYHASTEAM instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_TARGET_ALREADYHASTEAM instance)
        {
            // The whole message is built in memory first to learn its size before the prefix is
            // written.
            byte[] buffer = GC_TARGET_ALREADYHASTEAM.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
            stream.Write (buffer, 0, buffer.Length);
        }
    }
	
}
