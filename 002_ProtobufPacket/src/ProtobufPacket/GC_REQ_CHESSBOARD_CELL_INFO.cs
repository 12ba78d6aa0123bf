/*
 * Carries two repeated fields, a list of nested cell records (field 1) and a list of integers
 * (field 2), and converts them to and from protocol buffer bytes. Each reader first replaces a
 * null list with an empty one, then appends every occurrence of a field. Decoding into a reused
 * instance therefore adds to whatever the lists already hold. Nested records go through the cell
 * record's length-delimited methods, which keeps each record bounded inside the outer message. The
 * factory overloads create an instance and call one of three loops that stop at end of stream, at
 * a varint length prefix, or at a length the caller gives.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_REQ_CHESSBOARD_CELL_INFO
	{
		public GC_REQ_CHESSBOARD_CELL_INFO() {}
		
		/// <summary>
		/// Becomes true only through the list setter. The field initializer already supplies a
		/// list, so adding to it or decoding into it leaves this flag unchanged.
		/// </summary>
		private bool m_isHave_ChessBoardCellsInfo;
		private global::System.Collections.Generic.List<_CHESSBOARD_CELL_INFO> m_ChessBoardCellsInfo = new global::System.Collections.Generic.List<_CHESSBOARD_CELL_INFO>();
		public bool has_ChessBoardCellsInfo
		{
			get { return m_isHave_ChessBoardCellsInfo; }
		}
		public global::System.Collections.Generic.List<_CHESSBOARD_CELL_INFO> ChessBoardCellsInfo
		{
			get{return m_ChessBoardCellsInfo;}
			// Accepts null, which the rest of the class tolerates: readers swap in a new list, and
			// Serialize writes nothing for it.
			set { m_ChessBoardCellsInfo=value; m_isHave_ChessBoardCellsInfo = true; }
		}
		private bool m_isHave_HeightQualityItemIDS;
		private global::System.Collections.Generic.List<int> m_HeightQualityItemIDS = new global::System.Collections.Generic.List<int>();
		public bool has_HeightQualityItemIDS
		{
			get { return m_isHave_HeightQualityItemIDS; }
		}
		public global::System.Collections.Generic.List<int> HeightQualityItemIDS
		{
			get{return m_HeightQualityItemIDS;}
			set { m_HeightQualityItemIDS=value; m_isHave_HeightQualityItemIDS = true; }
		}
    #region Methods

		public static GC_REQ_CHESSBOARD_CELL_INFO Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GC_REQ_CHESSBOARD_CELL_INFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_REQ_CHESSBOARD_CELL_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new GC_REQ_CHESSBOARD_CELL_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_REQ_CHESSBOARD_CELL_INFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new GC_REQ_CHESSBOARD_CELL_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_REQ_CHESSBOARD_CELL_INFO Deserialize(byte[] buffer)
		{
			var instance = new GC_REQ_CHESSBOARD_CELL_INFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_REQ_CHESSBOARD_CELL_INFO Deserialize(byte[] buffer, GC_REQ_CHESSBOARD_CELL_INFO instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_REQ_CHESSBOARD_CELL_INFO Deserialize(global::System.IO.Stream stream, GC_REQ_CHESSBOARD_CELL_INFO instance)
		{
			// A caller may have set a list to null; this restores an empty list and, because it
			// goes through the setter, also marks that field as present.
			if(instance.ChessBoardCellsInfo == null)
				instance.ChessBoardCellsInfo = new global::System.Collections.Generic.List<_CHESSBOARD_CELL_INFO>();
			if(instance.HeightQualityItemIDS == null)
				instance.HeightQualityItemIDS = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						// Key 10 is field 1 with wire type length-delimited. The nested reader
						// takes its own varint length and stops at that limit, so one record
						// cannot consume the bytes that follow it.
						instance.ChessBoardCellsInfo.Add(_CHESSBOARD_CELL_INFO.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						// Key 16 is field 2 as one varint per element, each with its own key. A
						// packed encoding of field 2 would arrive as key 18, fall to the default
						// branch and be skipped.
						instance.HeightQualityItemIDS.Add((int)pb::ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						var key =  pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						var fieldId = key.Field;
						if (fieldId == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_REQ_CHESSBOARD_CELL_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_REQ_CHESSBOARD_CELL_INFO instance)
		{
			if(instance.ChessBoardCellsInfo == null)
				instance.ChessBoardCellsInfo = new global::System.Collections.Generic.List<_CHESSBOARD_CELL_INFO>();
			if(instance.HeightQualityItemIDS == null)
				instance.HeightQualityItemIDS = new global::System.Collections.Generic.List<int>();
			// This is the outer limit; each nested record enforces its own limit inside it, and a
			// record that overruns this one makes the next check throw.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						instance.ChessBoardCellsInfo.Add(_CHESSBOARD_CELL_INFO.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.HeightQualityItemIDS.Add((int)pb::ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						var key =  pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						var fieldId = key.Field;
						if (fieldId == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_REQ_CHESSBOARD_CELL_INFO DeserializeLength(global::System.IO.Stream stream, int length, GC_REQ_CHESSBOARD_CELL_INFO instance)
		{
			if(instance.ChessBoardCellsInfo == null)
				instance.ChessBoardCellsInfo = new global::System.Collections.Generic.List<_CHESSBOARD_CELL_INFO>();
			if(instance.HeightQualityItemIDS == null)
				instance.HeightQualityItemIDS = new global::System.Collections.Generic.List<int>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						instance.ChessBoardCellsInfo.Add(_CHESSBOARD_CELL_INFO.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.HeightQualityItemIDS.Add((int)pb::ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						var key =  pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						var fieldId = key.Field;
						if (fieldId == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_REQ_CHESSBOARD_CELL_INFO instance)
		{
			if(instance.ChessBoardCellsInfo != null)
			{
				// Each record gets its own key 10. For a record with IsOpen true, ItemID 5 and
				// ItemCount 2, the output is 0A 06 08 01 10 05 18 02.
				foreach(var element in instance.ChessBoardCellsInfo)
				{
					stream.WriteByte(10); //Key: 1, Type:LengthDelimited
					// The record is serialized into a scratch stream first because its byte count
					// has to be written before its bytes.
					using(var ms = new global::System.IO.MemoryStream())
					{
						_CHESSBOARD_CELL_INFO.Serialize(ms, element);
						uint length = (uint)ms.Length;
						pb::ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the stream's whole backing array, which can be longer
						// than the data, so only length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.HeightQualityItemIDS != null)
			{
				// Elements are written unpacked, key 16 before each one; an empty list writes
				// nothing and reads back as an empty list.
				foreach(var element in instance.HeightQualityItemIDS)
				{
					stream.WriteByte(16); //Key: 2, Varint
					pb::ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_REQ_CHESSBOARD_CELL_INFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_REQ_CHESSBOARD_CELL_INFO instance)
		{
			// Builds the full body in memory to learn its size, then writes that size as a varint
			// ahead of it.
			var data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	#endregion
	
	}
	
}

#endregion Designer generated code
