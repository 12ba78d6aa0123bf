/*
 * Converts five small message classes to and from the protocol buffer wire format using the
 * ProtocolParser helpers. Three of the classes carry one int field, roomId, stored as field 1 and
 * written as tag byte 8 followed by a varint. The other two have no fields and serialize to zero
 * bytes. Each class can read in three bounded ways: until the stream ends, until a varint length
 * prefix is used up, or until a byte count given by the caller is used up. The byte-array and
 * factory overloads all pass through these readers, and unknown fields are skipped rather than
 * rejected.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
  /// <summary>
  /// Carries a single roomId. m_isHave_roomId records whether the value was ever assigned, either
  /// by the property setter or while decoding.
  /// </summary>
  [global::System.Serializable]
  public class CG_LIVESHOW_REQ_ENTER
	{
		
		/// <summary>
		/// Only the roomId setter sets this flag, and nothing clears it. An instance that is reused
		/// keeps the flag true even when a later stream omits field 1.
		/// </summary>
		private bool m_isHave_roomId;
		private int m_roomId;
		
		public CG_LIVESHOW_REQ_ENTER()
		{
		}
		
		/// <summary>
		/// Reads until the stream reports end of data, so this consumes everything after the
		/// current position. Use the length-bounded readers when more data follows the message.
		/// </summary>
		public static CG_LIVESHOW_REQ_ENTER Deserialize(Stream stream)
		{
			CG_LIVESHOW_REQ_ENTER instance = new CG_LIVESHOW_REQ_ENTER();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the body. This pairs with SerializeLengthDelimited,
		/// so several messages can share one stream.
		/// </summary>
		public static CG_LIVESHOW_REQ_ENTER DeserializeLengthDelimited(Stream stream)
		{
			CG_LIVESHOW_REQ_ENTER instance = new CG_LIVESHOW_REQ_ENTER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Stops after exactly length bytes measured from the current Position. The stream must
		/// therefore support Position.
		/// </summary>
		public static CG_LIVESHOW_REQ_ENTER DeserializeLength(Stream stream, int length)
		{
			CG_LIVESHOW_REQ_ENTER instance = new CG_LIVESHOW_REQ_ENTER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the whole array in a MemoryStream, so every byte of the buffer is treated as one
		/// message body.
		/// </summary>
		public static CG_LIVESHOW_REQ_ENTER Deserialize(byte[] buffer)
		{
			CG_LIVESHOW_REQ_ENTER instance = new CG_LIVESHOW_REQ_ENTER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the decoded fields into an existing instance. Fields absent from the buffer keep
		/// their previous values.
		/// </summary>
		public static CG_LIVESHOW_REQ_ENTER Deserialize(byte[] buffer, CG_LIVESHOW_REQ_ENTER instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
     	/// <summary>
     	/// Merges into instance and returns that same object. A repeated field 1 overwrites the
     	/// earlier value, so the last one in the stream wins.
     	/// </summary>
     	public static CG_LIVESHOW_REQ_ENTER Deserialize(Stream stream, CG_LIVESHOW_REQ_ENTER instance)
		{
			while (true)
			{
				// ReadByte returns -1 only at end of stream. This is the normal exit here, so an
				// empty stream yields an instance with nothing set.
				int i = stream.ReadByte();
				if (i == -1) break;
				switch (i)
				{
						
					// Byte 8 is (field 1 << 3) | wire type 0, meaning field 1 holds a varint. Keys
					// for other fields or wire types fall through to default.
					case 8:
{
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits when unchecked. A negative roomId written as ten bytes of 0xFF…FF
						// comes back as -1.
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						// ReadKey treats the byte already read as the first byte of a possibly
						// multi-byte key. It then splits the key into field number and wire type.
						var key = ProtocolParser.ReadKey((byte)i, stream);
						// Field number 0 cannot appear in valid protobuf data. Seeing it usually
						// means the reader is misaligned or has hit garbage, so decoding stops
						// instead of skipping.
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						// Skips the unknown field's payload according to its wire type. Newer
						// fields from the other side are ignored without error.
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static CG_LIVESHOW_REQ_ENTER DeserializeLengthDelimited(Stream stream, CG_LIVESHOW_REQ_ENTER instance)
		{
			// The prefix is a varint read as 32 bits. Adding Position afterwards turns it into an
			// absolute end offset, so the body must sit directly after the prefix.
			long endPosition = ProtocolParser.ReadUInt32(stream);
			endPosition += stream.Position;
			while (true)
			{
				// Reaching the end offset exactly is the only normal exit. A prefix of 0 returns
				// at once with nothing set.
				if (stream.Position == endPosition)
					break;
				// A field that runs past the declared end, such as a varint crossing the boundary,
				// leaves Position beyond endPosition and is reported as an error.
				if (stream.Position > endPosition)
					throw new InvalidOperationException("Read past max limit");
				int i = stream.ReadByte();
				// Unlike the unbounded reader, running out of data before the declared end is an
				// error here.
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
						
					case 8:
{
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static CG_LIVESHOW_REQ_ENTER DeserializeLength(Stream stream, int length, CG_LIVESHOW_REQ_ENTER instance)
		{
			// A negative length gives an end offset behind the current Position. The first check
			// then throws "Read past max limit".
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				if (stream.Position > endPosition)
					throw new InvalidOperationException("Read past max limit");
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
						
					case 8:
{
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Writes field 1 whether or not has_roomId is true, so an instance never assigned still
		/// emits roomId 0.
		/// </summary>
		public static void Serialize(Stream stream, CG_LIVESHOW_REQ_ENTER instance)
		{

			stream.WriteByte((byte)8);
			// The int is sign-extended to ulong before varint encoding. Non-negative values take
			// one to five bytes, and any negative value takes ten. For example, roomId 300 is
			// written as 08 AC 02.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
		}
		
		/// <summary>
		/// Returns only the message body, with no length prefix. For roomId 300 the result is the 3
		/// bytes 08 AC 02.
		/// </summary>
		public static byte[] SerializeToBytes(CG_LIVESHOW_REQ_ENTER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a temporary buffer first so the exact body length is known before it is
		/// written. For roomId 300 the output is 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_LIVESHOW_REQ_ENTER instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The length is written as a varint, which is what DeserializeLengthDelimited reads
			// back with ReadUInt32.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	
		/// <summary>
		/// Reports whether roomId was assigned at least once. Serialize does not consult it.
		/// </summary>
		public bool has_roomId { get { return this.m_isHave_roomId; } }
		/// <summary>
		/// Field=1, Type=int, Label=Required
		/// </summary>
		public int roomId { get { return m_roomId;} set { m_roomId = value; m_isHave_roomId = true; } }
	
	}
	
  /// <summary>
  /// A message with no fields. Every byte read is treated as an unknown field and skipped, and
  /// every write produces an empty body.
  /// </summary>
  [global::System.Serializable]
  public class CG_LIVESHOW_REQ_DESTROY
	{
		
		public CG_LIVESHOW_REQ_DESTROY()
		{
		}
		
		public static CG_LIVESHOW_REQ_DESTROY Deserialize(Stream stream)
		{
			CG_LIVESHOW_REQ_DESTROY instance = new CG_LIVESHOW_REQ_DESTROY();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_LIVESHOW_REQ_DESTROY DeserializeLengthDelimited(Stream stream)
		{
			CG_LIVESHOW_REQ_DESTROY instance = new CG_LIVESHOW_REQ_DESTROY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_LIVESHOW_REQ_DESTROY DeserializeLength(Stream stream, int length)
		{
			CG_LIVESHOW_REQ_DESTROY instance = new CG_LIVESHOW_REQ_DESTROY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_LIVESHOW_REQ_DESTROY Deserialize(byte[] buffer)
		{
			CG_LIVESHOW_REQ_DESTROY instance = new CG_LIVESHOW_REQ_DESTROY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_LIVESHOW_REQ_DESTROY Deserialize(byte[] buffer, CG_LIVESHOW_REQ_DESTROY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
     	/// <summary>
     	/// Has only the default branch, so any field present is validated for a nonzero field
     	/// number and then discarded. The returned instance is unchanged.
     	/// </summary>
     	public static CG_LIVESHOW_REQ_DESTROY Deserialize(Stream stream, CG_LIVESHOW_REQ_DESTROY instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1) break;
				switch (i)
				{
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		/// <summary>
		/// With no known fields, this only advances the stream past the declared body. That keeps
		/// the following message aligned.
		/// </summary>
		public static CG_LIVESHOW_REQ_DESTROY DeserializeLengthDelimited(Stream stream, CG_LIVESHOW_REQ_DESTROY instance)
		{
			long endPosition = ProtocolParser.ReadUInt32(stream);
			endPosition += stream.Position;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				if (stream.Position > endPosition)
					throw new InvalidOperationException("Read past max limit");
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static CG_LIVESHOW_REQ_DESTROY DeserializeLength(Stream stream, int length, CG_LIVESHOW_REQ_DESTROY instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				if (stream.Position > endPosition)
					throw new InvalidOperationException("Read past max limit");
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, CG_LIVESHOW_REQ_DESTROY instance)
		{

		}
		
		public static byte[] SerializeToBytes(CG_LIVESHOW_REQ_DESTROY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_LIVESHOW_REQ_DESTROY instance)
		{
			// The body is empty, so the output is the single varint byte 00. Reading it back with
			// DeserializeLengthDelimited ends immediately.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	
	}
	
  /// <summary>
  /// Has the same layout and encoding as CG_LIVESHOW_REQ_ENTER: one roomId in field 1, tag byte 8.
  /// Bytes written by either class decode into the other.
  /// </summary>
  [global::System.Serializable]
  public class GC_LIVESHOW_RET_DESTROY
	{
		
		private bool m_isHave_roomId;
		private int m_roomId;
		
		public GC_LIVESHOW_RET_DESTROY()
		{
		}
		
		public static GC_LIVESHOW_RET_DESTROY Deserialize(Stream stream)
		{
			GC_LIVESHOW_RET_DESTROY instance = new GC_LIVESHOW_RET_DESTROY();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_LIVESHOW_RET_DESTROY DeserializeLengthDelimited(Stream stream)
		{
			GC_LIVESHOW_RET_DESTROY instance = new GC_LIVESHOW_RET_DESTROY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_LIVESHOW_RET_DESTROY DeserializeLength(Stream stream, int length)
		{
			GC_LIVESHOW_RET_DESTROY instance = new GC_LIVESHOW_RET_DESTROY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_LIVESHOW_RET_DESTROY Deserialize(byte[] buffer)
		{
			GC_LIVESHOW_RET_DESTROY instance = new GC_LIVESHOW_RET_DESTROY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_LIVESHOW_RET_DESTROY Deserialize(byte[] buffer, GC_LIVESHOW_RET_DESTROY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
     	/// <summary>
     	/// Consumes to end of stream. A buffer holding several concatenated bodies would collapse
     	/// into one instance, with the last roomId kept.
     	/// </summary>
     	public static GC_LIVESHOW_RET_DESTROY Deserialize(Stream stream, GC_LIVESHOW_RET_DESTROY instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1) break;
				switch (i)
				{
						
					case 8:
{
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static GC_LIVESHOW_RET_DESTROY DeserializeLengthDelimited(Stream stream, GC_LIVESHOW_RET_DESTROY instance)
		{
			// The offset is absolute, so the stream's Position must count from the same origin as
			// the one the length-prefixed data was written at.
			long endPosition = ProtocolParser.ReadUInt32(stream);
			endPosition += stream.Position;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				if (stream.Position > endPosition)
					throw new InvalidOperationException("Read past max limit");
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
						
					case 8:
{
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static GC_LIVESHOW_RET_DESTROY DeserializeLength(Stream stream, int length, GC_LIVESHOW_RET_DESTROY instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				if (stream.Position > endPosition)
					throw new InvalidOperationException("Read past max limit");
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
						
					case 8:
{
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Writes roomId even when has_roomId is false, so the reader's has_roomId becomes true
		/// after a round trip.
		/// </summary>
		public static void Serialize(Stream stream, GC_LIVESHOW_RET_DESTROY instance)
		{

			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
		}
		
		public static byte[] SerializeToBytes(GC_LIVESHOW_RET_DESTROY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_LIVESHOW_RET_DESTROY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	
		public bool has_roomId { get { return this.m_isHave_roomId; } }
		/// <summary>
		/// Field=1, Type=int, Label=Required
		/// </summary>
		public int roomId { get { return m_roomId;} set { m_roomId = value; m_isHave_roomId = true; } }
	
	}
	
  /// <summary>
  /// Another message with no fields. Its readers only skip data, and its writers emit an empty body
  /// or a single zero length byte.
  /// </summary>
  [global::System.Serializable]
  public class CG_LIVESHOW_REQ_LEAVE
	{
		
		public CG_LIVESHOW_REQ_LEAVE()
		{
		}
		
		public static CG_LIVESHOW_REQ_LEAVE Deserialize(Stream stream)
		{
			CG_LIVESHOW_REQ_LEAVE instance = new CG_LIVESHOW_REQ_LEAVE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_LIVESHOW_REQ_LEAVE DeserializeLengthDelimited(Stream stream)
		{
			CG_LIVESHOW_REQ_LEAVE instance = new CG_LIVESHOW_REQ_LEAVE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_LIVESHOW_REQ_LEAVE DeserializeLength(Stream stream, int length)
		{
			CG_LIVESHOW_REQ_LEAVE instance = new CG_LIVESHOW_REQ_LEAVE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_LIVESHOW_REQ_LEAVE Deserialize(byte[] buffer)
		{
			CG_LIVESHOW_REQ_LEAVE instance = new CG_LIVESHOW_REQ_LEAVE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_LIVESHOW_REQ_LEAVE Deserialize(byte[] buffer, CG_LIVESHOW_REQ_LEAVE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
     	/// <summary>
     	/// An empty stream and a stream of well-formed unknown fields both return a fresh-state
     	/// instance. Field number 0 still throws.
     	/// </summary>
     	public static CG_LIVESHOW_REQ_LEAVE Deserialize(Stream stream, CG_LIVESHOW_REQ_LEAVE instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1) break;
				switch (i)
				{
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static CG_LIVESHOW_REQ_LEAVE DeserializeLengthDelimited(Stream stream, CG_LIVESHOW_REQ_LEAVE instance)
		{
			long endPosition = ProtocolParser.ReadUInt32(stream);
			endPosition += stream.Position;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				if (stream.Position > endPosition)
					throw new InvalidOperationException("Read past max limit");
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		/// <summary>
		/// With length 0 the loop ends before reading anything, so no bytes are consumed.
		/// </summary>
		public static CG_LIVESHOW_REQ_LEAVE DeserializeLength(Stream stream, int length, CG_LIVESHOW_REQ_LEAVE instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				if (stream.Position > endPosition)
					throw new InvalidOperationException("Read past max limit");
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Produces no output, so an empty array or a zero-length prefix is a complete message for
		/// this class.
		/// </summary>
		public static void Serialize(Stream stream, CG_LIVESHOW_REQ_LEAVE instance)
		{

		}
		
		public static byte[] SerializeToBytes(CG_LIVESHOW_REQ_LEAVE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_LIVESHOW_REQ_LEAVE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	
	}
	
  /// <summary>
  /// Has the same roomId layout as the other single-field classes here. Only the class type
  /// distinguishes them, so the wire bytes alone cannot tell them apart.
  /// </summary>
  [global::System.Serializable]
  public class GC_LIVESHOW_RET_LEAVE
	{
		
		private bool m_isHave_roomId;
		private int m_roomId;
		
		public GC_LIVESHOW_RET_LEAVE()
		{
		}
		
		public static GC_LIVESHOW_RET_LEAVE Deserialize(Stream stream)
		{
			GC_LIVESHOW_RET_LEAVE instance = new GC_LIVESHOW_RET_LEAVE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_LIVESHOW_RET_LEAVE DeserializeLengthDelimited(Stream stream)
		{
			GC_LIVESHOW_RET_LEAVE instance = new GC_LIVESHOW_RET_LEAVE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_LIVESHOW_RET_LEAVE DeserializeLength(Stream stream, int length)
		{
			GC_LIVESHOW_RET_LEAVE instance = new GC_LIVESHOW_RET_LEAVE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_LIVESHOW_RET_LEAVE Deserialize(byte[] buffer)
		{
			GC_LIVESHOW_RET_LEAVE instance = new GC_LIVESHOW_RET_LEAVE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_LIVESHOW_RET_LEAVE Deserialize(byte[] buffer, GC_LIVESHOW_RET_LEAVE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
     	public static GC_LIVESHOW_RET_LEAVE Deserialize(Stream stream, GC_LIVESHOW_RET_LEAVE instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1) break;
				switch (i)
				{
						
					case 8:
{
						// The unchecked narrowing from 64 to 32 bits means a varint above
						// int.MaxValue from another encoder becomes a negative or wrapped roomId.
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		/// <summary>
		/// Throws InvalidOperationException when a field crosses the declared end, and
		/// EndOfStreamException when the stream ends first.
		/// </summary>
		public static GC_LIVESHOW_RET_LEAVE DeserializeLengthDelimited(Stream stream, GC_LIVESHOW_RET_LEAVE instance)
		{
			long endPosition = ProtocolParser.ReadUInt32(stream);
			endPosition += stream.Position;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				if (stream.Position > endPosition)
					throw new InvalidOperationException("Read past max limit");
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
						
					case 8:
{
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static GC_LIVESHOW_RET_LEAVE DeserializeLength(Stream stream, int length, GC_LIVESHOW_RET_LEAVE instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				if (stream.Position > endPosition)
					throw new InvalidOperationException("Read past max limit");
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
						
					case 8:
{
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						var key = ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		/// <summary>
		/// The output is always tag byte 8 followed by the varint. The smallest body is 2 bytes,
		/// for roomId 0 to 127.
		/// </summary>
		public static void Serialize(Stream stream, GC_LIVESHOW_RET_LEAVE instance)
		{

			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
		}
		
		public static byte[] SerializeToBytes(GC_LIVESHOW_RET_LEAVE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_LIVESHOW_RET_LEAVE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	
		/// <summary>
		/// Becomes true on the first assignment, including one made by any Deserialize overload
		/// that meets tag 8. It stays true from then on.
		/// </summary>
		public bool has_roomId { get { return this.m_isHave_roomId; } }
		/// <summary>
		/// Field=1, Type=int, Label=Required
		/// </summary>
		public int roomId { get { return m_roomId;} set { m_roomId = value; m_isHave_roomId = true; } }
	
	}
	
}
