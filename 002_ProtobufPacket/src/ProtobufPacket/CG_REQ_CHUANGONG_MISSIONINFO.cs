/*
 * Reads and writes a message that has no fields of its own. Every deserializer consumes each
 * incoming field key and skips its value, and the serializer writes nothing. The overloads without
 * an instance create one and forward to the overload that takes one, and the byte-array overloads
 * wrap the buffer in a MemoryStream. The length-delimited reader reads a varint size prefix and
 * passes it to DeserializeLength, which stops at that boundary.
 */
namespace ProtobufPacket {
	
	[global::System.Serializable]
	public class CG_REQ_CHUANGONG_MISSIONINFO {
		public CG_REQ_CHUANGONG_MISSIONINFO() {
		}
		
		public static CG_REQ_CHUANGONG_MISSIONINFO Deserialize(global::System.IO.Stream stream) {
			CG_REQ_CHUANGONG_MISSIONINFO instance = new CG_REQ_CHUANGONG_MISSIONINFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQ_CHUANGONG_MISSIONINFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_REQ_CHUANGONG_MISSIONINFO instance = new CG_REQ_CHUANGONG_MISSIONINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_CHUANGONG_MISSIONINFO DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_REQ_CHUANGONG_MISSIONINFO instance = new CG_REQ_CHUANGONG_MISSIONINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_CHUANGONG_MISSIONINFO Deserialize(byte[] buffer) {
			CG_REQ_CHUANGONG_MISSIONINFO instance = new CG_REQ_CHUANGONG_MISSIONINFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQ_CHUANGONG_MISSIONINFO Deserialize(byte[] buffer, CG_REQ_CHUANGONG_MISSIONINFO instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until the stream ends. A ReadByte result of -1 at a key boundary is the normal
		/// finish, so an empty stream returns the instance unchanged. ReadKey may read more bytes
		/// for a multi-byte key, and SkipKey skips the value by its wire type because no field is
		/// stored.
		/// </summary>
		public static CG_REQ_CHUANGONG_MISSIONINFO Deserialize(global::System.IO.Stream stream, CG_REQ_CHUANGONG_MISSIONINFO instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_REQ_CHUANGONG_MISSIONINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_CHUANGONG_MISSIONINFO instance) {
			// The prefix is a varint. Casting it to int turns a value above int.MaxValue negative,
			// which puts endPosition behind the current position, so DeserializeLength throws on
			// its first check.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_REQ_CHUANGONG_MISSIONINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_CHUANGONG_MISSIONINFO instance) {
			// This reads Position, so the stream must support seeking. If the bytes run out before
			// endPosition, it throws EndOfStreamException. If a skipped value crosses the
			// boundary, the check below throws InvalidOperationException.
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_REQ_CHUANGONG_MISSIONINFO instance) {
		}
		
		public static byte[] SerializeToBytes(CG_REQ_CHUANGONG_MISSIONINFO instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// An empty body gives a single length byte of zero followed by nothing.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_CHUANGONG_MISSIONINFO instance) {
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
