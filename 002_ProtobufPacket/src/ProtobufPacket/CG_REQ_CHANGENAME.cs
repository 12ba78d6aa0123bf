/*
 * Carries a protocol buffer message with two fields: nametype, an int sent as a varint in field 1,
 * and changename, a UTF-8 string sent length-prefixed in field 2. Three read paths share one tag
 * loop and stop at the end of the stream, at a varint length prefix, or at a length the caller
 * gives; the byte-array overloads wrap their input in a MemoryStream. Serialize writes both fields
 * in order and throws on a null name, and the other write methods build on it. Each property
 * setter records presence in its own flag.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_CHANGENAME
	{
		/// <summary>
		/// Presence flags are set only by the property setters; Serialize ignores them.
		/// </summary>
		private bool m_isHave_nametype;
		private bool m_isHave_changename;



		public CG_REQ_CHANGENAME () {}

		private int m_nametype;
		private string m_changename;

		public static CG_REQ_CHANGENAME Deserialize(Stream stream)
		{
			var instance = new CG_REQ_CHANGENAME();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQ_CHANGENAME DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CG_REQ_CHANGENAME();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_CHANGENAME DeserializeLength(Stream stream, int length)
		{
			var instance = new CG_REQ_CHANGENAME();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_REQ_CHANGENAME Deserialize(byte[] buffer)
		{
			var instance = new CG_REQ_CHANGENAME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQ_CHANGENAME Deserialize(byte[] buffer, CG_REQ_CHANGENAME instance)
		{			
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;

		}
		
		public static CG_REQ_CHANGENAME Deserialize(Stream stream, CG_REQ_CHANGENAME instance)
		{			
			while (true)
			{
				int i = stream.ReadByte();
				if(i == -1)
					break;
				switch (i)
				{
					case 8:
						instance.nametype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 18 is field 2 with wire type 2, (2 << 3) | 2; ReadString reads the
					// length varint and then that many UTF-8 bytes.
					case 18:
						instance.changename = ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}

		public static CG_REQ_CHANGENAME DeserializeLengthDelimited(Stream stream, CG_REQ_CHANGENAME instance)
		{
			// The prefix counts bytes after itself, so the limit is taken after it has been read.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.nametype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.changename = ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// A field that straddles the prefix end leaves the position past the limit and lands
			// here.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		public static CG_REQ_CHANGENAME DeserializeLength(Stream stream, int length, CG_REQ_CHANGENAME instance)
		{
			// Both fields may appear in any order or more than once; a later occurrence overwrites
			// the earlier value.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.nametype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.changename = ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		public static void Serialize(Stream stream, CG_REQ_CHANGENAME instance)
		{			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.nametype);
			// The null check runs after field 1 is already on the stream, so an
			// ArgumentNullException leaves those bytes written. An empty string passes and is sent
			// as tag 18 with length 0.
			if(instance.changename == null)
				throw new ArgumentNullException("changename", "Required by proto specification.");
			stream.WriteByte(18);
			// A name of "Ab" goes out as 18, 2, 0x41, 0x62: tag, byte count, then the UTF-8 bytes.
			// The count is of bytes, not characters.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.changename));

		}

		public static byte[] SerializeToBytes(CG_REQ_CHANGENAME instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_REQ_CHANGENAME instance)
		{
			// The message is rendered to a byte array first because its length prefix must be
			// known before any body byte is written.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_nametype{
			get{ return m_isHave_nametype;}
		}

		public int nametype{
			get{ return m_nametype; } 
			set{
				m_nametype = value;
				m_isHave_nametype = true;
			}
		}
		public bool has_changename{
			get{ return m_isHave_changename;}
		}

		public string changename{
			get{ return m_changename; } 
			set{
				m_changename = value;
				m_isHave_changename = true;
			}
		}
	}
}
