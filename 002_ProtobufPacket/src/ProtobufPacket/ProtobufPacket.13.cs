/*
 * Defines three protocol buffer message classes, each holding a few integer fields, with static
 * methods that convert them to and from bytes through the SilentOrbit ProtocolParser. Every field
 * is a varint whose one-byte tag is the field number shifted left three bits with wire type 0:
 * field 1 is 8, field 2 is 16, field 3 is 24 and field 4 is 32. The convenience overloads create
 * an instance, or wrap a byte array in a MemoryStream, and then call one of three readers: read to
 * the end of the stream, read a varint length prefix and then that many bytes, or read a byte
 * count the caller gives. Writing goes the other way, and SerializeLengthDelimited renders the
 * message to an array first so its size can be written as the prefix. Property setters record
 * presence in has_ flags, which deserialization sets but serialization ignores.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with three varint fields: SourceClass is field 1, TargetClass is field 2 and
	/// TargetPiece is field 3.
	/// </summary>
	[System.Serializable]
	public class CG_PSYCHIC_EXCHANGEPIECE
	{
	  /// <summary>
	  /// Presence flag for SourceClass. It is false on a new instance and becomes true on any
	  /// assignment to the property, including one made while deserializing. Nothing here clears
	  /// it.
	  /// </summary>
	  private bool m_isHave_SourceClass;
	  /// <summary>
	  ///第一个阵位
	  /// </summary>

	  public int SourceClass
	  {
		get { return m_SourceClass;}
		set 
		{ 
			m_SourceClass = value;
			m_isHave_SourceClass = true;
		}
	  }
	  int m_SourceClass;
	  private bool m_isHave_TargetClass;

	  /// <summary>
	  ///目标阵位
	  /// </summary>

	  public int TargetClass
	  {
		get { return m_TargetClass;}
		set 
		{ 
			m_TargetClass = value;
			m_isHave_TargetClass = true;
		}
	  }
	  int m_TargetClass;
	  private bool m_isHave_TargetPiece;

	  /// <summary>
	  ///目标位置
	  /// </summary>

	  public int TargetPiece
	  {
		get { return m_TargetPiece;}
		set 
		{ 
			m_TargetPiece = value;
			m_isHave_TargetPiece = true;
		}
	  }
	  int m_TargetPiece;

		/// <summary>
		/// Leaves every field at 0 and every has_ flag false.
		/// </summary>
		public CG_PSYCHIC_EXCHANGEPIECE(){}
		

		/// <summary>
		/// Reads until the stream ends, so the message must be the last data in the stream. Use
		/// DeserializeLengthDelimited when more data follows it.
		/// </summary>
		public static CG_PSYCHIC_EXCHANGEPIECE Deserialize(Stream stream)
		{
			CG_PSYCHIC_EXCHANGEPIECE instance = new CG_PSYCHIC_EXCHANGEPIECE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_PSYCHIC_EXCHANGEPIECE DeserializeLengthDelimited(Stream stream)
		{
			CG_PSYCHIC_EXCHANGEPIECE instance = new CG_PSYCHIC_EXCHANGEPIECE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// length is the exact number of bytes the message takes, counted from the stream's current
		/// Position.
		/// </summary>
		public static CG_PSYCHIC_EXCHANGEPIECE DeserializeLength(Stream stream, int length)
		{
			CG_PSYCHIC_EXCHANGEPIECE instance = new CG_PSYCHIC_EXCHANGEPIECE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The whole array is parsed as one message, and the MemoryStream is disposed afterwards.
		/// </summary>
		public static CG_PSYCHIC_EXCHANGEPIECE Deserialize(byte[] buffer)
		{
			CG_PSYCHIC_EXCHANGEPIECE instance = new CG_PSYCHIC_EXCHANGEPIECE();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance. Fields absent from buffer keep the values and has_ flags the
		/// instance already had, so reusing an object can carry old data into the result.
		/// </summary>
		public static CG_PSYCHIC_EXCHANGEPIECE Deserialize(byte[] buffer, CG_PSYCHIC_EXCHANGEPIECE instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Core reader loop. The only normal exit is ReadByte returning -1 between fields. An
		/// already empty stream gives an instance with nothing set.
		/// </summary>
		public static CG_PSYCHIC_EXCHANGEPIECE Deserialize(Stream stream, CG_PSYCHIC_EXCHANGEPIECE instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i==-1)
					break;
				// Each case matches a whole one-byte tag. A known field that arrives with a
				// different wire type therefore falls to default and is skipped instead of parsed.
				switch (i)
				{
					case 8:
					{
					// The varint is read as 64 bits and cast to int, which keeps the low 32 bits,
					// so a value written for -1 as ten bytes reads back as -1. If a tag repeats,
					// the later value overwrites the earlier one, so the last occurrence wins.
					instance.SourceClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 16:
					{
					instance.TargetClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 24:
					{
					instance.TargetPiece = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					default:
					{
						// Unknown tag: ReadKey gets the byte already consumed together with the
						// stream to build the key. SkipKey then discards that field's payload by
						// its wire type, so parsing resumes at the next tag.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						// Protobuf has no field number 0. A tag byte such as 0x00 or 0x02 means
						// the stream is misaligned or corrupt, so parsing stops with an exception.
						if (field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
				
			return instance;
		}

		public static CG_PSYCHIC_EXCHANGEPIECE DeserializeLengthDelimited(Stream stream, CG_PSYCHIC_EXCHANGEPIECE instance)
		{
			// The length prefix is a varint, and adding Position after reading it gives the
			// absolute end offset. For a prefix byte 04 at offset 0, Position becomes 1 and limit
			// becomes 5. The stream must support Position.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Checked before each tag. Landing exactly on limit ends the message. Overshooting
				// means the last field ran past the declared length, and that throws instead of
				// being ignored.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				// Unlike the read-to-end overload, running out of data before limit is an error
				// here.
				if (i==-1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
					{
					instance.SourceClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 16:
					{
					instance.TargetClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 24:
					{
					instance.TargetPiece = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
				
			return instance;
		}

		public static CG_PSYCHIC_EXCHANGEPIECE DeserializeLength(Stream stream, int length, CG_PSYCHIC_EXCHANGEPIECE instance)
		{
			// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length
			// instead of a prefix being read. A length of 0 returns at once with nothing set.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i==-1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
					{
					instance.SourceClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 16:
					{
					instance.TargetClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 24:
					{
					instance.TargetPiece = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
				
			return instance;
		}
		
		/// <summary>
		/// Writes every field in field order whatever the has_ flags say. Unset fields go out as 0
		/// and will read back as present. Example: SourceClass 3, TargetClass 1 and TargetPiece 300
		/// give 08 03 10 01 18 AC 02.
		/// </summary>
		public static void Serialize(Stream stream, CG_PSYCHIC_EXCHANGEPIECE instance)
		{
			stream.WriteByte(8);
			// Casting a negative int to ulong sign-extends it, so a negative value takes ten
			// varint bytes. The reader's (int) cast restores the original value.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SourceClass);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TargetClass);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TargetPiece);
		}
		
		/// <summary>
		/// Returns only the message body, with no length prefix, which is the form
		/// Deserialize(byte[]) expects.
		/// </summary>
		public static byte[] SerializeToBytes(CG_PSYCHIC_EXCHANGEPIECE instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body goes to a temporary array first because its varint length has to be written
		/// before it. A 4-byte body is written as 04 followed by those four bytes, the layout
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_PSYCHIC_EXCHANGEPIECE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
        /// <summary>
        /// True once SourceClass has been assigned or read from a stream. The value 0 by itself
        /// cannot tell an absent field from an explicit zero.
        /// </summary>
        public bool has_SourceClass
        {
        	get { return m_isHave_SourceClass; }
        }

        public bool has_TargetClass
        {
        	get { return m_isHave_TargetClass; }
        }

        public bool has_TargetPiece
        {
        	get { return m_isHave_TargetPiece; }
        }

		
	}
	
	/// <summary>
	/// Four-field variant of the message above. SourcePiece takes field 2, which moves TargetClass
	/// to field 3 (tag 24) and TargetPiece to field 4 (tag 32). Its bytes therefore do not match
	/// CG_PSYCHIC_EXCHANGEPIECE even though some property names are the same.
	/// </summary>
	[System.Serializable]
	public class GC_PSYCHIC_EXCHANGEPIECE
	{
	  private bool m_isHave_SourceClass;
	  /// <summary>
	  ///第一个阵位
	  /// </summary>

	  public int SourceClass
	  {
		get { return m_SourceClass;}
		set 
		{ 
			m_SourceClass = value;
			m_isHave_SourceClass = true;
		}
	  }
	  int m_SourceClass;
	  /// <summary>
	  /// Presence flag for SourcePiece. Any assignment, including one during parsing, sets it to
	  /// true.
	  /// </summary>
	  private bool m_isHave_SourcePiece;

	  /// <summary>
	  ///第一个位置
	  /// </summary>

	  public int SourcePiece
	  {
		get { return m_SourcePiece;}
		set 
		{ 
			m_SourcePiece = value;
			m_isHave_SourcePiece = true;
		}
	  }
	  int m_SourcePiece;
	  private bool m_isHave_TargetClass;

	  /// <summary>
	  ///目标阵位
	  /// </summary>

	  public int TargetClass
	  {
		get { return m_TargetClass;}
		set 
		{ 
			m_TargetClass = value;
			m_isHave_TargetClass = true;
		}
	  }
	  int m_TargetClass;
	  private bool m_isHave_TargetPiece;

	  /// <summary>
	  ///目标位置
	  /// </summary>

	  public int TargetPiece
	  {
		get { return m_TargetPiece;}
		set 
		{ 
			m_TargetPiece = value;
			m_isHave_TargetPiece = true;
		}
	  }
	  int m_TargetPiece;

		public GC_PSYCHIC_EXCHANGEPIECE(){}
		

		public static GC_PSYCHIC_EXCHANGEPIECE Deserialize(Stream stream)
		{
			GC_PSYCHIC_EXCHANGEPIECE instance = new GC_PSYCHIC_EXCHANGEPIECE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_PSYCHIC_EXCHANGEPIECE DeserializeLengthDelimited(Stream stream)
		{
			GC_PSYCHIC_EXCHANGEPIECE instance = new GC_PSYCHIC_EXCHANGEPIECE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_PSYCHIC_EXCHANGEPIECE DeserializeLength(Stream stream, int length)
		{
			GC_PSYCHIC_EXCHANGEPIECE instance = new GC_PSYCHIC_EXCHANGEPIECE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_PSYCHIC_EXCHANGEPIECE Deserialize(byte[] buffer)
		{
			GC_PSYCHIC_EXCHANGEPIECE instance = new GC_PSYCHIC_EXCHANGEPIECE();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields missing from buffer keep the instance's earlier values and flags.
		/// </summary>
		public static GC_PSYCHIC_EXCHANGEPIECE Deserialize(byte[] buffer, GC_PSYCHIC_EXCHANGEPIECE instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_PSYCHIC_EXCHANGEPIECE Deserialize(Stream stream, GC_PSYCHIC_EXCHANGEPIECE instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i==-1)
					break;
				// Tag 32 is field 4 with wire type 0. CG_PSYCHIC_EXCHANGEPIECE has no case for 32,
				// so it would skip the same bytes as unknown.
				switch (i)
				{
					case 8:
					{
					instance.SourceClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 16:
					{
					instance.SourcePiece = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 24:
					{
					instance.TargetClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 32:
					{
					instance.TargetPiece = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
				
			return instance;
		}

		public static GC_PSYCHIC_EXCHANGEPIECE DeserializeLengthDelimited(Stream stream, GC_PSYCHIC_EXCHANGEPIECE instance)
		{
			// The prefix is read with ReadUInt32. limit is a long, so adding Position to it cannot
			// overflow an int.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i==-1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
					{
					instance.SourceClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 16:
					{
					instance.SourcePiece = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 24:
					{
					instance.TargetClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 32:
					{
					instance.TargetPiece = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
				
			return instance;
		}

		public static GC_PSYCHIC_EXCHANGEPIECE DeserializeLength(Stream stream, int length, GC_PSYCHIC_EXCHANGEPIECE instance)
		{
			// A negative length puts limit behind Position, so the first check throws
			// InvalidOperationException before any byte is read.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i==-1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
					{
					instance.SourceClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 16:
					{
					instance.SourcePiece = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 24:
					{
					instance.TargetClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 32:
					{
					instance.TargetPiece = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
				
			return instance;
		}
		
		/// <summary>
		/// Tags 8, 16, 24 and 32 are written in that order. The readers accept any order because
		/// each tag is dispatched on its own.
		/// </summary>
		public static void Serialize(Stream stream, GC_PSYCHIC_EXCHANGEPIECE instance)
		{
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SourceClass);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SourcePiece);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TargetClass);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TargetPiece);
		}
		
		public static byte[] SerializeToBytes(GC_PSYCHIC_EXCHANGEPIECE instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the varint byte count of the SerializeToBytes output and then the body. The
		/// prefix does not count itself.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_PSYCHIC_EXCHANGEPIECE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
        public bool has_SourceClass
        {
        	get { return m_isHave_SourceClass; }
        }

        /// <summary>
        /// True once SourcePiece has been set, either locally or by deserialization.
        /// </summary>
        public bool has_SourcePiece
        {
        	get { return m_isHave_SourcePiece; }
        }

        public bool has_TargetClass
        {
        	get { return m_isHave_TargetClass; }
        }

        public bool has_TargetPiece
        {
        	get { return m_isHave_TargetPiece; }
        }

		
	}
	
	/// <summary>
	/// Two-field message: matrixID is field 1 and attrIndex is field 2, both varints. Input fields
	/// numbered 3 and higher are skipped as unknown.
	/// </summary>
	[System.Serializable]
	public class CG_SPIRITSMATRIX_LEVELUPATTR
	{
	  /// <summary>
	  /// Presence flag for matrixID. Assignment sets it to true and nothing here resets it.
	  /// </summary>
	  private bool m_isHave_matrixID;

	  /// <summary>
	  ///精灵阵图的ID
	  /// </summary>

	  public int matrixID
	  {
		get { return m_matrixID;}
		set 
		{ 
			m_matrixID = value;
			m_isHave_matrixID = true;
		}
	  }
	  int m_matrixID;
	  private bool m_isHave_attrIndex;

	  /// <summary>
	  ///精灵属性列表（就是星魂览里面最后一列的相应的序号）
	  /// </summary>

	  public int attrIndex
	  {
		get { return m_attrIndex;}
		set 
		{ 
			m_attrIndex = value;
			m_isHave_attrIndex = true;
		}
	  }
	  int m_attrIndex;

		public CG_SPIRITSMATRIX_LEVELUPATTR(){}
		

		public static CG_SPIRITSMATRIX_LEVELUPATTR Deserialize(Stream stream)
		{
			CG_SPIRITSMATRIX_LEVELUPATTR instance = new CG_SPIRITSMATRIX_LEVELUPATTR();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_SPIRITSMATRIX_LEVELUPATTR DeserializeLengthDelimited(Stream stream)
		{
			CG_SPIRITSMATRIX_LEVELUPATTR instance = new CG_SPIRITSMATRIX_LEVELUPATTR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_SPIRITSMATRIX_LEVELUPATTR DeserializeLength(Stream stream, int length)
		{
			CG_SPIRITSMATRIX_LEVELUPATTR instance = new CG_SPIRITSMATRIX_LEVELUPATTR();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SPIRITSMATRIX_LEVELUPATTR Deserialize(byte[] buffer)
		{
			CG_SPIRITSMATRIX_LEVELUPATTR instance = new CG_SPIRITSMATRIX_LEVELUPATTR();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_SPIRITSMATRIX_LEVELUPATTR Deserialize(byte[] buffer, CG_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Same read-to-end loop as the other messages, with only tags 8 and 16 recognised.
		/// </summary>
		public static CG_SPIRITSMATRIX_LEVELUPATTR Deserialize(Stream stream, CG_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i==-1)
					break;
				switch (i)
				{
					case 8:
					{
					instance.matrixID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 16:
					{
					instance.attrIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
				
			return instance;
		}

		public static CG_SPIRITSMATRIX_LEVELUPATTR DeserializeLengthDelimited(Stream stream, CG_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			// Absolute end offset = prefix value + Position after the prefix.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i==-1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
					{
					instance.matrixID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 16:
					{
					instance.attrIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
				
			return instance;
		}

		public static CG_SPIRITSMATRIX_LEVELUPATTR DeserializeLength(Stream stream, int length, CG_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			// Reads exactly length bytes from the current Position. Overshooting throws
			// InvalidOperationException, and an early end of stream throws EndOfStreamException.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i==-1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
					{
					instance.matrixID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					case 16:
					{
					instance.attrIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					break;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
				
			return instance;
		}
		
		/// <summary>
		/// Example: matrixID 5 and attrIndex 2 serialize to 08 05 10 02. A default instance still
		/// produces 08 00 10 00, because both fields are always written.
		/// </summary>
		public static void Serialize(Stream stream, CG_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.matrixID);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.attrIndex);
		}
		
		public static byte[] SerializeToBytes(CG_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// For the example above the output is 04 08 05 10 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
        /// <summary>
        /// True once matrixID has been assigned or parsed. Serialize does not check it.
        /// </summary>
        public bool has_matrixID
        {
        	get { return m_isHave_matrixID; }
        }

        /// <summary>
        /// True once attrIndex has been assigned or parsed.
        /// </summary>
        public bool has_attrIndex
        {
        	get { return m_isHave_attrIndex; }
        }

		
	}
	
	
}
