/*
 * Defines four message classes that encode and decode themselves in the Protocol Buffers wire
 * format using the ProtocolParser helpers. In each class the static Deserialize overloads lead
 * into one of two loops: one reads until end of stream, the other stops at a byte limit. Serialize
 * is the single writer that the byte-array and length-prefixed writers build on. When reading,
 * each one-byte field tag is matched, unrecognized keys go through ReadKey and SkipKey, and known
 * fields are assigned through property setters that also raise the matching has_ flags. Serialize
 * writes every field in field-number order whether or not its flag is set.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// Carries five scalar fields, numbered 1 to 5 on the wire, each paired with a presence flag
	/// that decoding sets as fields arrive.
	/// </summary>
	[global::System.Serializable]
	public class GC_SPIRITS_UPDATE
	{
		public GC_SPIRITS_UPDATE()
		{
		}
		
		
		/// <summary>
		/// Reads fields until the stream reports its end, so the stream must hold exactly this one
		/// message. Bytes of a following message would be merged into the same instance.
		/// </summary>
		public static GC_SPIRITS_UPDATE Deserialize(Stream stream)
		{
			GC_SPIRITS_UPDATE instance = new GC_SPIRITS_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the body and reads no further than that count.
		/// </summary>
		public static GC_SPIRITS_UPDATE DeserializeLengthDelimited(Stream stream)
		{
			GC_SPIRITS_UPDATE instance = new GC_SPIRITS_UPDATE();	
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The length counts bytes from the stream's current Position, so the stream must support
		/// Position.
		/// </summary>
		public static GC_SPIRITS_UPDATE DeserializeLength(Stream stream, int length)
		{
			GC_SPIRITS_UPDATE instance = new GC_SPIRITS_UPDATE();	
			DeserializeLength(stream, length, instance);
			return instance;
		}		
		
		/// <summary>
		/// An empty buffer yields an instance with every has_ flag false and every value zero or
		/// false.
		/// </summary>
		public static GC_SPIRITS_UPDATE Deserialize(byte[] buffer)
		{
			GC_SPIRITS_UPDATE instance = new GC_SPIRITS_UPDATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance. Fields absent from the buffer keep their previous
		/// values and flags, and a field that appears twice ends with its last value.
		/// </summary>
		public static GC_SPIRITS_UPDATE Deserialize(byte[] buffer, GC_SPIRITS_UPDATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SPIRITS_UPDATE Deserialize(Stream stream, GC_SPIRITS_UPDATE instance)
		{
			while (true)
			{
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
			        break;
			    
				// Tags are (field << 3) | wire type, so 8, 16, 24, 32 and 40 are fields 1 through
				// 5 with wire type 0 (varint). Each fits in one byte because the field numbers are
				// below 16.
				switch (keyByte)
				{
					
					case 8:
						// The varint is read as 64 bits and truncated to int, so a negative value
						// written by Serialize as a sign-extended ten-byte varint comes back
						// unchanged, e.g. -1 → 0xFFFFFFFFFFFFFFFF → -1.
						instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.fragmentCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.isOwned = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.stuffCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other byte starts a key that may span several bytes (field numbers
						// 16 and up) or carry another wire type, and ReadKey finishes decoding it.
						// A known field number arriving with a different wire type also lands here
						// and is skipped, not assigned.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 never occurs in valid input, so it points to misaligned
						// or corrupt bytes rather than to an unknown field.
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						// Skips the value according to its wire type so the next key is read at
						// the right offset, which lets messages with extra fields still decode.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
		
			return instance;
		}
		
		public static GC_SPIRITS_UPDATE DeserializeLengthDelimited(Stream stream, GC_SPIRITS_UPDATE instance)
		{
			// The prefix is a varint giving the body length in bytes.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}		

		
		public static GC_SPIRITS_UPDATE DeserializeLength(Stream stream, int length, GC_SPIRITS_UPDATE instance)
		{
			// The limit is an absolute stream position, computed once before any field is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
			    int keyByte = stream.ReadByte();
			    // Reaching end of stream before the limit means the prefix promised more bytes
			    // than exist. Here that is an error, unlike in the unbounded loop, where it simply
			    // ends decoding.
			    if (keyByte == -1)
			        throw new EndOfStreamException();
			    
				switch (keyByte)
				{
					
					case 8:
						instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.fragmentCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.isOwned = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.stuffCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// A field whose value straddles the limit leaves Position beyond it. For example,
			// length 3 over 08 AC 02 ends exactly at the limit, but length 2 over the same bytes
			// ends one byte past it and throws.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		
		/// <summary>
		/// Writes all five fields regardless of the has_ flags, so unset fields go out as zero or
		/// false. For spiritsID 3, level 1, fragmentCount 0, isOwned true, stuffCount 0, the output
		/// is 08 03 10 01 18 00 20 01 28 00.
		/// </summary>
		public static void Serialize(Stream stream, GC_SPIRITS_UPDATE instance)
		{
	
			stream.WriteByte(8);
			// The int is cast to ulong with sign extension, so any negative value takes ten bytes
			// on the wire.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.spiritsID);
	
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
	
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.fragmentCount);
	
			stream.WriteByte(32);
			ProtocolParser.WriteBool(stream, instance.isOwned);
	
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.stuffCount);
		}
		
		/// <summary>
		/// Builds the body in memory so its exact length is known before anything reaches the
		/// caller's stream.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SPIRITS_UPDATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// For the ten-byte example above, the output is 0A followed by those ten bytes, because a
		/// length below 128 fits in a single varint byte.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SPIRITS_UPDATE instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		

		/// <summary>
		/// Presence flag, false on construction and raised by the setter whether the value comes
		/// from a caller or from decoding. No member here clears it.
		/// </summary>
		private bool m_isHave_spiritsID = false;
		private int m_spiritsID;
		public bool has_spiritsID
		{
		   get{ return m_isHave_spiritsID;}
		}

		/// <summary>
		/// Assigning any value, even 0, marks the field present, so has_spiritsID tells "set to
		/// zero" apart from "never set".
		/// </summary>
		public int spiritsID
		{
			get { return m_spiritsID; }
			set { 
				m_spiritsID = value;
				m_isHave_spiritsID = true;
			}
		}

		private bool m_isHave_level = false;
		private int m_level;
		public bool has_level
		{
		   get{ return m_isHave_level;}
		}

		public int level
		{
			get { return m_level; }
			set { 
				m_level = value;
				m_isHave_level = true;
			}
		}

		private bool m_isHave_fragmentCount = false;
		private int m_fragmentCount;
		public bool has_fragmentCount
		{
		   get{ return m_isHave_fragmentCount;}
		}

		public int fragmentCount
		{
			get { return m_fragmentCount; }
			set { 
				m_fragmentCount = value;
				m_isHave_fragmentCount = true;
			}
		}

		private bool m_isHave_isOwned = false;
		private bool m_isOwned;
		public bool has_isOwned
		{
		   get{ return m_isHave_isOwned;}
		}

		public bool isOwned
		{
			get { return m_isOwned; }
			set { 
				m_isOwned = value;
				m_isHave_isOwned = true;
			}
		}

		private bool m_isHave_stuffCount = false;
		private int m_stuffCount;
		public bool has_stuffCount
		{
		   get{ return m_isHave_stuffCount;}
		}

		public int stuffCount
		{
			get { return m_stuffCount; }
			set { 
				m_stuffCount = value;
				m_isHave_stuffCount = true;
			}
		}
	
	}

	/// <summary>
	/// Carries a single varint field, number 1, with its presence flag.
	/// </summary>
	[global::System.Serializable]
	public class CG_SPIRITS_ADDMATRIXICON
	{
		public CG_SPIRITS_ADDMATRIXICON()
		{
		}
		
		
		public static CG_SPIRITS_ADDMATRIXICON Deserialize(Stream stream)
		{
			CG_SPIRITS_ADDMATRIXICON instance = new CG_SPIRITS_ADDMATRIXICON();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_SPIRITS_ADDMATRIXICON DeserializeLengthDelimited(Stream stream)
		{
			CG_SPIRITS_ADDMATRIXICON instance = new CG_SPIRITS_ADDMATRIXICON();	
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SPIRITS_ADDMATRIXICON DeserializeLength(Stream stream, int length)
		{
			CG_SPIRITS_ADDMATRIXICON instance = new CG_SPIRITS_ADDMATRIXICON();	
			DeserializeLength(stream, length, instance);
			return instance;
		}		
		
		public static CG_SPIRITS_ADDMATRIXICON Deserialize(byte[] buffer)
		{
			CG_SPIRITS_ADDMATRIXICON instance = new CG_SPIRITS_ADDMATRIXICON();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_SPIRITS_ADDMATRIXICON Deserialize(byte[] buffer, CG_SPIRITS_ADDMATRIXICON instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// With only tag 8 known, every other key byte goes through the generic skip path,
		/// including keys for fields this class does not define.
		/// </summary>
		public static CG_SPIRITS_ADDMATRIXICON Deserialize(Stream stream, CG_SPIRITS_ADDMATRIXICON instance)
		{
			while (true)
			{
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
			        break;
			    
				switch (keyByte)
				{
					
					case 8:
						instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static CG_SPIRITS_ADDMATRIXICON DeserializeLengthDelimited(Stream stream, CG_SPIRITS_ADDMATRIXICON instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// The uint prefix is narrowed to int before the limit is computed in
			// DeserializeLength.
			return DeserializeLength(stream, (int)length, instance);
		}		

		
		public static CG_SPIRITS_ADDMATRIXICON DeserializeLength(Stream stream, int length, CG_SPIRITS_ADDMATRIXICON instance)
		{
			long limit = stream.Position + length;
			// Fields are read only while Position is below the limit, so bytes after the message
			// stay unread for the caller.
			while (stream.Position < limit)
			{
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
			        throw new EndOfStreamException();
			    
				switch (keyByte)
				{
					
					case 8:
						instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		
		/// <summary>
		/// matrixID 300 encodes as 08 AC 02: the varint stores the low seven bits 0x2C with the
		/// continuation bit set (0xAC), then the remaining 0x02.
		/// </summary>
		public static void Serialize(Stream stream, CG_SPIRITS_ADDMATRIXICON instance)
		{
	
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.matrixID);
		}
		
		public static byte[] SerializeToBytes(CG_SPIRITS_ADDMATRIXICON instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_SPIRITS_ADDMATRIXICON instance)
		{
			// Serializes fully before writing, so the length prefix and the body reach the stream
			// back to back.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		

		/// <summary>
		/// Tracks whether matrixID was assigned, whether by a caller or by decoding.
		/// </summary>
		private bool m_isHave_matrixID = false;
		private int m_matrixID;
		public bool has_matrixID
		{
		   get{ return m_isHave_matrixID;}
		}

		public int matrixID
		{
			get { return m_matrixID; }
			set { 
				m_matrixID = value;
				m_isHave_matrixID = true;
			}
		}
	
	}

	/// <summary>
	/// Carries matrixID and spiritsCount as varint fields 1 and 2.
	/// </summary>
	[global::System.Serializable]
	public class GC_SPIRITS_ADDMATRIXICON
	{
		public GC_SPIRITS_ADDMATRIXICON()
		{
		}
		
		
		public static GC_SPIRITS_ADDMATRIXICON Deserialize(Stream stream)
		{
			GC_SPIRITS_ADDMATRIXICON instance = new GC_SPIRITS_ADDMATRIXICON();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SPIRITS_ADDMATRIXICON DeserializeLengthDelimited(Stream stream)
		{
			GC_SPIRITS_ADDMATRIXICON instance = new GC_SPIRITS_ADDMATRIXICON();	
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SPIRITS_ADDMATRIXICON DeserializeLength(Stream stream, int length)
		{
			GC_SPIRITS_ADDMATRIXICON instance = new GC_SPIRITS_ADDMATRIXICON();	
			DeserializeLength(stream, length, instance);
			return instance;
		}		
		
		public static GC_SPIRITS_ADDMATRIXICON Deserialize(byte[] buffer)
		{
			GC_SPIRITS_ADDMATRIXICON instance = new GC_SPIRITS_ADDMATRIXICON();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SPIRITS_ADDMATRIXICON Deserialize(byte[] buffer, GC_SPIRITS_ADDMATRIXICON instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Tags may arrive in any order. Each known tag simply overwrites its field, so the order
		/// in which the fields were written does not matter.
		/// </summary>
		public static GC_SPIRITS_ADDMATRIXICON Deserialize(Stream stream, GC_SPIRITS_ADDMATRIXICON instance)
		{
			while (true)
			{
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
			        break;
			    
				switch (keyByte)
				{
					
					case 8:
						instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.spiritsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						// Unknown fields are discarded and not kept, so serializing the decoded
						// instance again drops them.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
		
			return instance;
		}
		
		public static GC_SPIRITS_ADDMATRIXICON DeserializeLengthDelimited(Stream stream, GC_SPIRITS_ADDMATRIXICON instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}		

		
		public static GC_SPIRITS_ADDMATRIXICON DeserializeLength(Stream stream, int length, GC_SPIRITS_ADDMATRIXICON instance)
		{
			// The position check on each pass, together with the check after the loop, keeps
			// decoding inside the prefixed span.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
			        throw new EndOfStreamException();
			    
				switch (keyByte)
				{
					
					case 8:
						instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.spiritsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		
		/// <summary>
		/// Both fields are always written, so even a default instance serializes to four bytes: 08
		/// 00 10 00.
		/// </summary>
		public static void Serialize(Stream stream, GC_SPIRITS_ADDMATRIXICON instance)
		{
	
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.matrixID);
	
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.spiritsCount);
		}
		
		public static byte[] SerializeToBytes(GC_SPIRITS_ADDMATRIXICON instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SPIRITS_ADDMATRIXICON instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		

		private bool m_isHave_matrixID = false;
		private int m_matrixID;
		public bool has_matrixID
		{
		   get{ return m_isHave_matrixID;}
		}

		public int matrixID
		{
			get { return m_matrixID; }
			set { 
				m_matrixID = value;
				m_isHave_matrixID = true;
			}
		}

		/// <summary>
		/// Presence flag for spiritsCount, raised on any assignment, including one made during
		/// decoding.
		/// </summary>
		private bool m_isHave_spiritsCount = false;
		private int m_spiritsCount;
		public bool has_spiritsCount
		{
		   get{ return m_isHave_spiritsCount;}
		}

		public int spiritsCount
		{
			get { return m_spiritsCount; }
			set { 
				m_spiritsCount = value;
				m_isHave_spiritsCount = true;
			}
		}
	
	}

	/// <summary>
	/// Carries spiritsID, matrixID and matrixIndex as varint fields 1 to 3.
	/// </summary>
	[global::System.Serializable]
	public class CG_SPIRITS_SETMATRIX
	{
		public CG_SPIRITS_SETMATRIX()
		{
		}
		
		
		public static CG_SPIRITS_SETMATRIX Deserialize(Stream stream)
		{
			CG_SPIRITS_SETMATRIX instance = new CG_SPIRITS_SETMATRIX();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_SPIRITS_SETMATRIX DeserializeLengthDelimited(Stream stream)
		{
			CG_SPIRITS_SETMATRIX instance = new CG_SPIRITS_SETMATRIX();	
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SPIRITS_SETMATRIX DeserializeLength(Stream stream, int length)
		{
			CG_SPIRITS_SETMATRIX instance = new CG_SPIRITS_SETMATRIX();	
			DeserializeLength(stream, length, instance);
			return instance;
		}		
		
		public static CG_SPIRITS_SETMATRIX Deserialize(byte[] buffer)
		{
			CG_SPIRITS_SETMATRIX instance = new CG_SPIRITS_SETMATRIX();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_SPIRITS_SETMATRIX Deserialize(byte[] buffer, CG_SPIRITS_SETMATRIX instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Stops only at end of stream, so callers sharing a stream with other data should use the
		/// length-delimited forms.
		/// </summary>
		public static CG_SPIRITS_SETMATRIX Deserialize(Stream stream, CG_SPIRITS_SETMATRIX instance)
		{
			while (true)
			{
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
			        break;
			    
				switch (keyByte)
				{
					
					case 8:
						instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.matrixIndex = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static CG_SPIRITS_SETMATRIX DeserializeLengthDelimited(Stream stream, CG_SPIRITS_SETMATRIX instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}		

		
		/// <summary>
		/// The same bounded loop as the other classes, dispatching on tags 8, 16 and 24.
		/// </summary>
		public static CG_SPIRITS_SETMATRIX DeserializeLength(Stream stream, int length, CG_SPIRITS_SETMATRIX instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
			        throw new EndOfStreamException();
			    
				switch (keyByte)
				{
					
					case 8:
						instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.matrixIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Catches a final value that ran past the declared length and leaves no partially
			// consumed trailing field unnoticed.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		
		/// <summary>
		/// Writes fields in field-number order. The decoder does not depend on that order because
		/// it dispatches on each tag.
		/// </summary>
		public static void Serialize(Stream stream, CG_SPIRITS_SETMATRIX instance)
		{
	
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.spiritsID);
	
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.matrixID);
	
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.matrixIndex);
		}
		
		public static byte[] SerializeToBytes(CG_SPIRITS_SETMATRIX instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_SPIRITS_SETMATRIX instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			// Writes the whole body after its one-varint prefix, e.g. 06 then six bytes when all
			// three values are below 128.
			stream.Write(data, 0, data.Length);
		}
		

		private bool m_isHave_spiritsID = false;
		private int m_spiritsID;
		public bool has_spiritsID
		{
		   get{ return m_isHave_spiritsID;}
		}

		public int spiritsID
		{
			get { return m_spiritsID; }
			set { 
				m_spiritsID = value;
				m_isHave_spiritsID = true;
			}
		}

		private bool m_isHave_matrixID = false;
		private int m_matrixID;
		public bool has_matrixID
		{
		   get{ return m_isHave_matrixID;}
		}

		public int matrixID
		{
			get { return m_matrixID; }
			set { 
				m_matrixID = value;
				m_isHave_matrixID = true;
			}
		}

		/// <summary>
		/// Presence flag for matrixIndex. Because Serialize ignores it, an unset index still goes
		/// out as 0.
		/// </summary>
		private bool m_isHave_matrixIndex = false;
		private int m_matrixIndex;
		public bool has_matrixIndex
		{
		   get{ return m_isHave_matrixIndex;}
		}

		public int matrixIndex
		{
			get { return m_matrixIndex; }
			set { 
				m_matrixIndex = value;
				m_isHave_matrixIndex = true;
			}
		}
	
	}
	

}
