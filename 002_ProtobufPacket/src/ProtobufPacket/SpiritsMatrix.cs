//  THIS FILE IS AUTO GENERATED
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
	/// <summary>
	/// Each field has a presence flag that only its property setter sets; the two int lists are
	/// repeated fields, written and read one element per key.
	/// </summary>
	[global::System.Serializable]
	public class SpiritsMatrix
	{
		public SpiritsMatrix(){}

		private bool m_isHave_id;
		private int m_id;
		public bool has_id
		{
			get { return m_isHave_id; }
		}
		/// <summary>
		/// 所在阵法ID
		/// </summary>
		public int id
		{
			get { return m_id; }
			set { m_id = value; m_isHave_id = true; }
		}

		private bool m_isHave_spiritsCount;
		private int m_spiritsCount;
		public bool has_spiritsCount
		{
			get { return m_isHave_spiritsCount; }
		}
		/// <summary>
		/// 拥有灵元个数
		/// </summary>
		public int spiritsCount
		{
			get { return m_spiritsCount; }
			set { m_spiritsCount = value; m_isHave_spiritsCount = true; }
		}

		private bool m_isHave_isActive;
		private bool m_isActive;
		public bool has_isActive
		{
			get { return m_isHave_isActive; }
		}
		/// <summary>
		/// 是否孵化完成
		/// </summary>
		public bool isActive
		{
			get { return m_isActive; }
			set { m_isActive = value; m_isHave_isActive = true; }
		}

		private bool m_isHave_spiritsIDs;
		/// <summary>
		/// Created empty by the initializer without setting m_isHave_spiritsIDs, so has_spiritsIDs
		/// is false on a new instance until the setter is used.
		/// </summary>
		private List<int> m_spiritsIDs = new List<int>(); 
		public bool has_spiritsIDs
		{
			get { return m_isHave_spiritsIDs; }
		}
		/// <summary>
		/// 灵元ID列表
		/// </summary>
		public List<int> spiritsIDs
		{
			get { return m_spiritsIDs; }
			set { m_spiritsIDs = value; m_isHave_spiritsIDs = true; }
		}

		private bool m_isHave_attrLevels;
		private List<int> m_attrLevels = new List<int>(); 
		public bool has_attrLevels
		{
			get { return m_isHave_attrLevels; }
		}
		/// <summary>
		/// 属性加成值列表
		/// </summary>
		public List<int> attrLevels
		{
			get { return m_attrLevels; }
			set { m_attrLevels = value; m_isHave_attrLevels = true; }
		}

		
		public static SpiritsMatrix Deserialize(Stream stream)
		{
			SpiritsMatrix instance = new SpiritsMatrix();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SpiritsMatrix DeserializeLengthDelimited(Stream stream)
		{
			SpiritsMatrix instance = new SpiritsMatrix();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SpiritsMatrix DeserializeLength(Stream stream, int length)
		{
			SpiritsMatrix instance = new SpiritsMatrix();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static SpiritsMatrix Deserialize(byte[] buffer)
		{
			SpiritsMatrix instance = new SpiritsMatrix();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SpiritsMatrix Deserialize(byte[] buffer, SpiritsMatrix instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SpiritsMatrix Deserialize(Stream stream, SpiritsMatrix instance)
		{
			// Guards against a caller having assigned null; recreating the list through the setter
			// also sets its presence flag.
			if(instance.spiritsIDs == null)
				instance.spiritsIDs = new List<int>();
			if(instance.attrLevels == null)
				instance.attrLevels = new List<int>();
			// Stops only at end of stream, so this overload needs the stream to hold just this
			// message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				
				switch (keyByte)
				{
					case 8:
											instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
											instance.spiritsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 24 = (3 << 3) | 0: field 3, isActive, read as a varint boolean.
					case 24:
											instance.isActive = ProtocolParser.ReadBool(stream);
						continue;
					// Key 32 is field 4 as a single varint, and each occurrence appends one ID: a
					// list [5, 7] arrives as bytes 32, 5, 32, 7, and a reused instance appends to
					// its existing IDs. A packed encoding of field 4 would carry key 34, which no
					// case matches, so the default branch skips it.
					case 32:
											// Negative values survive the round trip because the
											// int was widened to 64 bits when written and this
											// cast keeps the low 32 bits.
											instance.spiritsIDs.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
											instance.attrLevels.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
	
					default:
						// Keys not matched above are decoded in full and their values skipped by
						// wire type; field number 0 signals a corrupt stream.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		public static SpiritsMatrix DeserializeLengthDelimited(Stream stream, SpiritsMatrix instance)
		{
			if(instance.spiritsIDs == null)
				instance.spiritsIDs = new List<int>();
			if(instance.attrLevels == null)
				instance.attrLevels = new List<int>();
			// Varint length prefix plus the current position gives the absolute end: a prefix of 6
			// that leaves Position at 30 makes the loop stop at 36.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				
				switch (keyByte)
				{
					case 8:
											instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
											instance.spiritsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
											instance.isActive = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
											instance.spiritsIDs.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
											instance.attrLevels.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
	
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// An exact match is the only success; overshooting means a value crossed the declared
			// end.
			if(stream.Position == length)
				return instance;
			throw new InvalidOperationException("Read past max limit");
		}
		
		public static SpiritsMatrix DeserializeLength(Stream stream, int length, SpiritsMatrix instance)
		{
			if(instance.spiritsIDs == null)
				instance.spiritsIDs = new List<int>();
			if(instance.attrLevels == null)
				instance.attrLevels = new List<int>();
			// Same bounded loop as above, but the caller gives the length instead of it being read
			// from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				
				switch (keyByte)
				{
					case 8:
											instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
											instance.spiritsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
											instance.isActive = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
											instance.spiritsIDs.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
											instance.attrLevels.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
	
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position == limit)
				return instance;
			throw new InvalidOperationException("Read past max limit");
		}
		

		public static void Serialize(Stream stream, SpiritsMatrix instance)
		{
			
			// The three scalar fields are always written, whatever their presence flags, so
			// default values are sent too.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.spiritsCount);
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream, instance.isActive);
			// Null and empty lists both write nothing; either reads back as the empty list a new
			// instance starts with.
			if(instance.spiritsIDs != null)
			{
				foreach(var element in instance.spiritsIDs)
				{
					// One key byte is written per element (unpacked), matching the reader, which
					// takes one value per key 32.
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
	
			if(instance.attrLevels != null)
			{
				foreach(var element in instance.attrLevels)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
	
		}

		public static byte[] SerializeToBytes(SpiritsMatrix instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to bytes first so the length can be written ahead of the body, the
		/// prefix-then-body layout DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SpiritsMatrix instance)
		{
			byte[] buffer = SpiritsMatrix.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
			
	}
	
}
