/*
 * Defines three protobuf messages: SpiritsTrainAttr and SpiritsTrainLove, each with two int
 * fields, and SpiritsData, which holds six scalar fields plus repeated lists of the other two.
 * Each class reads and writes its own fields with ProtocolParser's varint helpers. SpiritsData
 * hands each list element to that element type's length-delimited Serialize and Deserialize. Every
 * settable field has a flag that its property setter raises, so callers can tell an assigned value
 * from a default. Deserialization fills an instance in place: scalars are overwritten and list
 * entries are appended. Unknown fields are skipped by wire type.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// A message with two int fields: attrType is field 1 and attrValue is field 2, both
	/// varint-encoded.
	/// </summary>
	[global::System.Serializable]
	public class SpiritsTrainAttr
	{

		/// <summary>
		/// Each value field has a companion flag that only the property setter sets to true.
		/// Writing the private field directly would leave the flag false.
		/// </summary>
		private bool m_isHave_attrType = false;
		private int m_attrType = default(int);
		private bool m_isHave_attrValue = false;
		private int m_attrValue = default(int);

		public SpiritsTrainAttr () {}

		/// <summary>
		/// Assigns through the properties, so both has_ flags are true for an instance built this
		/// way.
		/// </summary>
		public SpiritsTrainAttr (int attrType, int attrValue)
		{
			this.attrType = attrType;
			this.attrValue = attrValue;
		}

		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold exactly one message
		/// and nothing after it.
		/// </summary>
		public static SpiritsTrainAttr Deserialize(global::System.IO.Stream stream)
		{
			var item = new SpiritsTrainAttr();
			Deserialize(stream, item);
			return item;
		}

		/// <summary>
		/// Expects a varint byte count before the message body. This is the form SpiritsData uses
		/// for each list entry.
		/// </summary>
		public static SpiritsTrainAttr DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var item = new SpiritsTrainAttr();
			DeserializeLengthDelimited(stream, item);
			return item;
		}

		/// <summary>
		/// The caller supplies the body length, and no prefix is read. Reading starts at the
		/// current stream position.
		/// </summary>
		public static SpiritsTrainAttr DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var item = new SpiritsTrainAttr();
			DeserializeLength(stream, length, item);
			return item;
		}

		public static SpiritsTrainAttr Deserialize(byte[] buffer)
		{
			var item = new SpiritsTrainAttr();
			using(var memoryStream = new global::System.IO.MemoryStream(buffer))
				Deserialize(memoryStream, item);
			return item;
		}

		/// <summary>
		/// Fills an existing instance, so fields absent from the buffer keep whatever value the
		/// instance already had.
		/// </summary>
		public static SpiritsTrainAttr Deserialize(byte[] buffer, SpiritsTrainAttr instance)
		{
			using(var memoryStream = new global::System.IO.MemoryStream(buffer))
				Deserialize(memoryStream, instance);
			return instance;
		}

		/// <summary>
		/// Loops one field at a time. A key byte selects the field, the value after it is decoded,
		/// and a field seen twice keeps its last value.
		/// </summary>
		public static SpiritsTrainAttr Deserialize(global::System.IO.Stream stream, SpiritsTrainAttr instance)
		{	
			while (true)
			{
				int keyByte = stream.ReadByte();
				// ReadByte returns -1 only at end of stream, which is the normal way out of this
				// loop.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
                                    // A protobuf key byte is (field number << 3) | wire type. 8 =
                                    // field 1 with wire type 0 (varint), and 16 = field 2 with
                                    // wire type 0.
                                    case 8:
										// The varint is read as 64 bits and then cast down. A
										// negative int written as ten bytes comes back to the same
										// value, because the low 32 bits survive the cast.
										instance.attrType = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 16:
										instance.attrValue = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
                                
					// Any other byte begins a key that may span more bytes. ReadKey takes the byte
					// already consumed and reads the rest of the varint.
					default:
						// Field number 0 cannot occur in a valid protobuf message, so the stream
						// is treated as corrupt.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream); uint fieldId = key.Field; if (fieldId == 0) {throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");}
						// SkipKey consumes the unknown value according to its wire type, so newer
						// fields from a sender do not break decoding.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static SpiritsTrainAttr DeserializeLengthDelimited(Stream stream, SpiritsTrainAttr instance)
		{
			// After the prefix is read, it is turned into an absolute end position. Example: the
			// stream is at 10 and prefix 5 takes one byte, so reading stops at 11 + 5 = 16.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// This check relies on Position, so the stream must support it. A value that runs
				// past the end throws instead of being accepted silently.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Here end of stream before the declared end is an error, unlike the unbounded
				// Deserialize.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
                                    case 8:
										instance.attrType = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 16:
										instance.attrValue = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
                                
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream); uint fieldId = key.Field; if (fieldId == 0) {throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static SpiritsTrainAttr DeserializeLength(Stream stream, int length, SpiritsTrainAttr instance)
		{
			// The end is computed from the position when the call starts, so the caller must not
			// have advanced past the body start.
			long to = stream.Position + length;
			while (true)
			{
				if (stream.Position >= to)
				{
					if (stream.Position == to)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
                                    case 8:
										instance.attrType = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 16:
										instance.attrValue = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
                                
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream); uint fieldId = key.Field; if (fieldId == 0) {throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		
		/// <summary>
		/// Both fields are always written, even when their has_ flag is false. Example: attrType 3,
		/// attrValue 150 becomes 08 03 10 96 01, because 150 as a varint is 0x96 0x01.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, SpiritsTrainAttr instance)
		{
			stream.WriteByte(8);
			// A negative value cast to ulong has its high bits set, so it takes the full ten
			// varint bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.attrType);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.attrValue);
		}
		
		/// <summary>
		/// Serializes into a memory stream and returns a copy of exactly the written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(SpiritsTrainAttr instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the body length as a varint and then the body. Using the example above, this
		/// gives 05 08 03 10 96 01, which DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SpiritsTrainAttr instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public bool has_attrType{get{ return m_isHave_attrType;}}
			
		public int attrType
		{
			get { return m_attrType; }
			// Assigning any value, including 0, marks the field present. Deserialization also goes
			// through this setter.
			set
	            {m_attrType = value;
				m_isHave_attrType = true;}
		}

		public bool has_attrValue{get{ return m_isHave_attrValue;}}
			
		public int attrValue
		{
			get { return m_attrValue; }
			set
	            {m_attrValue = value;
				m_isHave_attrValue = true;}
		}

		
	}



	
	/// <summary>
	/// A message with the same two-field layout as SpiritsTrainAttr: loveID is field 1 and
	/// attrValue is field 2, both int varints.
	/// </summary>
	[global::System.Serializable]
	public class SpiritsTrainLove
	{

		/// <summary>
		/// The presence flags work as in SpiritsTrainAttr and are raised only by the setters.
		/// </summary>
		private bool m_isHave_loveID = false;
		private int m_loveID = default(int);
		private bool m_isHave_attrValue = false;
		private int m_attrValue = default(int);

		public SpiritsTrainLove () {}

		public SpiritsTrainLove (int loveID, int attrValue)
		{
			this.loveID = loveID;
			this.attrValue = attrValue;
		}

		public static SpiritsTrainLove Deserialize(global::System.IO.Stream stream)
		{
			var item = new SpiritsTrainLove();
			Deserialize(stream, item);
			return item;
		}

		public static SpiritsTrainLove DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var item = new SpiritsTrainLove();
			DeserializeLengthDelimited(stream, item);
			return item;
		}

		public static SpiritsTrainLove DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var item = new SpiritsTrainLove();
			DeserializeLength(stream, length, item);
			return item;
		}

		public static SpiritsTrainLove Deserialize(byte[] buffer)
		{
			var item = new SpiritsTrainLove();
			using(var memoryStream = new global::System.IO.MemoryStream(buffer))
				Deserialize(memoryStream, item);
			return item;
		}

		public static SpiritsTrainLove Deserialize(byte[] buffer, SpiritsTrainLove instance)
		{
			using(var memoryStream = new global::System.IO.MemoryStream(buffer))
				Deserialize(memoryStream, instance);
			return instance;
		}

		/// <summary>
		/// The same key-byte dispatch as SpiritsTrainAttr, with field 1 stored in loveID.
		/// </summary>
		public static SpiritsTrainLove Deserialize(global::System.IO.Stream stream, SpiritsTrainLove instance)
		{	
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
                                    case 8:
										instance.loveID = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 16:
										instance.attrValue = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
                                
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream); uint fieldId = key.Field; if (fieldId == 0) {throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static SpiritsTrainLove DeserializeLengthDelimited(Stream stream, SpiritsTrainLove instance)
		{
			// The prefix becomes an absolute end position, and the loop below must land on it
			// exactly.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
                                    case 8:
										instance.loveID = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 16:
										instance.attrValue = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
                                
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream); uint fieldId = key.Field; if (fieldId == 0) {throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static SpiritsTrainLove DeserializeLength(Stream stream, int length, SpiritsTrainLove instance)
		{
			// The body length is supplied by the caller rather than read from the stream.
			long to = stream.Position + length;
			while (true)
			{
				if (stream.Position >= to)
				{
					if (stream.Position == to)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
                                    case 8:
										instance.loveID = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 16:
										instance.attrValue = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
                                
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream); uint fieldId = key.Field; if (fieldId == 0) {throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		
		/// <summary>
		/// Writes field 1 then field 2 unconditionally. A default instance produces 08 00 10 00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, SpiritsTrainLove instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.loveID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.attrValue);
		}
		
		public static byte[] SerializeToBytes(SpiritsTrainLove instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The length prefix comes from the fully serialized body, so the body is built in memory
		/// first.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SpiritsTrainLove instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public bool has_loveID{get{ return m_isHave_loveID;}}
			
		public int loveID
		{
			get { return m_loveID; }
			set
	            {m_loveID = value;
				m_isHave_loveID = true;}
		}

		public bool has_attrValue{get{ return m_isHave_attrValue;}}
			
		public int attrValue
		{
			get { return m_attrValue; }
			set
	            {m_attrValue = value;
				m_isHave_attrValue = true;}
		}

		
	}



	/// <summary>
	/// The main record. Fields 1 to 6 are scalars: isOwned as a bool, and id, level, matrixID,
	/// matrixIndex and fragmentCount as int varints. Field 7 repeats SpiritsTrainLove and field 8
	/// repeats SpiritsTrainAttr, each as a length-delimited sub-message.
	/// </summary>
	[global::System.Serializable]
	public class SpiritsData {

		private bool m_isHave_isOwned = false;
		private bool m_isOwned = default(bool);
		private bool m_isHave_id = false;
		private int m_id = default(int);
		private bool m_isHave_level = false;
		private int m_level = default(int);
		private bool m_isHave_matrixID = false;
		private int m_matrixID = default(int);
		private bool m_isHave_matrixIndex = false;
		private int m_matrixIndex = default(int);
		private bool m_isHave_fragmentCount = false;
		private int m_fragmentCount = default(int);
		/// <summary>
		/// The list flags turn true only when a whole list is assigned through a setter. Adding to
		/// the starting lists leaves them false.
		/// </summary>
		private bool m_isHave_additionLoveList = false;
		private bool m_isHave_additionAttrList = false;
		/// <summary>
		/// Both lists start empty rather than null, so callers can add to them right away.
		/// </summary>
		private List<SpiritsTrainLove> m_additionLoveList = new List<SpiritsTrainLove>();
		private List<SpiritsTrainAttr> m_additionAttrList = new List<SpiritsTrainAttr>();

		public SpiritsData () {}

		public static SpiritsData Deserialize(global::System.IO.Stream stream)
		{
			var item = new SpiritsData();
			Deserialize(stream, item);
			return item;
		}

		public static SpiritsData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var item = new SpiritsData();
			DeserializeLengthDelimited(stream, item);
			return item;
		}

		public static SpiritsData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var item = new SpiritsData();
			DeserializeLength(stream, length, item);
			return item;
		}

		public static SpiritsData Deserialize(byte[] buffer)
		{
			var item = new SpiritsData();
			using(var memoryStream = new global::System.IO.MemoryStream(buffer))
				Deserialize(memoryStream, item);
			return item;
		}

		public static SpiritsData Deserialize(byte[] buffer, SpiritsData instance)
		{
			using(var memoryStream = new global::System.IO.MemoryStream(buffer))
				Deserialize(memoryStream, instance);
			return instance;
		}

		public static SpiritsData Deserialize(global::System.IO.Stream stream, SpiritsData instance)
		{	
			// A caller may have set a list to null. It is replaced before parsing so that the Add
			// calls below cannot fail, and the replacement goes through the setter and raises the
			// matching has_ flag.
			if(instance.additionLoveList == null)
				instance.additionLoveList = new List<SpiritsTrainLove>();
			if(instance.additionAttrList == null)
				instance.additionAttrList = new List<SpiritsTrainAttr>();
			
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
                                    // Keys 8 through 48 step by 8, which is fields 1 to 6 each
                                    // with wire type 0. Key 8 is decoded as a bool.
                                    case 8:
										instance.isOwned = ProtocolParser.ReadBool(stream);
					
						continue;
					case 16:
										instance.id = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 24:
										instance.level = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 32:
										instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 40:
										instance.matrixIndex = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 48:
										instance.fragmentCount = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					// 58 = (7 << 3) | 2, field 7 with wire type 2. Each occurrence holds one
					// SpiritsTrainLove and is appended, so the list order follows the stream.
					case 58:
						instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
						continue;
					// 66 = (8 << 3) | 2, field 8. Each occurrence appends one SpiritsTrainAttr
					// read through its own length prefix.
					case 66:
						instance.additionAttrList.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
						continue;
                                
					default:
						// Unknown fields are skipped here as well. Nested list entries are not
						// affected, because each entry reads its own bounded body.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream); uint fieldId = key.Field; if (fieldId == 0) {throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static SpiritsData DeserializeLengthDelimited(Stream stream, SpiritsData instance)
		{
			if(instance.additionLoveList == null)
				instance.additionLoveList = new List<SpiritsTrainLove>();
			if(instance.additionAttrList == null)
				instance.additionAttrList = new List<SpiritsTrainAttr>();
			// The outer end position is fixed before any nested entry is read. Each nested entry
			// checks its own end, and this loop checks the outer one.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
                                    case 8:
										instance.isOwned = ProtocolParser.ReadBool(stream);
					
						continue;
					case 16:
										instance.id = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 24:
										instance.level = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 32:
										instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 40:
										instance.matrixIndex = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 48:
										instance.fragmentCount = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 58:
						instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
						continue;
					case 66:
						instance.additionAttrList.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
						continue;
                                
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream); uint fieldId = key.Field; if (fieldId == 0) {throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static SpiritsData DeserializeLength(Stream stream, int length, SpiritsData instance)
		{
			// The same null guards as above apply before reading a body of caller-given length.
			if(instance.additionLoveList == null)
				instance.additionLoveList = new List<SpiritsTrainLove>();
			if(instance.additionAttrList == null)
				instance.additionAttrList = new List<SpiritsTrainAttr>();
			long to = stream.Position + length;
			while (true)
			{
				if (stream.Position >= to)
				{
					if (stream.Position == to)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
                                    case 8:
										instance.isOwned = ProtocolParser.ReadBool(stream);
					
						continue;
					case 16:
										instance.id = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 24:
										instance.level = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 32:
										instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 40:
										instance.matrixIndex = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 48:
										instance.fragmentCount = (int)ProtocolParser.ReadUInt64(stream);
					
						continue;
					case 58:
						instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
						continue;
					case 66:
						instance.additionAttrList.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
						continue;
                                
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream); uint fieldId = key.Field; if (fieldId == 0) {throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		
		/// <summary>
		/// Scalars go out in field order and are always written. List entries follow, one key and
		/// length-prefixed body per element.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, SpiritsData instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.isOwned);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.matrixID);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.matrixIndex);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.fragmentCount);
			// A null list writes nothing, and an empty list also writes nothing. Both decode as an
			// empty list.
			if (instance.additionLoveList != null)
			{
				foreach (var sub in instance.additionLoveList)
				{					stream.WriteByte(58);
					// Each element is serialized into its own memory stream so that its byte
					// length is known before the prefix is written.
					using(var ms = new global::System.IO.MemoryStream())
					{
						SpiritsTrainLove.Serialize(ms, sub);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the stream's backing array, which can be larger than
						// the data. Only the first Length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}}
			if (instance.additionAttrList != null)
			{
				foreach (var sub in instance.additionAttrList)
				{					stream.WriteByte(66);
					using(var ms = new global::System.IO.MemoryStream())
					{
						SpiritsTrainAttr.Serialize(ms, sub);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}}
		}
		
		/// <summary>
		/// Used by SerializeLengthDelimited to measure the whole record before writing its prefix.
		/// </summary>
		public static byte[] SerializeToBytes(SpiritsData instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Pairs with DeserializeLengthDelimited. The prefix counts the body bytes only, including
		/// every nested entry.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SpiritsData instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public bool has_isOwned{get{ return m_isHave_isOwned;}}
			
		public bool isOwned
		{
			get { return m_isOwned; }
			set
	            {m_isOwned = value;
				m_isHave_isOwned = true;}
		}

		public bool has_id{get{ return m_isHave_id;}}
			
		public int id
		{
			get { return m_id; }
			set
	            {m_id = value;
				m_isHave_id = true;}
		}

		public bool has_level{get{ return m_isHave_level;}}
			
		public int level
		{
			get { return m_level; }
			set
	            {m_level = value;
				m_isHave_level = true;}
		}

		public bool has_matrixID{get{ return m_isHave_matrixID;}}
			
		public int matrixID
		{
			get { return m_matrixID; }
			set
	            {m_matrixID = value;
				m_isHave_matrixID = true;}
		}

		public bool has_matrixIndex{get{ return m_isHave_matrixIndex;}}
			
		public int matrixIndex
		{
			get { return m_matrixIndex; }
			set
	            {m_matrixIndex = value;
				m_isHave_matrixIndex = true;}
		}

		public bool has_fragmentCount{get{ return m_isHave_fragmentCount;}}
			
		public int fragmentCount
		{
			get { return m_fragmentCount; }
			set
	            {m_fragmentCount = value;
				m_isHave_fragmentCount = true;}
		}

		public bool has_additionLoveList{get{ return m_isHave_additionLoveList;}}
			
		public List<SpiritsTrainLove> additionLoveList
		{
			get { return m_additionLoveList; }
			// Replacing the list raises the flag even when the new value is null. Serialize then
			// skips the field, and the next Deserialize installs a fresh list.
			set
	            {m_additionLoveList = value;
				m_isHave_additionLoveList = true;}
		}

		public bool has_additionAttrList{get{ return m_isHave_additionAttrList;}}
			
		public List<SpiritsTrainAttr> additionAttrList
		{
			get { return m_additionAttrList; }
			set
	            {m_additionAttrList = value;
				m_isHave_additionAttrList = true;}
		}
	}
	
}
