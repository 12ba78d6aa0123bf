/*
 * Serializes a ulong tarGuid (field 1) and a bool IsInTargetDuelList (field 2), both written as
 * varints. Each property setter records presence in a flag that the has_ properties expose.
 * Reading goes from the convenience overloads to either an until-EOF reader or a length-bounded
 * reader. Both readers handle key bytes 8 and 16 inline and skip any other field. Serialize writes
 * both fields without checking presence.
 */
namespace ProtobufPacket {
	
	[global::System.Serializable]
	public class GC_ISINTARGETWILDDUELLIST {
		/// <summary>
		/// Presence flags are set only by the property setters, so after deserialization they show
		/// which fields the stream contained, plus any fields that were already set on a reused
		/// instance.
		/// </summary>
		private bool m_isHave_tarGuid;
		private ulong m_tarGuid;
		private bool m_isHave_IsInTargetDuelList;
		private bool m_IsInTargetDuelList;
		
		public GC_ISINTARGETWILDDUELLIST() {
		}
		
		public static GC_ISINTARGETWILDDUELLIST Deserialize(global::System.IO.Stream stream) {
			GC_ISINTARGETWILDDUELLIST instance = new GC_ISINTARGETWILDDUELLIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_ISINTARGETWILDDUELLIST DeserializeLengthDelimited(global::System.IO.Stream stream) {
			GC_ISINTARGETWILDDUELLIST instance = new GC_ISINTARGETWILDDUELLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_ISINTARGETWILDDUELLIST DeserializeLength(global::System.IO.Stream stream, int length) {
			GC_ISINTARGETWILDDUELLIST instance = new GC_ISINTARGETWILDDUELLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ISINTARGETWILDDUELLIST Deserialize(byte[] buffer) {
			GC_ISINTARGETWILDDUELLIST instance = new GC_ISINTARGETWILDDUELLIST();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_ISINTARGETWILDDUELLIST Deserialize(byte[] buffer, GC_ISINTARGETWILDDUELLIST instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The reader stops cleanly when the stream ends at a key boundary. A field that appears
		/// twice keeps its last value. An instance passed in is not reset, so fields missing from
		/// the stream keep their earlier values.
		/// </summary>
		public static GC_ISINTARGETWILDDUELLIST Deserialize(global::System.IO.Stream stream, GC_ISINTARGETWILDDUELLIST instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// 8 is field 1 with wire type 0 and 16 is field 2 with wire type 0. Because each
				// fits in one byte, matching the raw byte skips full key decoding.
				switch (keyByte) {
					case 8:
					instance.tarGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.IsInTargetDuelList = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}
				
				// Unknown fields are decoded and skipped so that the next key starts on the right
				// byte. A field number of 0 means the bytes are not a valid key.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_ISINTARGETWILDDUELLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ISINTARGETWILDDUELLIST instance) {
			// Casting the varint prefix to int makes a prefix above int.MaxValue negative, so
			// DeserializeLength throws at once on its boundary check.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_ISINTARGETWILDDUELLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_ISINTARGETWILDDUELLIST instance) {
			// Reads Position, so a non-seekable stream cannot be used. Reaching EOF inside the
			// window throws EndOfStreamException, and ending past endPosition throws
			// InvalidOperationException.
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
				
				switch (keyByte) {
					case 8:
					instance.tarGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.IsInTargetDuelList = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Unset fields are written with their defaults 0 and false. For example, tarGuid 300 and
		/// IsInTargetDuelList false give the bytes 08 AC 02 10 00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_ISINTARGETWILDDUELLIST instance) {
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.tarGuid);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsInTargetDuelList);
		}
		
		public static byte[] SerializeToBytes(GC_ISINTARGETWILDDUELLIST instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The prefix counts only the body bytes. With the example above it is 5, written as the
		/// single byte 05.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ISINTARGETWILDDUELLIST instance) {
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// True once tarGuid has been assigned, even to 0.
		/// </summary>
		public bool has_tarGuid {
			get {
				return m_isHave_tarGuid;
			}
		}
		public ulong tarGuid {
			get {
				return this.m_tarGuid;
			}
			set {
				this.m_tarGuid = value;
				this.m_isHave_tarGuid = true;
			}
		}
		/// <summary>
		/// True once IsInTargetDuelList has been assigned, even to false.
		/// </summary>
		public bool has_IsInTargetDuelList {
			get {
				return m_isHave_IsInTargetDuelList;
			}
		}
		public bool IsInTargetDuelList {
			get {
				return this.m_IsInTargetDuelList;
			}
			set {
				this.m_IsInTargetDuelList = value;
				this.m_isHave_IsInTargetDuelList = true;
			}
		}
	}
}
