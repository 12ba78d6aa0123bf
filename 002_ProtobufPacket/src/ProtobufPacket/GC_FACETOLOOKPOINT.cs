/*
 * Holds a single optional integer, objId, and converts it to and from the protobuf wire format
 * through the ProtocolParser helpers. The static Deserialize overloads either create a new
 * instance or fill a given one. They differ only in where reading stops: at end of stream, after a
 * varint length prefix, or after a caller-given length. Each reader assigns a recognised field
 * through the objId setter and skips any other field by its wire type. Serialize always writes
 * objId, and SerializeLengthDelimited puts the byte count in front so DeserializeLengthDelimited
 * can read it back.
 */
using SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_FACETOLOOKPOINT
    {

        public GC_FACETOLOOKPOINT ()
        {
        }

        private bool m_isHave_objId = false;
        public bool has_objId
        {
            get{return m_isHave_objId;}
        }

        private int m_objId;
        public int objId
        {
            get{return m_objId;}
            // Any assignment, including 0, marks the field present. Deserialization goes through
            // this setter, which is how has_objId reflects what the stream actually contained.
            set{m_objId = value;m_isHave_objId = true;} 
        }



        public static GC_FACETOLOOKPOINT  Deserialize(global::System.IO.Stream stream)
		{
            GC_FACETOLOOKPOINT instance = new GC_FACETOLOOKPOINT ();
			Deserialize(stream, instance);
			return instance;
		}

        public static GC_FACETOLOOKPOINT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
            GC_FACETOLOOKPOINT instance = new GC_FACETOLOOKPOINT ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

        public static GC_FACETOLOOKPOINT DeserializeLength(global::System.IO.Stream stream, int length)
		{
            GC_FACETOLOOKPOINT instance = new GC_FACETOLOOKPOINT ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static GC_FACETOLOOKPOINT Deserialize(byte[] buffer)
        {
            GC_FACETOLOOKPOINT instance = new GC_FACETOLOOKPOINT ();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_FACETOLOOKPOINT Deserialize(byte[] buffer, GC_FACETOLOOKPOINT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_FACETOLOOKPOINT Deserialize(global::System.IO.Stream stream, GC_FACETOLOOKPOINT instance)
		{
			// Reading stops only when ReadByte returns -1, so the rest of the stream is treated as
			// this one message. An empty stream yields an instance with has_objId still false.
			while (true)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
				{
                    // Byte 8 is the protobuf key for field 1 with varint wire type (1 << 3 | 0).
                    // The value is read as 64 bits and cast to int, so the 10-byte encoding of -1
                    // comes back as -1. A repeated field 1 overwrites the earlier value.
                    case 8:
                        {
                            instance.objId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
				}
				// Any other byte starts a key. ReadKey may consume more varint bytes for larger
				// field numbers, and SkipKey then discards that field's payload so unknown fields
				// don't stop the parse.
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

        public static GC_FACETOLOOKPOINT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FACETOLOOKPOINT instance)
		{
			// The varint length prefix becomes an absolute end offset, so the stream must support
			// Position. Example: a prefix of 2 that finishes at position 5 sets the limit to 7.
			long num = (long)ProtocolParser.ReadUInt32 (stream);
			num += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Going beyond it means a field's
				// payload crossed the declared boundary, and that throws instead of reading into
				// whatever follows.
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
                            instance.objId = (int)ProtocolParser.ReadUInt64(stream);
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

        public static GC_FACETOLOOKPOINT DeserializeLength(global::System.IO.Stream stream, int length, GC_FACETOLOOKPOINT instance)
		{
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
                            instance.objId = (int)ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(global::System.IO.Stream stream, GC_FACETOLOOKPOINT instance)
        {
            // This is written even when has_objId is false, so an unset instance goes out as objId
            // 0. A negative objId is sign-extended to ulong and takes 10 varint bytes.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.objId);
        }

        public static byte[] SerializeToBytes(GC_FACETOLOOKPOINT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FACETOLOOKPOINT instance)
        {
            byte[] buffer = GC_FACETOLOOKPOINT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
            stream.Write (buffer, 0, buffer.Length);
        }
    }
	
}
