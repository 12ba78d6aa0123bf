/*
 * Holds one optional integer, OpenIndex, and converts it to and from protocol buffer bytes with
 * the SilentOrbit ProtocolParser. There are three reading loops, and they differ only in where
 * they stop: at end of stream, at a varint length prefix read first, or at a length the caller
 * passes. The factory overloads create a fresh instance and hand it to a loop. The overloads that
 * take an instance merge into it. Writing emits field 1 as key byte 8 followed by a varint.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_OPEN_CHESSBOARD_CELL_INFO
	{
		public CG_OPEN_CHESSBOARD_CELL_INFO() {}
		
		/// <summary>
		/// Only the OpenIndex setter sets this, so it turns true once a value is assigned or
		/// decoded, and no code path clears it.
		/// </summary>
		private bool m_isHave_OpenIndex;
		private int m_OpenIndex;
		public bool has_OpenIndex
		{
			get { return m_isHave_OpenIndex; }
		}
		public int OpenIndex
		{
			get { return m_OpenIndex; }
			set { m_OpenIndex = value; m_isHave_OpenIndex = true; }
		}
    #region Methods

		public static CG_OPEN_CHESSBOARD_CELL_INFO Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_OPEN_CHESSBOARD_CELL_INFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_OPEN_CHESSBOARD_CELL_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new CG_OPEN_CHESSBOARD_CELL_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_OPEN_CHESSBOARD_CELL_INFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new CG_OPEN_CHESSBOARD_CELL_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_OPEN_CHESSBOARD_CELL_INFO Deserialize(byte[] buffer)
		{
			var instance = new CG_OPEN_CHESSBOARD_CELL_INFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance, so a field missing from the buffer keeps its current
		/// value.
		/// </summary>
		public static CG_OPEN_CHESSBOARD_CELL_INFO Deserialize(byte[] buffer, CG_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends, so it suits only a stream that holds exactly one message; a
		/// message embedded among other data needs one of the limit-checked readers.
		/// </summary>
		public static CG_OPEN_CHESSBOARD_CELL_INFO Deserialize(global::System.IO.Stream stream, CG_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Key byte 8 is field 1 with wire type varint. A negative OpenIndex is
						// written sign-extended to 64 bits, and the int cast keeps the low 32
						// bits, so -1 travels as ten varint bytes and reads back as -1.
						instance.OpenIndex = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other key is parsed starting from this first byte, including
						// multi-byte keys for field numbers of 16 and up. Its payload is then
						// skipped, so unknown fields are dropped rather than kept.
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
		
		public static CG_OPEN_CHESSBOARD_CELL_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			// The varint prefix counts bytes from the position just after it, and the stream has
			// to report Position for the limit to be computed.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; passing it means a field's bytes
				// ran over the declared length.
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
						instance.OpenIndex = (int)pb::ProtocolParser.ReadUInt64(stream);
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
		
		public static CG_OPEN_CHESSBOARD_CELL_INFO DeserializeLength(global::System.IO.Stream stream, int length, CG_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			// A length of 0 returns at once with nothing set, and a negative length throws on the
			// first check because the limit lies behind the current position.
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
						instance.OpenIndex = (int)pb::ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, CG_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			// Written even when has_OpenIndex is false, so an unset value goes out as 0 and the
			// reader then reports it as present; OpenIndex 3 becomes the bytes 08 03.
			stream.WriteByte(8); //Key: 1, Varint
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenIndex);
		}

		public static byte[] SerializeToBytes(CG_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			var data = SerializeToBytes(instance);
			// The prefix counts only the message bytes, giving 02 08 03 for OpenIndex 3, which is
			// the layout DeserializeLengthDelimited reads.
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	#endregion
	
	}
	
}

#endregion Designer generated code
