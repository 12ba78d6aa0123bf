/*
 * Encodes and decodes a protocol buffers message with a single int field, nametype, as field 1,
 * using SilentOrbit's ProtocolParser for varints and keys. The nametype setter records presence in
 * a flag, and every decoder fills instances through that setter. Serialize writes the field
 * whether or not it was set.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{	[Serializable]
	public class GC_BEGIN_CHANGENAME
	{
    /// <summary>
    /// Raised only by the nametype setter and never cleared, so a reused instance keeps reporting
    /// presence.
    /// </summary>
    private bool m_isHave_nametype;
    private int m_nametype;
		public GC_BEGIN_CHANGENAME()
		{
		}
		public static GC_BEGIN_CHANGENAME Deserialize(Stream stream)
		{
			GC_BEGIN_CHANGENAME instance = new GC_BEGIN_CHANGENAME();
			GC_BEGIN_CHANGENAME.Deserialize(stream, instance);
			return instance;
		}

		public static GC_BEGIN_CHANGENAME DeserializeLengthDelimited(Stream stream)
		{
			GC_BEGIN_CHANGENAME instance = new GC_BEGIN_CHANGENAME();
			GC_BEGIN_CHANGENAME.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_BEGIN_CHANGENAME DeserializeLength(Stream stream, int length)
		{
			GC_BEGIN_CHANGENAME instance = new GC_BEGIN_CHANGENAME();
			GC_BEGIN_CHANGENAME.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_BEGIN_CHANGENAME Deserialize(byte[] buffer)
		{
			GC_BEGIN_CHANGENAME instance = new GC_BEGIN_CHANGENAME();
			using (var ms = new MemoryStream(buffer))
				GC_BEGIN_CHANGENAME.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The instance is not cleared before decoding, so if the buffer lacks field 1, the
		/// previous nametype and its flag remain.
		/// </summary>
		public static GC_BEGIN_CHANGENAME Deserialize(byte[] buffer, GC_BEGIN_CHANGENAME instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Key byte 8 is field 1 with the varint wire type. Unknown keys are decoded and skipped,
		/// and reading ends only at end of stream.
		/// </summary>
		public static GC_BEGIN_CHANGENAME Deserialize(Stream stream, GC_BEGIN_CHANGENAME instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
                        instance.nametype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Field number 0 cannot occur in valid data, so it is reported as a broken
						// stream.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GC_BEGIN_CHANGENAME DeserializeLengthDelimited(Stream stream, GC_BEGIN_CHANGENAME instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return GC_BEGIN_CHANGENAME.DeserializeLength(stream,(int)length, instance);
		}

		public static GC_BEGIN_CHANGENAME DeserializeLength(Stream stream, int length, GC_BEGIN_CHANGENAME instance)
		{
			// Decoding must finish exactly at Position + length. Overshooting throws
			// InvalidOperationException, and ending the stream early throws EndOfStreamException.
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
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
                        instance.nametype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// has_nametype is ignored here, so an unset value is sent as 0 and the receiver sees it as
		/// present; nametype 1 encodes as 08 01.
		/// </summary>
		public static void Serialize(Stream stream, GC_BEGIN_CHANGENAME instance)
		{
			stream.WriteByte((byte)8);
			// A negative nametype is sign-extended to 64 bits and takes ten varint bytes; the
			// decoder's int cast restores it.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.nametype);
		}

		public static byte[] SerializeToBytes(GC_BEGIN_CHANGENAME instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_BEGIN_CHANGENAME.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_BEGIN_CHANGENAME instance)
		{
			// The body is serialized before its length prefix is written, because the prefix needs
			// the body's byte count.
			byte[] buffer = GC_BEGIN_CHANGENAME.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    public bool has_nametype
    {
      get {
        return m_isHave_nametype;
      }
    }
    public int nametype
    {
      get {
        return m_nametype;
      }
      set {
        m_nametype = value;
        m_isHave_nametype = true;
      }
    }
	}
	
}
