//  THIS FILE IS AUTO GENERATED
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
	/// <summary>
	/// 玩家灵元数据
	/// </summary>
	[global::System.Serializable]
	public class GC_SYNC_SPIRITSDATA
	{
		public GC_SYNC_SPIRITSDATA(){}

		/// <summary>
		/// Presence flag for spiritsList. The initializer below creates the list without touching
		/// this flag, so has_spiritsList is false on a fresh instance even though spiritsList is an
		/// empty, non-null list.
		/// </summary>
		private bool m_isHave_spiritsList;
		private List<SpiritsData> m_spiritsList = new List<SpiritsData>(); 
		public bool has_spiritsList
		{
			get { return m_isHave_spiritsList; }
		}
		/// <summary>
		/// 灵元列表
		/// </summary>
		public List<SpiritsData> spiritsList
		{
			get { return m_spiritsList; }
			// Replacing the list through the setter, including with null, marks it present; adding
			// items to the existing list does not.
			set { m_spiritsList = value; m_isHave_spiritsList = true; }
		}

		private bool m_isHave_matrixList;
		private List<SpiritsMatrix> m_matrixList = new List<SpiritsMatrix>(); 
		public bool has_matrixList
		{
			get { return m_isHave_matrixList; }
		}
		/// <summary>
		/// 阵法列表
		/// </summary>
		public List<SpiritsMatrix> matrixList
		{
			get { return m_matrixList; }
			set { m_matrixList = value; m_isHave_matrixList = true; }
		}

		private bool m_isHave_FunctionOpenLevel;
		private int m_FunctionOpenLevel;
		public bool has_FunctionOpenLevel
		{
			get { return m_isHave_FunctionOpenLevel; }
		}
		/// <summary>
		/// 功能开放等级
		/// </summary>
		public int FunctionOpenLevel
		{
			get { return m_FunctionOpenLevel; }
			set { m_FunctionOpenLevel = value; m_isHave_FunctionOpenLevel = true; }
		}

		private bool m_isHave_TrainOpenLevel;
		private int m_TrainOpenLevel;
		public bool has_TrainOpenLevel
		{
			get { return m_isHave_TrainOpenLevel; }
		}
		/// <summary>
		/// 修炼开放等级
		/// </summary>
		public int TrainOpenLevel
		{
			get { return m_TrainOpenLevel; }
			set { m_TrainOpenLevel = value; m_isHave_TrainOpenLevel = true; }
		}

		private bool m_isHave_stuffCount;
		private int m_stuffCount;
		public bool has_stuffCount
		{
			get { return m_isHave_stuffCount; }
		}
		/// <summary>
		/// 灵元库存数量
		/// </summary>
		public int stuffCount
		{
			get { return m_stuffCount; }
			set { m_stuffCount = value; m_isHave_stuffCount = true; }
		}

		private bool m_isHave_funcIsOpen;
		private bool m_funcIsOpen;
		public bool has_funcIsOpen
		{
			get { return m_isHave_funcIsOpen; }
		}
		/// <summary>
		/// 功能是否开启
		/// </summary>
		public bool funcIsOpen
		{
			get { return m_funcIsOpen; }
			set { m_funcIsOpen = value; m_isHave_funcIsOpen = true; }
		}

		private bool m_isHave_maxUnLockTime;
		private int m_maxUnLockTime;
		public bool has_maxUnLockTime
		{
			get { return m_isHave_maxUnLockTime; }
		}
		/// <summary>
		/// 灵元最大解锁阶数
		/// </summary>
		public int maxUnLockTime
		{
			get { return m_maxUnLockTime; }
			set { m_maxUnLockTime = value; m_isHave_maxUnLockTime = true; }
		}

		
		public static GC_SYNC_SPIRITSDATA Deserialize(Stream stream)
		{
			GC_SYNC_SPIRITSDATA instance = new GC_SYNC_SPIRITSDATA();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_SPIRITSDATA DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_SPIRITSDATA instance = new GC_SYNC_SPIRITSDATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_SPIRITSDATA DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_SPIRITSDATA instance = new GC_SYNC_SPIRITSDATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYNC_SPIRITSDATA Deserialize(byte[] buffer)
		{
			GC_SYNC_SPIRITSDATA instance = new GC_SYNC_SPIRITSDATA();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_SPIRITSDATA Deserialize(byte[] buffer, GC_SYNC_SPIRITSDATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_SPIRITSDATA Deserialize(Stream stream, GC_SYNC_SPIRITSDATA instance)
		{
			// The lists are only null if a caller assigned null; they are recreated so the Add
			// calls below cannot fail, and going through the setters also sets both presence
			// flags.
			if(instance.spiritsList == null)
				instance.spiritsList = new List<SpiritsData>();
			if(instance.matrixList == null)
				instance.matrixList = new List<SpiritsMatrix>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream between fields ends the message; nested elements are instead
				// bounded by their own length prefixes.
				if (keyByte == -1)
					break;

				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited): a varint byte length
					// follows, and SpiritsData.DeserializeLengthDelimited consumes that element.
					// Each occurrence appends one element, so a reused instance keeps the items
					// already in its list.
					case 10:
						instance.spiritsList.Add(SpiritsData.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.matrixList.Add(SpiritsMatrix.DeserializeLengthDelimited(stream));
						continue;
					// Keys 24 to 56 are fields 3 to 7 as varints; for example 40 = (5 << 3) | 0 is
					// stuffCount.
					case 24:
											instance.FunctionOpenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
											instance.TrainOpenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
											instance.stuffCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
											instance.funcIsOpen = ProtocolParser.ReadBool(stream);
						continue;
					case 56:
											instance.maxUnLockTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
	
					default:
						// Unrecognised keys, such as a field number above 7, are read in full and
						// their values skipped; a key that decodes to field 0 means the stream is
						// misaligned and aborts the parse.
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
	
		public static GC_SYNC_SPIRITSDATA DeserializeLengthDelimited(Stream stream, GC_SYNC_SPIRITSDATA instance)
		{
			if(instance.spiritsList == null)
				instance.spiritsList = new List<SpiritsData>();
			if(instance.matrixList == null)
				instance.matrixList = new List<SpiritsMatrix>();
			// Reads the varint length prefix and turns it into an absolute end position; nested
			// list elements read inside the loop move Position past their own bytes.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of bytes before the limit is an error, not
				// a normal end.
				if (keyByte == -1)
					throw new EndOfStreamException();

				
				switch (keyByte)
				{
					case 10:
						instance.spiritsList.Add(SpiritsData.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.matrixList.Add(SpiritsMatrix.DeserializeLengthDelimited(stream));
						continue;
					case 24:
											instance.FunctionOpenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
											instance.TrainOpenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
											instance.stuffCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
											instance.funcIsOpen = ProtocolParser.ReadBool(stream);
						continue;
					case 56:
											instance.maxUnLockTime = (int)ProtocolParser.ReadUInt64(stream);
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
			
			// Hitting the end exactly means every field ended on the boundary; overshooting means
			// the last value ran past the declared length, and the parse fails.
			if(stream.Position == length)
				return instance;
			throw new InvalidOperationException("Read past max limit");
		}
		
		public static GC_SYNC_SPIRITSDATA DeserializeLength(Stream stream, int length, GC_SYNC_SPIRITSDATA instance)
		{
			if(instance.spiritsList == null)
				instance.spiritsList = new List<SpiritsData>();
			if(instance.matrixList == null)
				instance.matrixList = new List<SpiritsMatrix>();
			// The caller supplies the byte count: Position 20 with length 15 stops the loop at 35.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				
				switch (keyByte)
				{
					case 10:
						instance.spiritsList.Add(SpiritsData.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.matrixList.Add(SpiritsMatrix.DeserializeLengthDelimited(stream));
						continue;
					case 24:
											instance.FunctionOpenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
											instance.TrainOpenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
											instance.stuffCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
											instance.funcIsOpen = ProtocolParser.ReadBool(stream);
						continue;
					case 56:
											instance.maxUnLockTime = (int)ProtocolParser.ReadUInt64(stream);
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
		

		public static void Serialize(Stream stream, GC_SYNC_SPIRITSDATA instance)
		{
			// A null list is skipped, and an empty list also writes nothing, so both read back as
			// the empty list a new instance starts with.
			if(instance.spiritsList != null)
			{
				foreach(var element in instance.spiritsList)
				{
					//Nested
					stream.WriteByte(10);
					// Each element is serialized into its own temporary stream so its byte length
					// is known and can be written as a varint before the bytes. This is the layout
					// DeserializeLengthDelimited expects.
					using(var msTemp = new MemoryStream())
					{
						SpiritsData.Serialize(msTemp, element);
						var data = msTemp.ToArray();
						uint Length = (uint)data.Length;
						ProtocolParser.WriteUInt32(stream, Length);
						stream.Write(data, 0, data.Length);
					}
				}
			}

			if(instance.matrixList != null)
			{
				foreach(var element in instance.matrixList)
				{
					//Nested
					stream.WriteByte(18);
					using(var msTemp = new MemoryStream())
					{
						SpiritsMatrix.Serialize(msTemp, element);
						var data = msTemp.ToArray();
						uint Length = (uint)data.Length;
						ProtocolParser.WriteUInt32(stream, Length);
						stream.Write(data, 0, data.Length);
					}
				}
			}

			// Scalar fields are written whatever their presence flags, so defaults such as 0 and
			// false are always sent and a reader sees them as present.
			stream.WriteByte(24);
			// A negative int is widened to a 64-bit value before writing; the (int) cast on
			// reading keeps the low 32 bits and restores the original number.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.FunctionOpenLevel);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TrainOpenLevel);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.stuffCount);
			stream.WriteByte(48);
			ProtocolParser.WriteBool(stream, instance.funcIsOpen);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.maxUnLockTime);
		}

		public static byte[] SerializeToBytes(GC_SYNC_SPIRITSDATA instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to a byte array first so the total length can precede the message body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_SPIRITSDATA instance)
		{
			byte[] buffer = GC_SYNC_SPIRITSDATA.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
			
	}
	
}
