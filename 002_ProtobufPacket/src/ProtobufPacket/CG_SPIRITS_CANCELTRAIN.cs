/*
 * Serializes a message that carries no data. Incoming keys are parsed and their values discarded,
 * and outgoing bodies are empty. The convenience overloads build a fresh instance or wrap a byte
 * array in a MemoryStream, then reach one of two stream readers. Deserialize reads until the
 * stream is exhausted. DeserializeLength reads only up to a byte count, which
 * DeserializeLengthDelimited takes from a varint prefix.
 */
namespace ProtobufPacket {
	
	[global::System.Serializable]
	public class CG_SPIRITS_CANCELTRAIN {
		public CG_SPIRITS_CANCELTRAIN() {
		}
		
		public static CG_SPIRITS_CANCELTRAIN Deserialize(global::System.IO.Stream stream) {
			CG_SPIRITS_CANCELTRAIN instance = new CG_SPIRITS_CANCELTRAIN();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SPIRITS_CANCELTRAIN DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_SPIRITS_CANCELTRAIN instance = new CG_SPIRITS_CANCELTRAIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SPIRITS_CANCELTRAIN DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_SPIRITS_CANCELTRAIN instance = new CG_SPIRITS_CANCELTRAIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SPIRITS_CANCELTRAIN Deserialize(byte[] buffer) {
			CG_SPIRITS_CANCELTRAIN instance = new CG_SPIRITS_CANCELTRAIN();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_SPIRITS_CANCELTRAIN Deserialize(byte[] buffer, CG_SPIRITS_CANCELTRAIN instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Running out of bytes between fields ends the loop without error. Each unknown key is
		/// decoded and then skipped so that the next key starts at the right byte. A key with field
		/// number 0 throws.
		/// </summary>
		public static CG_SPIRITS_CANCELTRAIN Deserialize(global::System.IO.Stream stream, CG_SPIRITS_CANCELTRAIN instance) {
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
		
		public static CG_SPIRITS_CANCELTRAIN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SPIRITS_CANCELTRAIN instance) {
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// A prefix larger than int.MaxValue wraps to a negative length, so the first boundary
			// check fails with "Read past max limit".
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_SPIRITS_CANCELTRAIN DeserializeLength(global::System.IO.Stream stream, int length, CG_SPIRITS_CANCELTRAIN instance) {
			// The stream must be seekable because Position is read. An EOF inside the window is an
			// error here, unlike in Deserialize. Overshooting endPosition after a skipped value
			// throws InvalidOperationException.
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
		/// The body is always empty, and SerializeToBytes relies on that to produce a zero-length
		/// array.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_SPIRITS_CANCELTRAIN instance) {
		}
		
		public static byte[] SerializeToBytes(CG_SPIRITS_CANCELTRAIN instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The prefix is a varint, so a zero length takes one byte.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SPIRITS_CANCELTRAIN instance) {
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
