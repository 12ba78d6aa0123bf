/*
 * Defines two protocol-buffers message classes, CG_DELBLACKLIST and GC_DELBLACKLIST, that share
 * one wire layout: a single unsigned 64-bit guid as field 1, read and written through the
 * SilentOrbit ProtocolParser helpers. In each class the Deserialize overloads parse until the
 * stream ends, and DeserializeLength parses a fixed number of bytes from the current Position.
 * DeserializeLengthDelimited reads a varint length prefix and then hands off to DeserializeLength.
 * Serialize emits key byte 8 and the varint value, and the byte-array and length-prefixed forms
 * wrap it. Because the layouts match, bytes written by one class decode as the other.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// This message has one field, guid. The has_guid flag records whether the setter has run,
	/// either directly or during decoding.
	/// </summary>
	[global::System.Serializable]
	public class CG_DELBLACKLIST
	{
		public CG_DELBLACKLIST()
		{
		}
		public static CG_DELBLACKLIST Deserialize(global::System.IO.Stream stream)
		{
			CG_DELBLACKLIST instance = new CG_DELBLACKLIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-supplied instance instead of a new one, so a guid absent from the buffer
		/// leaves the instance's earlier value and flag as they were.
		/// </summary>
		public static CG_DELBLACKLIST Deserialize(byte[] buffer, CG_DELBLACKLIST instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_DELBLACKLIST Deserialize(global::System.IO.Stream stream, CG_DELBLACKLIST instance)
		{
			while (true)
			{
				// End of stream (-1) is the normal stop here. An empty stream yields an instance
				// with has_guid false and guid 0.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				
					default:
						// Unknown or multi-byte keys are decoded completely and then skipped.
						// Field 0 is rejected because valid encodings never use it.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					// Key 8 is field 1 shifted left by 3 with wire type 0 (varint). If the key
					// appears twice, the last value wins.
					case 8:
					{
						instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						break;
					}
				}
			}
			
			return instance;
		}
		public static CG_DELBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_DELBLACKLIST instance = new CG_DELBLACKLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_DELBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DELBLACKLIST instance)
		{
			// The prefix is a varint byte count. For example, 02 08 05 gives length 2 and guid 5
			// and leaves the stream just after those three bytes.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_DELBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_DELBLACKLIST instance = new CG_DELBLACKLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_DELBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length, CG_DELBLACKLIST instance)
		{
			// The end is computed from the current Position, so the stream must report Position
			// and already sit at the first byte of the body.
			long endPosition = stream.Position + length;
			
			while (true)
			{
				// A field that runs past endPosition raises InvalidOperationException. A stream
				// that ends before endPosition raises EndOfStreamException below.
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
					{
						instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						break;
					}
				}
			}
			
			return instance;
		}

		public static CG_DELBLACKLIST Deserialize(byte[] buffer)
		{
			CG_DELBLACKLIST instance = new CG_DELBLACKLIST();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		public static void Serialize(global::System.IO.Stream stream, CG_DELBLACKLIST instance)
		{
			// guid is written whether or not has_guid is true, so an unset value goes out as 0
			// (bytes 08 00). A guid of 300 becomes 08 AC 02.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
		}
		
		public static byte[] SerializeToBytes(CG_DELBLACKLIST instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DELBLACKLIST instance)
		{
			// Buffering first is needed because the varint length goes before the body.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// This flag stays false until the guid setter runs, and the setter raises it even when the
		/// value assigned is 0.
		/// </summary>
		private bool m_isHave_guid = false;
		private ulong m_guid = new ulong();
		public bool has_guid
		{
			get { return m_isHave_guid; }
		}
		
		public ulong guid
		{
			get{ return m_guid; }
			set 
			{ 
				m_guid = value;
				m_isHave_guid = true;
			}
		}
	}
	
	/// <summary>
	/// Uses the same single-guid layout as CG_DELBLACKLIST but is a separate type. Its methods
	/// behave the same way.
	/// </summary>
	[global::System.Serializable]
	public class GC_DELBLACKLIST
	{
		public GC_DELBLACKLIST()
		{
		}
		public static GC_DELBLACKLIST Deserialize(global::System.IO.Stream stream)
		{
			GC_DELBLACKLIST instance = new GC_DELBLACKLIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_DELBLACKLIST Deserialize(byte[] buffer, GC_DELBLACKLIST instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_DELBLACKLIST Deserialize(global::System.IO.Stream stream, GC_DELBLACKLIST instance)
		{
			// Reads to end of stream, so the buffer or stream passed in must contain only this
			// message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
					{
						instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						break;
					}
				}
			}
			
			return instance;
		}
		public static GC_DELBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_DELBLACKLIST instance = new GC_DELBLACKLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_DELBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DELBLACKLIST instance)
		{
			// The length is the varint prefix that SerializeLengthDelimited writes.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_DELBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_DELBLACKLIST instance = new GC_DELBLACKLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_DELBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_DELBLACKLIST instance)
		{
			// This parse is bounded: it stops exactly at Position + length and throws on overshoot
			// or on an early end of stream.
			long endPosition = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
					{
						instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						break;
					}
				}
			}
			
			return instance;
		}

		public static GC_DELBLACKLIST Deserialize(byte[] buffer)
		{
			GC_DELBLACKLIST instance = new GC_DELBLACKLIST();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		/// <summary>
		/// Writes key 8 and guid as a varint with no has_guid check, so an untouched instance
		/// encodes as 08 00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_DELBLACKLIST instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
		}
		
		public static byte[] SerializeToBytes(GC_DELBLACKLIST instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DELBLACKLIST instance)
		{
			// The instance is serialized to bytes first so the length prefix can be written ahead
			// of the body.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Set only by the guid setter. Decoding a message without field 1 leaves it false.
		/// </summary>
		private bool m_isHave_guid = false;
		private ulong m_guid = new ulong();
		public bool has_guid
		{
			get { return m_isHave_guid; }
		}
		
		public ulong guid
		{
			get{ return m_guid; }
			set 
			{ 
				m_guid = value;
				m_isHave_guid = true;
			}
		}
	}
}
