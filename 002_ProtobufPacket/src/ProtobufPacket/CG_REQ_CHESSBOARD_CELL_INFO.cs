/*
 * Represents a message with no fields: serializing writes nothing, and every reader walks past
 * whatever keys the input holds. It keeps the same entry points as the other message classes. The
 * factory overloads delegate to three loops that stop at end of stream, at a varint length prefix,
 * or at a length the caller gives.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_CHESSBOARD_CELL_INFO
	{
		public CG_REQ_CHESSBOARD_CELL_INFO() {}
		
    #region Methods

		public static CG_REQ_CHESSBOARD_CELL_INFO Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_REQ_CHESSBOARD_CELL_INFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQ_CHESSBOARD_CELL_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new CG_REQ_CHESSBOARD_CELL_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_CHESSBOARD_CELL_INFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new CG_REQ_CHESSBOARD_CELL_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_CHESSBOARD_CELL_INFO Deserialize(byte[] buffer)
		{
			var instance = new CG_REQ_CHESSBOARD_CELL_INFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REQ_CHESSBOARD_CELL_INFO Deserialize(byte[] buffer, CG_REQ_CHESSBOARD_CELL_INFO instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// No field is known, so every key goes to the default branch. The loop only validates keys
		/// and skips payloads until the stream ends, leaving the instance unchanged.
		/// </summary>
		public static CG_REQ_CHESSBOARD_CELL_INFO Deserialize(global::System.IO.Stream stream, CG_REQ_CHESSBOARD_CELL_INFO instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
						var key =  pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						var fieldId = key.Field;
						// Field number 0 is not valid in protocol buffers, so a key that decodes
						// to 0 stops the read with an exception instead of a guess at how many
						// bytes to skip.
						if (fieldId == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_REQ_CHESSBOARD_CELL_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_CHESSBOARD_CELL_INFO instance)
		{
			// Turns the varint length prefix into an absolute end position; a prefix of 0 ends the
			// loop before any further byte is read.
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
				// Running out of data before the limit is an error here, unlike the unframed
				// reader, which treats end of stream as the normal stop.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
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
		
		public static CG_REQ_CHESSBOARD_CELL_INFO DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_CHESSBOARD_CELL_INFO instance)
		{
			// The caller supplies the byte count in place of a prefix, and the stream must report
			// Position for the limit to be computed.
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
		
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array for any instance.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_REQ_CHESSBOARD_CELL_INFO instance)
		{
		}

		public static byte[] SerializeToBytes(CG_REQ_CHESSBOARD_CELL_INFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_CHESSBOARD_CELL_INFO instance)
		{
			// The body is empty, so this writes only the single byte 00, a varint length of zero.
			var data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	#endregion
	
	}
	
}

#endregion Designer generated code
