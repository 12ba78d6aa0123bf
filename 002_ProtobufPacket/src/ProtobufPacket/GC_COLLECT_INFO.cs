/*
 * Holds a six-field protocol buffers message: an object id, a 64-bit owner guid, a collect id, two
 * float coordinates and a type code. Integer fields travel as varints through ProtocolParser,
 * while the two floats travel as 4-byte fixed32 values through a BinaryReader or BinaryWriter
 * wrapped around the same stream, so varint and float reads interleave on one stream position. As
 * in the other messages, setters flag presence and the three Deserialize stream overloads differ
 * only in where they stop.
 */
#region Generated code
using pb = global::SilentOrbit.ProtocolBuffers;
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
	#region Messages
	[Serializable]
	public class GC_COLLECT_INFO
	{
		
		private bool m_isHave_objId;
		private int m_objId;
		public bool has_objId{ get { return m_isHave_objId; } }
		
		private bool m_isHave_ownerGuid;
		private ulong m_ownerGuid;
		public bool has_ownerGuid{ get { return m_isHave_ownerGuid; } }
		
		private bool m_isHave_collectid;
		private int m_collectid;
		public bool has_collectid{ get { return m_isHave_collectid; } }
		
		/// <summary>
		/// pos_x and pos_z are the only fields not sent as varints; their has_ flags work the same
		/// way as the others.
		/// </summary>
		private bool m_isHave_pos_x;
		private float m_pos_x;
		public bool has_pos_x{ get { return m_isHave_pos_x; } }
		
		private bool m_isHave_pos_z;
		private float m_pos_z;
		public bool has_pos_z{ get { return m_isHave_pos_z; } }
		
		private bool m_isHave_cotype;
		private int m_cotype;
		public bool has_cotype{ get { return m_isHave_cotype; } }
		

		public GC_COLLECT_INFO()
		{
		}

		
		#region Streaming
		public static GC_COLLECT_INFO Deserialize(Stream stream)
		{
			GC_COLLECT_INFO instance = new GC_COLLECT_INFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_COLLECT_INFO DeserializeLengthDelimited(Stream stream)
		{
			GC_COLLECT_INFO instance = new GC_COLLECT_INFO();
			GC_COLLECT_INFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_COLLECT_INFO DeserializeLength(Stream stream, int length)
		{
			GC_COLLECT_INFO instance = new GC_COLLECT_INFO();
			GC_COLLECT_INFO.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_COLLECT_INFO Deserialize(byte[] buffer)
		{
			GC_COLLECT_INFO instance = new GC_COLLECT_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_COLLECT_INFO Deserialize(byte[] buffer, GC_COLLECT_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_COLLECT_INFO Deserialize(Stream stream, GC_COLLECT_INFO instance)
		{
			// The reader shares the stream with the ProtocolParser calls and is left undisposed,
			// since disposing a BinaryReader also closes the stream under it.
			BinaryReader binaryReader = new BinaryReader(stream);
			int num;
			while ((num = stream.ReadByte()) != -1)
			{
				switch (num)
				{
				case 8:
					instance.objId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					// ownerGuid is read as a full ulong with no cast, so all 64 bits survive.
					instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.collectid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				// 37 is field 4 with wire type 5, (4 << 3) | 5, and 45 is field 5 the same way:
				// each is followed by exactly four bytes, which ReadSingle takes as a
				// little-endian float.
				case 37:
					instance.pos_x = binaryReader.ReadSingle();
					continue;
				case 45:
					instance.pos_z = binaryReader.ReadSingle();
					continue;
				// 48 is field 6 with varint wire type, (6 << 3) | 0.
				case 48:
					instance.cotype = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static GC_COLLECT_INFO DeserializeLengthDelimited(Stream stream, GC_COLLECT_INFO instance)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			// Building the reader does not move the stream, so pos is still counted from just
			// after the prefix.
			long pos = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (stream.Position < pos)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();

				switch (num)
				{
				case 8:
					instance.objId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.collectid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 37:
					instance.pos_x = binaryReader.ReadSingle();
					continue;
				case 45:
					instance.pos_z = binaryReader.ReadSingle();
					continue;
				case 48:
					instance.cotype = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != pos)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_COLLECT_INFO DeserializeLength(Stream stream, int length, GC_COLLECT_INFO instance)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			// A length that cuts a float in half makes ReadSingle read past inPos, which the check
			// below rejects, or throw if the stream ends first.
			long inPos = stream.Position + length;
			while (stream.Position < inPos)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();

				switch (num)
				{
				case 8:
					instance.objId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.collectid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 37:
					instance.pos_x = binaryReader.ReadSingle();
					continue;
				case 45:
					instance.pos_z = binaryReader.ReadSingle();
					continue;
				case 48:
					instance.cotype = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != inPos)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		public static void Serialize(Stream stream, GC_COLLECT_INFO instance)
		{
			// BinaryWriter.Write(float) emits four little-endian bytes right after each fixed32
			// tag, matching what ReadSingle expects; 1.0f, for example, becomes 00 00 80 3F.
			BinaryWriter binaryWriter = new BinaryWriter(stream);
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.objId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.ownerGuid);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.collectid);
			stream.WriteByte(37);
			binaryWriter.Write(instance.pos_x);
			stream.WriteByte(45);
			binaryWriter.Write(instance.pos_z);
			// Fields go out in number order 1 to 6 and all of them are written, whatever the has_
			// flags say.
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.cotype);
		}
		public static byte[] SerializeToBytes(GC_COLLECT_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_COLLECT_INFO instance)
		{
			// Buffered first so the varint length prefix can precede the message bytes, the layout
			// DeserializeLengthDelimited reads back.
			byte[] data = GC_COLLECT_INFO.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
		
		public int objId
		{
			get{ return m_objId; }
			set
			{ 
				m_objId = value;
				m_isHave_objId = true;
			}
		}

		/// <summary>
		/// The ulong setter keeps the full 64-bit guid and marks it present even when set to 0.
		/// </summary>
		public ulong ownerGuid
		{
			get{ return m_ownerGuid; }
			set
			{ 
				m_ownerGuid = value;
				m_isHave_ownerGuid = true;
			}
		}

		public int collectid
		{
			get{ return m_collectid; }
			set
			{ 
				m_collectid = value;
				m_isHave_collectid = true;
			}
		}

		/// <summary>
		/// Coordinates are stored as sent; no range check is made, so any float, NaN included, is
		/// accepted.
		/// </summary>
		public float pos_x
		{
			get{ return m_pos_x; }
			set
			{ 
				m_pos_x = value;
				m_isHave_pos_x = true;
			}
		}

		public float pos_z
		{
			get{ return m_pos_z; }
			set
			{ 
				m_pos_z = value;
				m_isHave_pos_z = true;
			}
		}

		public int cotype
		{
			get{ return m_cotype; }
			set
			{ 
				m_cotype = value;
				m_isHave_cotype = true;
			}
		}

	}
	
	#endregion
	
}
#endregion
