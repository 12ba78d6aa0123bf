/*
 * Converts five small message types between objects and the protobuf wire format, using
 * SilentOrbit's ProtocolParser for varints and keys. Four types carry two int fields, numbered 1
 * and 2 and encoded as varints, and one type carries no fields. Each type has three readers that
 * differ only in where a message ends: at end of stream, at a varint length prefix, or after a
 * byte count the caller gives. The byte-array and instance-less overloads wrap these readers.
 * Writing is layered: Serialize emits the body, SerializeToBytes captures it, and
 * SerializeLengthDelimited puts its length in front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with masterServerID as field 1 and guestServerID as field 2, both varints. The
	/// Serializable attribute applies to .NET runtime serialization of the private fields and plays
	/// no part in the protobuf encoding below.
	/// </summary>
	[global::System.Serializable]
	public class GC_MAKE_MMOUNT
	{
		public GC_MAKE_MMOUNT()
		{
		}
			
		/// <summary>
		/// Presence flag for field 1. It stays false until the masterServerID setter runs, whether
		/// from caller code or from a reader that found field 1, and no member clears it again.
		/// </summary>
		private bool m_isHave_masterServerID = false;
		private int m_masterServerID = default(int);
		
		/// <summary>
		/// Presence flag for field 2, set the same way by the guestServerID setter.
		/// </summary>
		private bool m_isHave_guestServerID = false;
		private int m_guestServerID = default(int);

		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold exactly one message with
		/// nothing after it.
		/// </summary>
		public static GC_MAKE_MMOUNT Deserialize(Stream stream)
		{
			GC_MAKE_MMOUNT instance = new GC_MAKE_MMOUNT();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the body, in the form that SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static GC_MAKE_MMOUNT DeserializeLengthDelimited(Stream stream)
		{
			GC_MAKE_MMOUNT instance = new GC_MAKE_MMOUNT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes from the current position, so the stream must support
		/// Position.
		/// </summary>
		public static GC_MAKE_MMOUNT DeserializeLength(Stream stream, int length)
		{
			GC_MAKE_MMOUNT instance = new GC_MAKE_MMOUNT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// An empty array gives an instance with both has_ flags false and both values 0.
		/// </summary>
		public static GC_MAKE_MMOUNT Deserialize(byte[] buffer)
		{
			GC_MAKE_MMOUNT instance = new GC_MAKE_MMOUNT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance. Fields missing from the buffer keep their old values and
		/// flags, and fields that are present overwrite them.
		/// </summary>
		public static GC_MAKE_MMOUNT Deserialize(byte[] buffer, GC_MAKE_MMOUNT instance)
		{
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MAKE_MMOUNT Deserialize(Stream stream, GC_MAKE_MMOUNT instance)
		{
			// Only ReadByte returning -1 between fields ends the loop, so reaching end of stream
			// here counts as a normal finish.
			while (true)
			{
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					break;
				
				// A protobuf key is (field number << 3) | wire type. So 8 is field 1 as a varint
				// and 16 is field 2 as a varint, and both fit in one byte, which lets them be
				// matched directly without calling ReadKey.
				switch (keybyte)
				{
					case 8:
						// The varint is read as 64 bits and then cast to int, which keeps the low
						// 32 bits. A negative value that Serialize wrote as a sign-extended varint
						// therefore comes back unchanged; for example, -1 round-trips. If field 1
						// appears twice, the last value wins.
						instance.masterServerID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guestServerID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Every other key, including field 1 or 2 with a wire type other than
						// varint, takes this path. The byte already read is passed in so that
						// ReadKey can finish decoding a key that spans several bytes.
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						// Field number 0 is not valid in protobuf, so it means the reader is
						// misaligned or the data is corrupt.
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						// Fields this type does not know are skipped according to their wire type,
						// so a message that carries extra fields still parses.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static GC_MAKE_MMOUNT DeserializeLengthDelimited(Stream stream, GC_MAKE_MMOUNT instance)
		{
			// The prefix is a varint byte count. Adding the position just after it gives the
			// absolute offset where this message ends. For example, prefix 5 read from position 0
			// leaves Position at 1, so limit becomes 6.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on limit is the normal end. Going past it means a field value
				// ran beyond the declared length, and this is reported instead of reading on into
				// whatever follows.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int keybyte = stream.ReadByte();
				// Unlike Deserialize(Stream), reaching end of stream before limit is an error,
				// because the prefix promised more bytes.
				if (keybyte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keybyte)
				{
					case 8:
						instance.masterServerID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guestServerID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static GC_MAKE_MMOUNT DeserializeLength(Stream stream, int length, GC_MAKE_MMOUNT instance)
		{
			// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the count.
			// A length of 0 returns at once without reading. A negative length puts limit behind
			// Position, so the first check throws.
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
				
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keybyte)
				{
					case 8:
						instance.masterServerID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guestServerID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
			

					
		public static void Serialize(Stream stream, GC_MAKE_MMOUNT instance)
		{
			// Both fields are written whatever the has_ flags say, so an unset field goes out as 0
			// and a reader will then report it as present. For example, masterServerID 300 and
			// guestServerID 5 encode as 08 AC 02 10 05, which is five bytes.
			stream.WriteByte(8);
			// Casting to ulong sign-extends negative ints, so -1 becomes a ten-byte varint.
			// Non-negative values take one byte for each 7 bits.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.masterServerID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.guestServerID);
		}
		
		public static byte[] SerializeToBytes(GC_MAKE_MMOUNT instance)
		{
			// Writes into a growable MemoryStream, and ToArray copies out only the bytes actually
			// written.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_MAKE_MMOUNT instance)
		{
			// The body has to be built first because its length must be known before the prefix
			// can be written. For the five-byte example above, the output is 05 08 AC 02 10 05.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// True once masterServerID has been assigned, by the caller or by a reader. It cannot tell
		/// a received 0 from a 0 set in code.
		/// </summary>
		public bool has_masterServerID
		{
			get { return m_isHave_masterServerID; }
		}
		/// <summary>
		/// The setter marks the field present every time, even when the value assigned is the
		/// default 0.
		/// </summary>
		public int masterServerID
		{
			get { return m_masterServerID; }
			set { m_isHave_masterServerID = true; m_masterServerID = value; }
		}

		public bool has_guestServerID
		{
			get { return m_isHave_guestServerID; }
		}
		/// <summary>
		/// Same pattern as masterServerID, for field 2.
		/// </summary>
		public int guestServerID
		{
			get { return m_guestServerID; }
			set { m_isHave_guestServerID = true; m_guestServerID = value; }
		}

	}
	
	/// <summary>
	/// Message with no fields. Its body on the wire is empty.
	/// </summary>
	[global::System.Serializable]
	public class GC_CANCEL_MMOUNT
	{
		public GC_CANCEL_MMOUNT()
		{
		}
			

		public static GC_CANCEL_MMOUNT Deserialize(Stream stream)
		{
			GC_CANCEL_MMOUNT instance = new GC_CANCEL_MMOUNT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_CANCEL_MMOUNT DeserializeLengthDelimited(Stream stream)
		{
			GC_CANCEL_MMOUNT instance = new GC_CANCEL_MMOUNT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_CANCEL_MMOUNT DeserializeLength(Stream stream, int length)
		{
			GC_CANCEL_MMOUNT instance = new GC_CANCEL_MMOUNT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_CANCEL_MMOUNT Deserialize(byte[] buffer)
		{
			GC_CANCEL_MMOUNT instance = new GC_CANCEL_MMOUNT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CANCEL_MMOUNT Deserialize(byte[] buffer, GC_CANCEL_MMOUNT instance)
		{
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// With no known fields, every key goes to the general path: field 0 throws and any other
		/// field is skipped, so the instance comes back unchanged. An empty stream returns at once.
		/// </summary>
		public static GC_CANCEL_MMOUNT Deserialize(Stream stream, GC_CANCEL_MMOUNT instance)
		{
			while (true)
			{
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					break;
				
				Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			
			return instance;
		}
		
		public static GC_CANCEL_MMOUNT DeserializeLengthDelimited(Stream stream, GC_CANCEL_MMOUNT instance)
		{
			// A prefix of 0, which is what SerializeLengthDelimited writes for this type, sets
			// limit to the position right after the prefix, so the loop exits on its first check.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					throw new System.IO.EndOfStreamException();
				
				// Any bytes inside the declared length are decoded as keys and skipped. They still
				// have to form valid fields that end exactly on the limit.
				Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			
			return instance;
		}
		
		public static GC_CANCEL_MMOUNT DeserializeLength(Stream stream, int length, GC_CANCEL_MMOUNT instance)
		{
			// With length 0 the loop ends at once. A negative length throws on the first check, as
			// it does in the other types.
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
				
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			
			return instance;
		}
			

					
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, GC_CANCEL_MMOUNT instance)
		{
		}
		
		public static byte[] SerializeToBytes(GC_CANCEL_MMOUNT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The output is a single 00 byte: the varint length 0 followed by no body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_CANCEL_MMOUNT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// Message with objId as field 1 and coltype as field 2, both varints. Its reading and writing
	/// follow the same steps as GC_MAKE_MMOUNT.
	/// </summary>
	[global::System.Serializable]
	public class CG_ASK_COLLECT
	{
		public CG_ASK_COLLECT()
		{
		}
			
		/// <summary>
		/// Presence flag for objId, set only through the objId setter.
		/// </summary>
		private bool m_isHave_objId = false;
		private int m_objId = default(int);
		
		private bool m_isHave_coltype = false;
		private int m_coltype = default(int);

		public static CG_ASK_COLLECT Deserialize(Stream stream)
		{
			CG_ASK_COLLECT instance = new CG_ASK_COLLECT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASK_COLLECT DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_COLLECT instance = new CG_ASK_COLLECT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_COLLECT DeserializeLength(Stream stream, int length)
		{
			CG_ASK_COLLECT instance = new CG_ASK_COLLECT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_COLLECT Deserialize(byte[] buffer)
		{
			CG_ASK_COLLECT instance = new CG_ASK_COLLECT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_COLLECT Deserialize(byte[] buffer, CG_ASK_COLLECT instance)
		{
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_COLLECT Deserialize(Stream stream, CG_ASK_COLLECT instance)
		{
			while (true)
			{
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					break;
				
				// Key 8 selects objId and key 16 selects coltype. Any other key is decoded and
				// then skipped.
				switch (keybyte)
				{
					case 8:
						// Only the low 32 bits of the varint are kept, and a repeated field
						// overwrites the earlier value.
						instance.objId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.coltype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static CG_ASK_COLLECT DeserializeLengthDelimited(Stream stream, CG_ASK_COLLECT instance)
		{
			// The end offset is the position after the prefix plus the byte count in the prefix.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				// End of stream before the limit throws, because the prefix promised more bytes.
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keybyte)
				{
					case 8:
						instance.objId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.coltype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static CG_ASK_COLLECT DeserializeLength(Stream stream, int length, CG_ASK_COLLECT instance)
		{
			// A caller-given length of 0 returns at once, and a negative length throws on the
			// first check.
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
				
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keybyte)
				{
					case 8:
						instance.objId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.coltype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
			

					
		public static void Serialize(Stream stream, CG_ASK_COLLECT instance)
		{
			// Both fields are always written. For example, objId 1 and coltype 2 encode as 08 01
			// 10 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.objId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.coltype);
		}
		
		public static byte[] SerializeToBytes(CG_ASK_COLLECT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_COLLECT instance)
		{
			// For that four-byte body, the prefix written before it is 04.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Reads back the flag that the objId setter sets. There is no way to clear it.
		/// </summary>
		public bool has_objId
		{
			get { return m_isHave_objId; }
		}
		public int objId
		{
			get { return m_objId; }
			set { m_isHave_objId = true; m_objId = value; }
		}

		public bool has_coltype
		{
			get { return m_isHave_coltype; }
		}
		public int coltype
		{
			get { return m_coltype; }
			set { m_isHave_coltype = true; m_coltype = value; }
		}

	}
	
	/// <summary>
	/// Message with isManual as field 1 and collectId as field 2. isManual is an int both on the
	/// wire and in memory, and no range is checked, so any int value round-trips.
	/// </summary>
	[global::System.Serializable]
	public class CG_ASK_FISHING
	{
		public CG_ASK_FISHING()
		{
		}
			
		private bool m_isHave_isManual = false;
		private int m_isManual = default(int);
		
		private bool m_isHave_collectId = false;
		private int m_collectId = default(int);

		public static CG_ASK_FISHING Deserialize(Stream stream)
		{
			CG_ASK_FISHING instance = new CG_ASK_FISHING();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASK_FISHING DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_FISHING instance = new CG_ASK_FISHING();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_FISHING DeserializeLength(Stream stream, int length)
		{
			CG_ASK_FISHING instance = new CG_ASK_FISHING();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_FISHING Deserialize(byte[] buffer)
		{
			CG_ASK_FISHING instance = new CG_ASK_FISHING();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_FISHING Deserialize(byte[] buffer, CG_ASK_FISHING instance)
		{
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_FISHING Deserialize(Stream stream, CG_ASK_FISHING instance)
		{
			while (true)
			{
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					break;
				
				switch (keybyte)
				{
					case 8:
						// Whatever varint value arrives is stored as an int, with only its low 32
						// bits kept.
						instance.isManual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.collectId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static CG_ASK_FISHING DeserializeLengthDelimited(Stream stream, CG_ASK_FISHING instance)
		{
			// The end offset is computed the same way as in the other types and needs a stream
			// that supports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keybyte)
				{
					case 8:
						instance.isManual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.collectId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static CG_ASK_FISHING DeserializeLength(Stream stream, int length, CG_ASK_FISHING instance)
		{
			// Bounded by the caller's count. Going past it throws InvalidOperationException.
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
				
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keybyte)
				{
					case 8:
						instance.isManual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.collectId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
			

					
		public static void Serialize(Stream stream, CG_ASK_FISHING instance)
		{
			// isManual is written even when it is 0, as 08 00, so a reader will always see
			// has_isManual as true.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.isManual);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.collectId);
		}
		
		public static byte[] SerializeToBytes(CG_ASK_FISHING instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_FISHING instance)
		{
			// Length prefix first, then the body copied from SerializeToBytes.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// True after a read whenever field 1 was in the data, including when its value was 0.
		/// </summary>
		public bool has_isManual
		{
			get { return m_isHave_isManual; }
		}
		public int isManual
		{
			get { return m_isManual; }
			set { m_isHave_isManual = true; m_isManual = value; }
		}

		public bool has_collectId
		{
			get { return m_isHave_collectId; }
		}
		public int collectId
		{
			get { return m_collectId; }
			set { m_isHave_collectId = true; m_collectId = value; }
		}

	}
	
	/// <summary>
	/// Message with level as field 1 and exp as field 2, both varints, encoded and decoded the same
	/// way as the other two-field types.
	/// </summary>
	[global::System.Serializable]
	public class _LIVESKILL
	{
		public _LIVESKILL()
		{
		}
			
		private bool m_isHave_level = false;
		private int m_level = default(int);
		
		private bool m_isHave_exp = false;
		private int m_exp = default(int);

		public static _LIVESKILL Deserialize(Stream stream)
		{
			_LIVESKILL instance = new _LIVESKILL();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _LIVESKILL DeserializeLengthDelimited(Stream stream)
		{
			_LIVESKILL instance = new _LIVESKILL();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _LIVESKILL DeserializeLength(Stream stream, int length)
		{
			_LIVESKILL instance = new _LIVESKILL();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _LIVESKILL Deserialize(byte[] buffer)
		{
			_LIVESKILL instance = new _LIVESKILL();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _LIVESKILL Deserialize(byte[] buffer, _LIVESKILL instance)
		{
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
		
		public static _LIVESKILL Deserialize(Stream stream, _LIVESKILL instance)
		{
			while (true)
			{
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					break;
				
				switch (keybyte)
				{
					case 8:
						// Key 8 fills level and key 16 fills exp, with the value truncated to 32
						// bits.
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.exp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static _LIVESKILL DeserializeLengthDelimited(Stream stream, _LIVESKILL instance)
		{
			// Adds the position after the prefix to the byte count to get the absolute end offset.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keybyte)
				{
					case 8:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.exp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static _LIVESKILL DeserializeLength(Stream stream, int length, _LIVESKILL instance)
		{
			// Same bounded read, but with the byte count taken from the caller instead of the
			// stream.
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
				
				int keybyte = stream.ReadByte();
				if (keybyte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keybyte)
				{
					case 8:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.exp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keybyte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
			

					
		public static void Serialize(Stream stream, _LIVESKILL instance)
		{
			// For example, level 10 and exp 200 encode as 08 0A 10 C8 01. 200 needs two varint
			// bytes: C8 holds the low seven bits with the continuation bit set, and 01 holds the
			// rest.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.exp);
		}
		
		public static byte[] SerializeToBytes(_LIVESKILL instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _LIVESKILL instance)
		{
			// For that five-byte body, the prefix written before it is 05.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_level
		{
			get { return m_isHave_level; }
		}
		public int level
		{
			get { return m_level; }
			set { m_isHave_level = true; m_level = value; }
		}

		public bool has_exp
		{
			get { return m_isHave_exp; }
		}
		/// <summary>
		/// Assigning exp marks it present, so Serialize and has_exp agree after any assignment.
		/// </summary>
		public int exp
		{
			get { return m_exp; }
			set { m_isHave_exp = true; m_exp = value; }
		}

	}
}
