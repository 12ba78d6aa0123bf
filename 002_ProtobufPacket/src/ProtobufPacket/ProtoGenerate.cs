/*
 * Defines three protocol buffer message classes, each holding optional int or bool fields whose
 * presence is tracked by a flag, plus static methods that convert them to and from bytes with
 * SilentOrbit's ProtocolParser. Each read method loops over key bytes. Single-byte keys for known
 * fields go straight to a value reader. Any other key is decoded in full and skipped, and field
 * number 0 throws. Reads come in three forms: to the end of the stream, after a length prefix, or
 * over a caller-given byte count. Writes always emit every field, and the length-delimited form
 * buffers the message first so its size can go in front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

#pragma warning disable 1591, 0612
#region Designer generated code

namespace ProtobufPacket
{
	#region Messages
	/// <summary>
	/// Message with one optional int at protobuf field number 1, sent as a varint.
	/// </summary>
	[global::System.Serializable]
	public class CG_SPIRITSMATRIX_UNLOCKMULTI {
		public CG_SPIRITSMATRIX_UNLOCKMULTI() {}
		
		/// <summary>
		/// Starts false and becomes true only through the curUnlockIndex setter, which Deserialize
		/// also uses; nothing resets it, and Serialize does not read it.
		/// </summary>
		private bool m_isHave_curUnlockIndex = false;
		private int m_curUnlockIndex;
		public bool has_curUnlockIndex {
			get {  return m_isHave_curUnlockIndex; }
		}
		public int curUnlockIndex {
			get {
				return m_curUnlockIndex;
			}
			set {
				m_curUnlockIndex = value;
				m_isHave_curUnlockIndex = true;
			}
		}
		
		/// <summary>
		/// Reads fields until ReadByte returns -1, so the stream must end exactly where the message
		/// ends; any bytes after it would be parsed as more fields.
		/// </summary>
		public static CG_SPIRITSMATRIX_UNLOCKMULTI Deserialize(Stream stream)
		{
			CG_SPIRITSMATRIX_UNLOCKMULTI i = new CG_SPIRITSMATRIX_UNLOCKMULTI();
			Deserialize(stream, i);
			return i;
		}
		
		/// <summary>
		/// Expects an unsigned 32-bit length prefix before the fields and reads only that many
		/// bytes, leaving the stream positioned after the message.
		/// </summary>
		public static CG_SPIRITSMATRIX_UNLOCKMULTI DeserializeLengthDelimited(Stream stream)
		{
			CG_SPIRITSMATRIX_UNLOCKMULTI instance = new CG_SPIRITSMATRIX_UNLOCKMULTI();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the byte count instead of a prefix; reading starts at the stream's
		/// current Position.
		/// </summary>
		public static CG_SPIRITSMATRIX_UNLOCKMULTI DeserializeLength(Stream stream, int length)
		{
			CG_SPIRITSMATRIX_UNLOCKMULTI instance = new CG_SPIRITSMATRIX_UNLOCKMULTI();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Parses the whole array as one message; the MemoryStream is disposed once parsing ends.
		/// </summary>
		public static CG_SPIRITSMATRIX_UNLOCKMULTI Deserialize(byte[] buffer)
		{
			CG_SPIRITSMATRIX_UNLOCKMULTI instance = new CG_SPIRITSMATRIX_UNLOCKMULTI();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance: fields found in the buffer overwrite its values, and fields
		/// absent keep their earlier values and has_ flags.
		/// </summary>
		public static CG_SPIRITSMATRIX_UNLOCKMULTI Deserialize(byte[] buffer, CG_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields may come in any order, and a repeated field overwrites the earlier value, so the
		/// last one wins.
		/// </summary>
		public static CG_SPIRITSMATRIX_UNLOCKMULTI Deserialize(Stream stream, CG_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal exit here, so an empty stream yields an instance
				// with has_curUnlockIndex still false.
				if (keyByte == -1)
					break;
switch(keyByte) {
		
	// Key byte 8 is (field 1 << 3) | wire type 0 (varint), so field 1 is matched without a full
	// key decode.
	case 8: {
		// The value is read as 64 bits and truncated to int, which restores negatives: -1 arrives
		// as ulong 18446744073709551615 and casts back to -1.
		instance.curUnlockIndex = (int)ProtocolParser.ReadUInt64(stream);
		// continue resumes the while loop; the break at the end of the default case only leaves
		// the switch, which has the same effect.
		continue;
	}
default: {
		
		// Any key byte that is not 8 is decoded in full, including keys longer than one byte.
		// Unknown fields are then skipped by wire type, so extra fields from a sender do not stop
		// parsing.
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		switch (key.Field)
		{
			case 0:
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			default:
				ProtocolParser.SkipKey(stream, key);
				break;
		}
		 break; 
	}
}
			}
			
			return instance;
		}
		
		public static CG_SPIRITSMATRIX_UNLOCKMULTI DeserializeLengthDelimited(Stream stream, CG_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			// The prefix is relative, so it is turned into an absolute end offset. Example: prefix
			// 2 read from offset 0 leaves Position at 1, so the end is 3. The stream must support
			// Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded region, running out of bytes before the end offset is an error
				// rather than a normal finish.
				if (keyByte == -1)
					throw new EndOfStreamException();
switch(keyByte) {
		
	case 8: {
		instance.curUnlockIndex = (int)ProtocolParser.ReadUInt64(stream);
		continue;
	}
default: {
		
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		switch (key.Field)
		{
			case 0:
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			default:
				ProtocolParser.SkipKey(stream, key);
				break;
		}
		 break; 
	}
}
			}
			
		// A field that runs past the end offset leaves Position beyond it; the loop then exits and
		// this check throws.
		if (stream.Position != length)
			throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static CG_SPIRITSMATRIX_UNLOCKMULTI DeserializeLength(Stream stream, int length, CG_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			// The limit is absolute, counted from wherever the stream is positioned when the call
			// is made.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
switch(keyByte) {
		
	case 8: {
		instance.curUnlockIndex = (int)ProtocolParser.ReadUInt64(stream);
		continue;
	}
default: {
		
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		switch (key.Field)
		{
			case 0:
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			default:
				ProtocolParser.SkipKey(stream, key);
				break;
		}
		 break; 
	}
}
			}
			
		if (stream.Position != limit)
			throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		/// <summary>
		/// Key 8 and the value are written whether or not has_curUnlockIndex is set, so an unset
		/// field goes out as 0. A negative value is sign-extended to 64 bits and takes ten varint
		/// bytes.
		/// </summary>
		public static void Serialize(Stream stream, CG_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.curUnlockIndex);
		}

		/// <summary>
		/// Buffers the whole message in memory so that its length is known; the bytes carry no
		/// length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(CG_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes a length prefix and then the bytes, the layout DeserializeLengthDelimited reads.
		/// Example: curUnlockIndex 5 serializes to 8, 5, so the stream receives 2, 8, 5.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}

	/// <summary>
	/// Same layout and wire format as the class above, with its single optional int, maxUnLockTime,
	/// at field number 1.
	/// </summary>
	[global::System.Serializable]
	public class GC_SPIRITSMATRIX_UNLOCKMULTI {
		public GC_SPIRITSMATRIX_UNLOCKMULTI() {}
		
		private bool m_isHave_maxUnLockTime = false;
		private int m_maxUnLockTime;
		public bool has_maxUnLockTime {
			get {  return m_isHave_maxUnLockTime; }
		}
		public int maxUnLockTime {
			get {
				return m_maxUnLockTime;
			}
			set {
				m_maxUnLockTime = value;
				m_isHave_maxUnLockTime = true;
			}
		}
		
		public static GC_SPIRITSMATRIX_UNLOCKMULTI Deserialize(Stream stream)
		{
			GC_SPIRITSMATRIX_UNLOCKMULTI i = new GC_SPIRITSMATRIX_UNLOCKMULTI();
			Deserialize(stream, i);
			return i;
		}
		
		public static GC_SPIRITSMATRIX_UNLOCKMULTI DeserializeLengthDelimited(Stream stream)
		{
			GC_SPIRITSMATRIX_UNLOCKMULTI instance = new GC_SPIRITSMATRIX_UNLOCKMULTI();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SPIRITSMATRIX_UNLOCKMULTI DeserializeLength(Stream stream, int length)
		{
			GC_SPIRITSMATRIX_UNLOCKMULTI instance = new GC_SPIRITSMATRIX_UNLOCKMULTI();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SPIRITSMATRIX_UNLOCKMULTI Deserialize(byte[] buffer)
		{
			GC_SPIRITSMATRIX_UNLOCKMULTI instance = new GC_SPIRITSMATRIX_UNLOCKMULTI();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SPIRITSMATRIX_UNLOCKMULTI Deserialize(byte[] buffer, GC_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until end of stream; key byte 8 fills maxUnLockTime, and any other key is decoded
		/// and skipped, throwing only on field 0.
		/// </summary>
		public static GC_SPIRITSMATRIX_UNLOCKMULTI Deserialize(Stream stream, GC_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
switch(keyByte) {
		
	case 8: {
		instance.maxUnLockTime = (int)ProtocolParser.ReadUInt64(stream);
		continue;
	}
default: {
		
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		switch (key.Field)
		{
			case 0:
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			default:
				ProtocolParser.SkipKey(stream, key);
				break;
		}
		 break; 
	}
}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Length-prefixed read, with the same end-offset arithmetic and overrun check as the class
		/// above.
		/// </summary>
		public static GC_SPIRITSMATRIX_UNLOCKMULTI DeserializeLengthDelimited(Stream stream, GC_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
switch(keyByte) {
		
	case 8: {
		instance.maxUnLockTime = (int)ProtocolParser.ReadUInt64(stream);
		continue;
	}
default: {
		
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		switch (key.Field)
		{
			case 0:
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			default:
				ProtocolParser.SkipKey(stream, key);
				break;
		}
		 break; 
	}
}
			}
			
		if (stream.Position != length)
			throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes from the current Position and throws if a field crosses that
		/// limit.
		/// </summary>
		public static GC_SPIRITSMATRIX_UNLOCKMULTI DeserializeLength(Stream stream, int length, GC_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
switch(keyByte) {
		
	case 8: {
		instance.maxUnLockTime = (int)ProtocolParser.ReadUInt64(stream);
		continue;
	}
default: {
		
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		switch (key.Field)
		{
			case 0:
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			default:
				ProtocolParser.SkipKey(stream, key);
				break;
		}
		 break; 
	}
}
			}
			
		if (stream.Position != limit)
			throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		/// <summary>
		/// The field is always written, even when has_maxUnLockTime is false.
		/// </summary>
		public static void Serialize(Stream stream, GC_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxUnLockTime);
		}

		public static byte[] SerializeToBytes(GC_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SPIRITSMATRIX_UNLOCKMULTI instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}

	/// <summary>
	/// Message with an optional int getType at field 1 and an optional bool bPay at field 2, both
	/// varints.
	/// </summary>
	[global::System.Serializable]
	public class CG_ITEMCOMPENSATE_GET {
		public CG_ITEMCOMPENSATE_GET() {}
		
		private bool m_isHave_getType = false;
		private int m_getType;
		public bool has_getType {
			get {  return m_isHave_getType; }
		}
		public int getType {
			get {
				return m_getType;
			}
			set {
				m_getType = value;
				m_isHave_getType = true;
			}
		}
		
		/// <summary>
		/// Tracks whether bPay was set; it is needed because a false bPay cannot be told apart from
		/// an absent one by value alone.
		/// </summary>
		private bool m_isHave_bPay = false;
		private bool m_bPay;
		public bool has_bPay {
			get {  return m_isHave_bPay; }
		}
		public bool bPay {
			get {
				return m_bPay;
			}
			set {
				m_bPay = value;
				m_isHave_bPay = true;
			}
		}
		
		public static CG_ITEMCOMPENSATE_GET Deserialize(Stream stream)
		{
			CG_ITEMCOMPENSATE_GET i = new CG_ITEMCOMPENSATE_GET();
			Deserialize(stream, i);
			return i;
		}
		
		public static CG_ITEMCOMPENSATE_GET DeserializeLengthDelimited(Stream stream)
		{
			CG_ITEMCOMPENSATE_GET instance = new CG_ITEMCOMPENSATE_GET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ITEMCOMPENSATE_GET DeserializeLength(Stream stream, int length)
		{
			CG_ITEMCOMPENSATE_GET instance = new CG_ITEMCOMPENSATE_GET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ITEMCOMPENSATE_GET Deserialize(byte[] buffer)
		{
			CG_ITEMCOMPENSATE_GET instance = new CG_ITEMCOMPENSATE_GET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ITEMCOMPENSATE_GET Deserialize(byte[] buffer, CG_ITEMCOMPENSATE_GET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Either field may be missing from the input, in which case its has_ flag stays false and
		/// the value keeps its default.
		/// </summary>
		public static CG_ITEMCOMPENSATE_GET Deserialize(Stream stream, CG_ITEMCOMPENSATE_GET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
switch(keyByte) {
		
	case 8: {
		instance.getType = (int)ProtocolParser.ReadUInt64(stream);
		continue;
	}
	// Key byte 16 is (field 2 << 3) | wire type 0, the bool field in varint form.
	case 16: {
		instance.bPay = ProtocolParser.ReadBool(stream);
		continue;
	}
default: {
		
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		switch (key.Field)
		{
			case 0:
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			default:
				ProtocolParser.SkipKey(stream, key);
				break;
		}
		 break; 
	}
}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Uses the same prefix-to-end-offset conversion, with both fields dispatched as in the
		/// unbounded reader.
		/// </summary>
		public static CG_ITEMCOMPENSATE_GET DeserializeLengthDelimited(Stream stream, CG_ITEMCOMPENSATE_GET instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
switch(keyByte) {
		
	case 8: {
		instance.getType = (int)ProtocolParser.ReadUInt64(stream);
		continue;
	}
	case 16: {
		instance.bPay = ProtocolParser.ReadBool(stream);
		continue;
	}
default: {
		
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		switch (key.Field)
		{
			case 0:
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			default:
				ProtocolParser.SkipKey(stream, key);
				break;
		}
		 break; 
	}
}
			}
			
		if (stream.Position != length)
			throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// The two fields are matched by key bytes 8 and 16; anything else inside the limit is
		/// skipped.
		/// </summary>
		public static CG_ITEMCOMPENSATE_GET DeserializeLength(Stream stream, int length, CG_ITEMCOMPENSATE_GET instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
switch(keyByte) {
		
	case 8: {
		instance.getType = (int)ProtocolParser.ReadUInt64(stream);
		continue;
	}
	case 16: {
		instance.bPay = ProtocolParser.ReadBool(stream);
		continue;
	}
default: {
		
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		switch (key.Field)
		{
			case 0:
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			default:
				ProtocolParser.SkipKey(stream, key);
				break;
		}
		 break; 
	}
}
			}
			
		if (stream.Position != limit)
			throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		/// <summary>
		/// Writes field 1 and then field 2 in order, ignoring both has_ flags, so the output is
		/// never empty.
		/// </summary>
		public static void Serialize(Stream stream, CG_ITEMCOMPENSATE_GET instance)
		{
			
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.getType);
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.bPay);
		}

		/// <summary>
		/// Produces only the raw field bytes; a receiver needs the length from elsewhere or must
		/// read to end of stream.
		/// </summary>
		public static byte[] SerializeToBytes(CG_ITEMCOMPENSATE_GET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Example: getType 3 and bPay true give the fields 8, 3, 16, 1, so the stream receives 4,
		/// 8, 3, 16, 1.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ITEMCOMPENSATE_GET instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}

	#endregion
	

}

#endregion Designer generated code
