/*
 * Describes one cell record with three optional scalar fields, IsOpen, ItemID and ItemCount, and
 * converts it to and from protocol buffer bytes. Each field is paired with a flag that its setter
 * raises. Serialize writes all three fields every time, whatever the flags say, while the readers
 * set only the fields whose keys appear. Records sit inside a larger message through
 * DeserializeLengthDelimited and the length-prefixed writer, which bound each record by a varint
 * byte count.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _CHESSBOARD_CELL_INFO
	{
		public _CHESSBOARD_CELL_INFO() {}
		
		/// <summary>
		/// Each has_ flag starts false and turns true on the first assignment through its setter;
		/// no code path clears it.
		/// </summary>
		private bool m_isHave_IsOpen;
		private bool m_IsOpen;
		public bool has_IsOpen
		{
			get { return m_isHave_IsOpen; }
		}
		public bool IsOpen
		{
			get { return m_IsOpen; }
			set { m_IsOpen = value; m_isHave_IsOpen = true; }
		}
		private bool m_isHave_ItemID;
		private int m_ItemID;
		public bool has_ItemID
		{
			get { return m_isHave_ItemID; }
		}
		public int ItemID
		{
			get { return m_ItemID; }
			set { m_ItemID = value; m_isHave_ItemID = true; }
		}
		private bool m_isHave_ItemCount;
		private int m_ItemCount;
		public bool has_ItemCount
		{
			get { return m_isHave_ItemCount; }
		}
		public int ItemCount
		{
			get { return m_ItemCount; }
			set { m_ItemCount = value; m_isHave_ItemCount = true; }
		}
    #region Methods

		public static _CHESSBOARD_CELL_INFO Deserialize(global::System.IO.Stream stream)
		{
			var instance = new _CHESSBOARD_CELL_INFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _CHESSBOARD_CELL_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new _CHESSBOARD_CELL_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _CHESSBOARD_CELL_INFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new _CHESSBOARD_CELL_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _CHESSBOARD_CELL_INFO Deserialize(byte[] buffer)
		{
			var instance = new _CHESSBOARD_CELL_INFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _CHESSBOARD_CELL_INFO Deserialize(byte[] buffer, _CHESSBOARD_CELL_INFO instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _CHESSBOARD_CELL_INFO Deserialize(global::System.IO.Stream stream, _CHESSBOARD_CELL_INFO instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Key 8 is field 1, a varint read as a boolean.
						instance.IsOpen = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						// Keys 16 and 24 are fields 2 and 3. The int cast keeps the low 32 bits,
						// so a negative value written sign-extended reads back unchanged.
						instance.ItemID = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ItemCount = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unknown keys are parsed in full and their payloads skipped, so data for
						// fields this class lacks is discarded.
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
		
		public static _CHESSBOARD_CELL_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, _CHESSBOARD_CELL_INFO instance)
		{
			// For input 06 08 01 10 05 18 02, the prefix 6 puts the limit six bytes past the
			// prefix. The three fields consume exactly those six bytes, and the loop stops on the
			// equality check.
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
				// A prefix larger than the remaining data ends here with EndOfStreamException
				// instead of returning a partial record.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.IsOpen = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.ItemID = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ItemCount = (int)pb::ProtocolParser.ReadUInt64(stream);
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
		
		public static _CHESSBOARD_CELL_INFO DeserializeLength(global::System.IO.Stream stream, int length, _CHESSBOARD_CELL_INFO instance)
		{
			// Works like the prefixed reader, but the caller supplies the length; a length of 0
			// yields a record with every flag still false.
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
					case 8:
						instance.IsOpen = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.ItemID = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ItemCount = (int)pb::ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, _CHESSBOARD_CELL_INFO instance)
		{
			// Every field is written even if it was never set. A default record therefore costs
			// six bytes (08 00 10 00 18 00) and reads back with all three flags true.
			stream.WriteByte(8); //Key: 1, Varint
			pb::ProtocolParser.WriteBool(stream, instance.IsOpen);
			stream.WriteByte(16); //Key: 2, Varint
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemID);
			stream.WriteByte(24); //Key: 3, Varint
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemCount);
		}

		public static byte[] SerializeToBytes(_CHESSBOARD_CELL_INFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the written bytes, unlike GetBuffer, which exposes the whole
				// backing array.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CHESSBOARD_CELL_INFO instance)
		{
			var data = SerializeToBytes(instance);
			// Produces the length-then-body layout that DeserializeLengthDelimited reads back,
			// with the varint count covering only the body.
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	#endregion
	
	}
	
}

#endregion Designer generated code
