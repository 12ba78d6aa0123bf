/*
 * Reads and writes a message with one boolean field, ValidateRet, in protobuf format through the
 * SilentOrbit ProtocolParser helpers. The setter raises has_ValidateRet, so a reader can tell an
 * absent field from an explicit false. The stream readers share one loop that decodes key 8 and
 * skips other fields. They differ only in where they stop: at the end of the stream, after a
 * length read from a prefix, or after a length the caller gives.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GM_VALIDATE_RET
	  {

        /// <summary>
        /// This flag is needed because ValidateRet alone defaults to false, which looks the same as
        /// a received false.
        /// </summary>
        private bool m_isHave_ValidateRet = false;
	    public bool has_ValidateRet
	    {
	        get { return m_isHave_ValidateRet; }
	    }

          private bool m_ValidateRet;
  		public bool ValidateRet
  		{
    			get { return m_ValidateRet; }
			    set { m_ValidateRet = value; m_isHave_ValidateRet = true; }
  		}

  
    public GM_VALIDATE_RET() {

    }
    public static GM_VALIDATE_RET Deserialize(Stream stream)
    {
			GM_VALIDATE_RET instance = new GM_VALIDATE_RET();
			Deserialize(stream, instance);
			return instance;
    }

		public static GM_VALIDATE_RET DeserializeLengthDelimited(Stream stream)
		{
			GM_VALIDATE_RET instance = new GM_VALIDATE_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GM_VALIDATE_RET DeserializeLength(Stream stream, int length)
		{
			GM_VALIDATE_RET instance = new GM_VALIDATE_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}

    public static GM_VALIDATE_RET Deserialize(byte[] buffer)
    {
			GM_VALIDATE_RET instance = new GM_VALIDATE_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
    }

    public static GM_VALIDATE_RET Deserialize(byte[] buffer, GM_VALIDATE_RET instance)
    {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
    }

		/// <summary>
		/// Reads until ReadByte returns -1; if key 8 is repeated, the last value wins.
		/// </summary>
		public static GM_VALIDATE_RET Deserialize(Stream stream, GM_VALIDATE_RET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 8 is field 1 with the varint wire type; ReadBool decodes the varint that
					// follows.
					case 8:
					instance.ValidateRet = ProtocolParser.ReadBool(stream);
					continue;
				}
				// Field 0 never appears in valid data, so it means the stream is corrupt; unknown
				// fields are skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GM_VALIDATE_RET DeserializeLengthDelimited(Stream stream, GM_VALIDATE_RET instance)
		{
			// A prefix of 2 that finishes at position 1 gives limit 3, which is exactly enough for
			// 08 01.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Passing limit means a field spilled into the next message, and the read is
				// rejected.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					instance.ValidateRet = ProtocolParser.ReadBool(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GM_VALIDATE_RET DeserializeLength(Stream stream, int length, GM_VALIDATE_RET instance)
		{
			// Same bound as DeserializeLengthDelimited, but the length comes from the caller, not
			// from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					instance.ValidateRet = ProtocolParser.ReadBool(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}


    public static void Serialize(Stream stream, GM_VALIDATE_RET instance)
    {
			// Written even when has_ValidateRet is false, so an unset value goes out as false.
			// True gives 08 01 and false gives 08 00.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.ValidateRet);
    }

		public static byte[] SerializeToBytes(GM_VALIDATE_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GM_VALIDATE_RET instance)
		{
			// The body is built first so its length can go in front of it: true becomes 02 08 01.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
  }
}
