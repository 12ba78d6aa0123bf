/*
 * Reads and writes a message with one string field, CGName, in protobuf format using the
 * SilentOrbit ProtocolParser helpers. The setter raises has_CGName, so after a read it shows
 * whether the name was present. The stream readers share one loop that decodes key 10 and skips
 * other fields. They stop at the end of the stream, after a length read from a prefix, or after a
 * length the caller gives; Serialize refuses a null name.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_PLAYCG
	  {

        /// <summary>
        /// Set only by the CGName setter, even when null is assigned; nothing clears it.
        /// </summary>
        private bool m_isHave_CGName = false;
	    public bool has_CGName
	    {
	        get { return m_isHave_CGName; }
	    }

          private string m_CGName;
  		public string CGName
  		{
    			get { return m_CGName; }
			    set { m_CGName = value; m_isHave_CGName = true; }
  		}

  
    public GC_PLAYCG() {

    }
    public static GC_PLAYCG Deserialize(Stream stream)
    {
			GC_PLAYCG instance = new GC_PLAYCG();
			Deserialize(stream, instance);
			return instance;
    }

		public static GC_PLAYCG DeserializeLengthDelimited(Stream stream)
		{
			GC_PLAYCG instance = new GC_PLAYCG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_PLAYCG DeserializeLength(Stream stream, int length)
		{
			GC_PLAYCG instance = new GC_PLAYCG();
			DeserializeLength(stream, length, instance);
			return instance;
		}

    public static GC_PLAYCG Deserialize(byte[] buffer)
    {
			GC_PLAYCG instance = new GC_PLAYCG();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
    }

    public static GC_PLAYCG Deserialize(byte[] buffer, GC_PLAYCG instance)
    {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
    }

		/// <summary>
		/// Reads to the end of the stream; if the name appears more than once, the last one is
		/// kept.
		/// </summary>
		public static GC_PLAYCG Deserialize(Stream stream, GC_PLAYCG instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with the length-delimited wire type, so the string arrives
					// as a byte count followed by UTF-8 bytes.
					case 10:
					instance.CGName = ProtocolParser.ReadString(stream);
					continue;
				}
				// Field 0 marks corrupt input; other fields are skipped by their wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_PLAYCG DeserializeLengthDelimited(Stream stream, GC_PLAYCG instance)
		{
			// The message ends at the position after the prefix plus the prefix value, and it must
			// end exactly there.
			long length = ProtocolParser.ReadUInt32(stream);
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
					case 10:
					instance.CGName = ProtocolParser.ReadString(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_PLAYCG DeserializeLength(Stream stream, int length, GC_PLAYCG instance)
		{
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
					case 10:
					instance.CGName = ProtocolParser.ReadString(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}


    public static void Serialize(Stream stream, GC_PLAYCG instance)
    {
            // The check runs before any byte is written, so a null name leaves the stream
            // untouched. An empty string passes and is written as 0A 00.
            if(instance.CGName == null)
              throw new ArgumentNullException("CGName", "Required by proto specification.");
			stream.WriteByte(10);
            // The length written is the UTF-8 byte count, not the character count: "ab" gives 0A
            // 02 61 62.
            var CGNamebyte = System.Text.Encoding.UTF8.GetBytes(instance.CGName);
			ProtocolParser.WriteBytes(stream, CGNamebyte);
    }

		public static byte[] SerializeToBytes(GC_PLAYCG instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_PLAYCG instance)
		{
			// Also throws for a null CGName, before the length prefix is written.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
  }
}
