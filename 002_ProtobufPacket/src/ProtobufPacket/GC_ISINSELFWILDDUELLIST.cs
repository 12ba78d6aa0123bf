/*
 * Holds a ulong tarGuid as protobuf field 1 and a bool IsInSelfDuelList as field 2, both varints,
 * and tracks which of them has been assigned. The deserializers match the one-byte keys 8 and 16
 * directly and hand any other key to ReadKey and SkipKey. The length-bounded variant stops at a
 * size read from a varint prefix. Serialize writes both fields every time, whatever the presence
 * flags say.
 */
namespace ProtobufPacket {
	
	[global::System.Serializable]
	public class GC_ISINSELFWILDDUELLIST {
		/// <summary>
		/// Presence flags start false, become true only through the matching setter, and are never
		/// cleared.
		/// </summary>
		private bool m_isHave_tarGuid;
		private ulong m_tarGuid;
		private bool m_isHave_IsInSelfDuelList;
		private bool m_IsInSelfDuelList;
		
		public GC_ISINSELFWILDDUELLIST() {
		}
		
		public static GC_ISINSELFWILDDUELLIST Deserialize(global::System.IO.Stream stream) {
			GC_ISINSELFWILDDUELLIST instance = new GC_ISINSELFWILDDUELLIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_ISINSELFWILDDUELLIST DeserializeLengthDelimited(global::System.IO.Stream stream) {
			GC_ISINSELFWILDDUELLIST instance = new GC_ISINSELFWILDDUELLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_ISINSELFWILDDUELLIST DeserializeLength(global::System.IO.Stream stream, int length) {
			GC_ISINSELFWILDDUELLIST instance = new GC_ISINSELFWILDDUELLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ISINSELFWILDDUELLIST Deserialize(byte[] buffer) {
			GC_ISINSELFWILDDUELLIST instance = new GC_ISINSELFWILDDUELLIST();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_ISINSELFWILDDUELLIST Deserialize(byte[] buffer, GC_ISINSELFWILDDUELLIST instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_ISINSELFWILDDUELLIST Deserialize(global::System.IO.Stream stream, GC_ISINSELFWILDDUELLIST instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key byte 8 is field 1 and 16 is field 2, both wire type 0, so the known keys
				// need no ReadKey call. A repeated field overwrites the earlier value. A field
				// missing from the stream keeps what the passed instance already held, including
				// its presence flag.
				switch (keyByte) {
					case 8:
					instance.tarGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.IsInSelfDuelList = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}
				
				// Any other byte starts an unknown key. It may span several bytes, and its value
				// is skipped by wire type.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_ISINSELFWILDDUELLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ISINSELFWILDDUELLIST instance) {
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_ISINSELFWILDDUELLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_ISINSELFWILDDUELLIST instance) {
			// The stream must be seekable for Position. A stream that ends before endPosition
			// throws EndOfStreamException, and a value that crosses the boundary throws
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
					instance.IsInSelfDuelList = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
		/// Both fields go out even when unset, so the defaults 0 and false are written. For
		/// example, tarGuid 5 and IsInSelfDuelList true give the bytes 08 05 10 01.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_ISINSELFWILDDUELLIST instance) {
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.tarGuid);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsInSelfDuelList);
		}
		
		public static byte[] SerializeToBytes(GC_ISINSELFWILDDUELLIST instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is buffered first so that its byte count can be written as a varint prefix
		/// before it.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ISINSELFWILDDUELLIST instance) {
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// True after any assignment to tarGuid, whether by a caller or a deserializer, even if the
		/// value is 0.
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
		/// True after any assignment to IsInSelfDuelList, including an assignment of false.
		/// </summary>
		public bool has_IsInSelfDuelList {
			get {
				return m_isHave_IsInSelfDuelList;
			}
		}
		public bool IsInSelfDuelList {
			get {
				return this.m_IsInSelfDuelList;
			}
			set {
				this.m_IsInSelfDuelList = value;
				this.m_isHave_IsInSelfDuelList = true;
			}
		}
	}
}
