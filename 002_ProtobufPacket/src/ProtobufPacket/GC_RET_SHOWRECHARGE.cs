/*
 * Carries one optional boolean, bShow, encoded as protobuf field 1 with varint wire type through
 * ProtocolParser. The static Deserialize family fills a new or caller-supplied instance. It reads
 * to end of stream, to a length taken from a varint prefix, or to a caller-given length. Every
 * reader sets bShow through its setter and skips fields it does not recognise. Serialize and
 * SerializeLengthDelimited produce the matching output, the latter with a byte-count prefix.
 */
using SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_RET_SHOWRECHARGE
    {

        public GC_RET_SHOWRECHARGE ()
        {
        }

        /// <summary>
        /// Becomes true once bShow is assigned, whether by code or by deserialization, and is never
        /// cleared. It lets callers tell a false value read from the stream apart from a field that
        /// never arrived.
        /// </summary>
        private bool m_isHave_bShow = false;
        public bool has_bShow
        {
            get{return m_isHave_bShow;}
        }

        private bool m_bShow;
        public bool bShow
        {
            get{return m_bShow;}
            set{m_bShow = value;m_isHave_bShow = true;} 
        }



        public static GC_RET_SHOWRECHARGE  Deserialize(global::System.IO.Stream stream)
		{
            GC_RET_SHOWRECHARGE instance = new GC_RET_SHOWRECHARGE ();
			Deserialize(stream, instance);
			return instance;
		}

        public static GC_RET_SHOWRECHARGE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
            GC_RET_SHOWRECHARGE instance = new GC_RET_SHOWRECHARGE ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

        public static GC_RET_SHOWRECHARGE DeserializeLength(global::System.IO.Stream stream, int length)
		{
            GC_RET_SHOWRECHARGE instance = new GC_RET_SHOWRECHARGE ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static GC_RET_SHOWRECHARGE Deserialize(byte[] buffer)
        {
            GC_RET_SHOWRECHARGE instance = new GC_RET_SHOWRECHARGE ();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Existing values survive unless the buffer carries field 1 again, in which case the new
        /// value replaces them.
        /// </summary>
        public static GC_RET_SHOWRECHARGE Deserialize(byte[] buffer, GC_RET_SHOWRECHARGE instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_RET_SHOWRECHARGE Deserialize(global::System.IO.Stream stream, GC_RET_SHOWRECHARGE instance)
		{
			while (true)
			{
                // End of stream is the only stop condition here, so the stream must hold this one
                // message and nothing after it.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
				{
                    // Key 8 is field 1 with varint wire type, and ReadBool consumes the encoded
                    // value that follows it.
                    case 8:
                        {
                            instance.bShow = ProtocolParser.ReadBool(stream);
                            continue;
                        }
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				// Field number 0 is invalid in protobuf, so a key that decodes to it means the
				// reader is out of step with the data.
				if (field == 0u)
				{
					throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

        public static GC_RET_SHOWRECHARGE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_SHOWRECHARGE instance)
		{
			// The length prefix is turned into an absolute position so the loop can compare it
			// with stream.Position, which the stream must support.
			long num = (long)ProtocolParser.ReadUInt32 (stream);
			num += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit is the normal end. Overshooting means the last
				// field ran past the declared length.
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
                            instance.bShow = ProtocolParser.ReadBool(stream);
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

        public static GC_RET_SHOWRECHARGE DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_SHOWRECHARGE instance)
		{
			// This is bounded like DeserializeLengthDelimited, but the length comes from the
			// caller. A length of 0 returns the instance untouched.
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
                            instance.bShow = ProtocolParser.ReadBool(stream);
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

        public static void Serialize(global::System.IO.Stream stream, GC_RET_SHOWRECHARGE instance)
        {
            // bShow is written even if never set, so the output always carries field 1, which is
            // false by default.
            stream.WriteByte(8);
            ProtocolParser.WriteBool(stream, instance.bShow);
        }

        public static byte[] SerializeToBytes(GC_RET_SHOWRECHARGE instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_SHOWRECHARGE instance)
        {
            // The message is serialized to a buffer first, and its length becomes the varint
            // prefix that DeserializeLengthDelimited reads back.
            byte[] buffer = GC_RET_SHOWRECHARGE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
            stream.Write (buffer, 0, buffer.Length);
        }
    }
	
}
