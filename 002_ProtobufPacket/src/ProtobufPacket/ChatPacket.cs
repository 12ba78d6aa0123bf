/*
 * Converts four message classes to and from the protocol buffer wire format, using the SilentOrbit
 * ProtocolParser helpers. Every class uses the same scheme. Its byte-array and stream entry points
 * lead into one of three field loops, which differ only in where they stop: at the end of the
 * stream, at a varint length prefix, or at a length the caller gives. Each loop reads one key
 * byte, matches its known single-byte keys directly, and passes any other key to ReadKey and
 * SkipKey. Setters record presence in paired flags, while Serialize ignores those flags and writes
 * every field in field-number order, buffering through SerializeToBytes when a length prefix is
 * needed.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Text;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// Five-field message: roomId is field 1 (varint), groomGuid field 2 (varint), groomName field
	/// 3 (string), bridgeGuid field 4 (varint) and bridgeName field 5 (string), as fixed by the key
	/// bytes in the loops and in Serialize.
	/// </summary>
	[global::System.Serializable]
	public class GC_CHATROOM_INVIT {
		/// <summary>
		/// Each value field is paired with a bool that stays false until the matching property
		/// setter runs, whether the caller sets it or a deserialize loop does.
		/// </summary>
		private bool m_isHave_roomId;
		private int m_roomId;
		private bool m_isHave_groomGuid;
		private ulong m_groomGuid;
		private bool m_isHave_groomName;
		private string m_groomName;
		private bool m_isHave_bridgeGuid;
		private ulong m_bridgeGuid;
		private bool m_isHave_bridgeName;
		private string m_bridgeName;
		public GC_CHATROOM_INVIT() {
		}
		/// <summary>
		/// Reads until the stream ends, so the stream must hold this one message and nothing after
		/// it.
		/// </summary>
		public static GC_CHATROOM_INVIT Deserialize(global::System.IO.Stream stream) {
			GC_CHATROOM_INVIT instance = new GC_CHATROOM_INVIT();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the message body and stops exactly at the end of that
		/// body, so further data may follow in the same stream.
		/// </summary>
		public static GC_CHATROOM_INVIT DeserializeLengthDelimited(global::System.IO.Stream stream) {
			GC_CHATROOM_INVIT instance = new GC_CHATROOM_INVIT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// The caller supplies the body length, so no prefix is read from the stream.
		/// </summary>
		public static GC_CHATROOM_INVIT DeserializeLength(global::System.IO.Stream stream, int length) {
			GC_CHATROOM_INVIT instance = new GC_CHATROOM_INVIT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_CHATROOM_INVIT Deserialize(byte[] buffer) {
			GC_CHATROOM_INVIT instance = new GC_CHATROOM_INVIT();
			// The whole buffer is read as one message, because the MemoryStream ends where the
			// buffer ends.
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills the given instance. Fields absent from the buffer keep the values and has_ flags
		/// that the instance already had.
		/// </summary>
		public static GC_CHATROOM_INVIT Deserialize(byte[] buffer, GC_CHATROOM_INVIT instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_CHATROOM_INVIT Deserialize(global::System.IO.Stream stream, GC_CHATROOM_INVIT instance) {

			while (true)
			{
				// Reaching the end of the stream at a key boundary is the normal way out. A
				// zero-byte input returns an instance with every has_ flag false.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
			// A key byte is (field number << 3) | wire type. So 8 is field 1 varint, 16 is field 2
			// varint, 26 (24+2) is field 3 length-delimited, 32 is field 4 varint and 42 (40+2) is
			// field 5 length-delimited. A case matches only when both the field and the wire type
			// agree: 10 (field 1 with wire type 2) falls through and is skipped.
			switch(keyByte){

						case 8:
									// The varint is read as 64 bits and the cast keeps the low 32.
									// For example, -1 arrives as the ten-byte varint for
									// 0xFFFFFFFFFFFFFFFF and is read back as -1.
									instance.roomId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									// continue restarts the while loop instead of leaving the
									// switch, so the code after the switch runs only for keys that
									// no case matched.
									continue;
								case 16:
									instance.groomGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 26:
									// ReadString reads a varint byte count and then decodes that
									// many bytes as UTF-8.
									instance.groomName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
								case 32:
									instance.bridgeGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 42:
									instance.bridgeName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
					}
					// The first key byte has already been consumed, so it is passed in. ReadKey
					// reads any continuation bytes, which keys for field numbers 16 and above
					// need.
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is not valid in protocol buffers. A zero here means the reader is
				// out of step with the data.
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					// SkipKey moves past the value according to its wire type, so the next pass
					// starts at a key. Unknown fields are dropped and not kept on the instance.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_CHATROOM_INVIT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CHATROOM_INVIT instance) {
			// The varint prefix is made an absolute end position by adding the Position just after
			// the prefix. For example, a one-byte prefix of 7 read at position 10 gives limit 7 +
			// 11 = 18. The stream must support Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					limit += stream.Position;
			
			while (true) {
				// Checked before every key. Landing exactly on the limit ends the loop, and a
				// value that ran past it throws. A prefix of 0 returns at once with nothing read.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				// Inside the declared length, running out of data is an error, unlike in the plain
				// loop, where it ends the message.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
// Same key layout and per-key handling as the plain loop, so a change to one field must be made in
// all three loops and in Serialize.
switch(keyByte){

						case 8:
									instance.roomId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 16:
									instance.groomGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 26:
									instance.groomName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
								case 32:
									instance.bridgeGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 42:
									instance.bridgeName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_CHATROOM_INVIT DeserializeLength(global::System.IO.Stream stream, int length, GC_CHATROOM_INVIT instance) {
			// The length counts from the current Position. A length of 0 reads nothing. A negative
			// length puts the limit behind Position, so the first check throws
			// InvalidOperationException.
			long limit = stream.Position + length;
					
			while (true) {
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
switch(keyByte){

						case 8:
									instance.roomId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 16:
									instance.groomGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 26:
									instance.groomName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
								case 32:
									instance.bridgeGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 42:
									instance.bridgeName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Writes all five fields every time, whatever the has_ flags say. An unset number goes out
		/// as its 0, as two bytes such as 0x08 0x00. The key bytes are the hex forms of the cases
		/// read above (0x1a = 26, 0x2a = 42).
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_CHATROOM_INVIT instance) {
			stream.WriteByte(0x8);
					// The int is sign-extended to ulong, so a negative roomId takes ten varint
					// bytes, while 300 takes two (0xAC 0x02).
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
			stream.WriteByte(0x10);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.groomGuid);
			// By this point the roomId and groomGuid bytes are already on the stream, so this
			// exception leaves them there.
			if(instance.groomName == null)
				throw new global::System.ArgumentNullException("groomName", "Required by proto specification.");
			stream.WriteByte(0x1a);
					// WriteBytes writes a varint length and then the bytes. The length counts
					// UTF-8 bytes, not characters, so "ab" becomes 0x1a 0x02 0x61 0x62.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.groomName));
			stream.WriteByte(0x20);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.bridgeGuid);
			// The same rule applies here. When this throws, the first four fields have already
			// been written.
			if(instance.bridgeName == null)
				throw new global::System.ArgumentNullException("bridgeName", "Required by proto specification.");
			stream.WriteByte(0x2a);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.bridgeName));
		}
		
		/// <summary>
		/// ToArray copies everything written to the MemoryStream, whatever its current position,
		/// giving the unprefixed body.
		/// </summary>
		public static byte[] SerializeToBytes(GC_CHATROOM_INVIT instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The body is built in memory first because its byte count must be written as the varint
		/// prefix before the body itself. DeserializeLengthDelimited reads this form.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CHATROOM_INVIT instance) {
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		/// <summary>
		/// True once roomId has been assigned by any means. Nothing in this class sets it back to
		/// false.
		/// </summary>
		public bool has_roomId {
			get{ return m_isHave_roomId; }
		}
		public int roomId {
			get { return m_roomId; }
			// The flag is set even when the value is 0, so has_roomId tells whether a value was
			// assigned, not whether it is non-zero.
			set {
				m_roomId = value;
				m_isHave_roomId = true;
			}
		}
		public bool has_groomGuid {
			get{ return m_isHave_groomGuid; }
		}
		public ulong groomGuid {
			get { return m_groomGuid; }
			set {
				m_groomGuid = value;
				m_isHave_groomGuid = true;
			}
		}
		public bool has_groomName {
			get{ return m_isHave_groomName; }
		}
		public string groomName {
			get { return m_groomName; }
			// Assigning null also sets the flag to true, yet Serialize still throws for a null
			// groomName.
			set {
				m_groomName = value;
				m_isHave_groomName = true;
			}
		}
		public bool has_bridgeGuid {
			get{ return m_isHave_bridgeGuid; }
		}
		public ulong bridgeGuid {
			get { return m_bridgeGuid; }
			set {
				m_bridgeGuid = value;
				m_isHave_bridgeGuid = true;
			}
		}
		public bool has_bridgeName {
			get{ return m_isHave_bridgeName; }
		}
		public string bridgeName {
			get { return m_bridgeName; }
			set {
				m_bridgeName = value;
				m_isHave_bridgeName = true;
			}
		}
	}
	/// <summary>
	/// Two-field message: misID is field 1 (varint, key 8) and misName is field 2
	/// (length-delimited, key 18 = 2 &lt;&lt; 3 | 2).
	/// </summary>
	[global::System.Serializable]
	public class CG_AID_PUBLISH {
		private bool m_isHave_misID;
		private int m_misID;
		private bool m_isHave_misName;
		private string m_misName;
		public CG_AID_PUBLISH() {
		}
		public static CG_AID_PUBLISH Deserialize(global::System.IO.Stream stream) {
			CG_AID_PUBLISH instance = new CG_AID_PUBLISH();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_AID_PUBLISH DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_AID_PUBLISH instance = new CG_AID_PUBLISH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_AID_PUBLISH DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_AID_PUBLISH instance = new CG_AID_PUBLISH();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_AID_PUBLISH Deserialize(byte[] buffer) {
			CG_AID_PUBLISH instance = new CG_AID_PUBLISH();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_AID_PUBLISH Deserialize(byte[] buffer, CG_AID_PUBLISH instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Same loop as the other classes, with only keys 8 and 18 handled inline. A misName sent
		/// with a different wire type is skipped and not read.
		/// </summary>
		public static CG_AID_PUBLISH Deserialize(global::System.IO.Stream stream, CG_AID_PUBLISH instance) {

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
			switch(keyByte){

						case 8:
									// The cast to int keeps only the low 32 bits of the decoded
									// varint.
									instance.misID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 18:
									// Key 18 carries the string: a varint byte count followed by
									// UTF-8 bytes.
									instance.misName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_AID_PUBLISH DeserializeLengthDelimited(global::System.IO.Stream stream, CG_AID_PUBLISH instance) {
			// The limit is the absolute position just past the prefixed body. A value that crosses
			// it makes the next check throw.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					limit += stream.Position;
			
			while (true) {
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
switch(keyByte){

						case 8:
									instance.misID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 18:
									instance.misName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_AID_PUBLISH DeserializeLength(global::System.IO.Stream stream, int length, CG_AID_PUBLISH instance) {
			// A negative length throws on the first pass. A length of 0 returns the instance
			// unchanged.
			long limit = stream.Position + length;
					
			while (true) {
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
switch(keyByte){

						case 8:
									instance.misID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 18:
									instance.misName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Always writes both fields. An unassigned misID goes out as 0x08 0x00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_AID_PUBLISH instance) {
			stream.WriteByte(0x8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.misID);
			// The misID bytes are already on the stream when this throws.
			if(instance.misName == null)
				throw new global::System.ArgumentNullException("misName", "Required by proto specification.");
			stream.WriteByte(0x12);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.misName));
		}
		
		public static byte[] SerializeToBytes(CG_AID_PUBLISH instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The varint prefix holds the body's byte count: a misID of 5 with misName "x" gives the
		/// body 08 05 12 01 78, so the prefix is 5.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_AID_PUBLISH instance) {
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_misID {
			get{ return m_isHave_misID; }
		}
		/// <summary>
		/// The setter marks presence on every assignment, including assignments made by the
		/// deserialize loops.
		/// </summary>
		public int misID {
			get { return m_misID; }
			set {
				m_misID = value;
				m_isHave_misID = true;
			}
		}
		public bool has_misName {
			get{ return m_isHave_misName; }
		}
		/// <summary>
		/// The flag becomes true even for null, so has_misName does not mean the value can be
		/// serialized.
		/// </summary>
		public string misName {
			get { return m_misName; }
			set {
				m_misName = value;
				m_isHave_misName = true;
			}
		}
	}
	/// <summary>
	/// Two varint fields and no strings: misID is field 1 (key 8) and aidGuid is field 2 (key 16).
	/// Serialize has no null check, so any values can be written.
	/// </summary>
	[global::System.Serializable]
	public class CG_AID_RESPONSE {
		private bool m_isHave_misID;
		private int m_misID;
		private bool m_isHave_aidGuid;
		private ulong m_aidGuid;
		public CG_AID_RESPONSE() {
		}
		public static CG_AID_RESPONSE Deserialize(global::System.IO.Stream stream) {
			CG_AID_RESPONSE instance = new CG_AID_RESPONSE();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_AID_RESPONSE DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_AID_RESPONSE instance = new CG_AID_RESPONSE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_AID_RESPONSE DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_AID_RESPONSE instance = new CG_AID_RESPONSE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_AID_RESPONSE Deserialize(byte[] buffer) {
			CG_AID_RESPONSE instance = new CG_AID_RESPONSE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_AID_RESPONSE Deserialize(byte[] buffer, CG_AID_RESPONSE instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Only keys 8 and 16 are decoded. Every other key, including a length-delimited field 2
		/// (key 18), goes through ReadKey and SkipKey.
		/// </summary>
		public static CG_AID_RESPONSE Deserialize(global::System.IO.Stream stream, CG_AID_RESPONSE instance) {

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
			switch(keyByte){

						case 8:
									instance.misID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 16:
									// aidGuid is taken as the full 64-bit varint value with no
									// cast, so no bits are lost.
									instance.aidGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_AID_RESPONSE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_AID_RESPONSE instance) {
			// The prefix is decoded as a varint, and limit becomes the end of the body measured
			// from the current Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					limit += stream.Position;
			
			while (true) {
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
switch(keyByte){

						case 8:
									instance.misID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 16:
									instance.aidGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_AID_RESPONSE DeserializeLength(global::System.IO.Stream stream, int length, CG_AID_RESPONSE instance) {
			// The limit is relative to the caller's current Position, so the stream must be
			// positioned at the start of the body.
			long limit = stream.Position + length;
					
			while (true) {
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
switch(keyByte){

						case 8:
									instance.misID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 16:
									instance.aidGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// With both values 0, the output is exactly 08 00 10 00, four bytes. That is the smallest
		/// body this class produces.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_AID_RESPONSE instance) {
			stream.WriteByte(0x8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.misID);
			stream.WriteByte(0x10);
					// A ulong takes at most ten varint bytes. Values below 128 take one.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.aidGuid);
		}
		
		public static byte[] SerializeToBytes(CG_AID_RESPONSE instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_AID_RESPONSE instance) {
			// The length is known only after the whole body is in memory, so this builds the body
			// before writing the prefix.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_misID {
			get{ return m_isHave_misID; }
		}
		/// <summary>
		/// The has flag becomes true on any assignment, including one made while deserializing.
		/// </summary>
		public int misID {
			get { return m_misID; }
			set {
				m_misID = value;
				m_isHave_misID = true;
			}
		}
		public bool has_aidGuid {
			get{ return m_isHave_aidGuid; }
		}
		/// <summary>
		/// Setting aidGuid marks it present even when the value is 0.
		/// </summary>
		public ulong aidGuid {
			get { return m_aidGuid; }
			set {
				m_aidGuid = value;
				m_isHave_aidGuid = true;
			}
		}
	}
	/// <summary>
	/// Two-field message with the same key layout as CG_AID_PUBLISH: isBind is field 1 (varint, key
	/// 8) and phoneTail is field 2 (length-delimited, key 18).
	/// </summary>
	[global::System.Serializable]
	public class CG_ASK_BINDPHONEBONUS {
		private bool m_isHave_isBind;
		private int m_isBind;
		private bool m_isHave_phoneTail;
		private string m_phoneTail;
		public CG_ASK_BINDPHONEBONUS() {
		}
		public static CG_ASK_BINDPHONEBONUS Deserialize(global::System.IO.Stream stream) {
			CG_ASK_BINDPHONEBONUS instance = new CG_ASK_BINDPHONEBONUS();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_ASK_BINDPHONEBONUS DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_ASK_BINDPHONEBONUS instance = new CG_ASK_BINDPHONEBONUS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_ASK_BINDPHONEBONUS DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_ASK_BINDPHONEBONUS instance = new CG_ASK_BINDPHONEBONUS();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_ASK_BINDPHONEBONUS Deserialize(byte[] buffer) {
			CG_ASK_BINDPHONEBONUS instance = new CG_ASK_BINDPHONEBONUS();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_ASK_BINDPHONEBONUS Deserialize(byte[] buffer, CG_ASK_BINDPHONEBONUS instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until end of stream. Repeated keys overwrite earlier values, so the last
		/// occurrence wins.
		/// </summary>
		public static CG_ASK_BINDPHONEBONUS Deserialize(global::System.IO.Stream stream, CG_ASK_BINDPHONEBONUS instance) {

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
			switch(keyByte){

						case 8:
									// Any varint is accepted and truncated to 32 bits. No range
									// check limits isBind to particular values.
									instance.isBind = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 18:
									// phoneTail is decoded as UTF-8 from a byte-count-prefixed
									// run.
									instance.phoneTail = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_ASK_BINDPHONEBONUS DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BINDPHONEBONUS instance) {
			// The varint prefix gives the body size, and adding Position turns it into an absolute
			// stop point.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					limit += stream.Position;
			
			while (true) {
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
switch(keyByte){

						case 8:
									instance.isBind = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 18:
									instance.phoneTail = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_ASK_BINDPHONEBONUS DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_BINDPHONEBONUS instance) {
			// The caller's length replaces the prefix, and the same stop rules as the prefixed
			// loop apply.
			long limit = stream.Position + length;
					
			while (true) {
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
switch(keyByte){

						case 8:
									instance.isBind = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
									continue;
								case 18:
									instance.phoneTail = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
									continue;
					}
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Writes isBind and then phoneTail, whatever the has_ flags say.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_BINDPHONEBONUS instance) {
			stream.WriteByte(0x8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.isBind);
			// By this point the isBind key and value are already on the stream.
			if(instance.phoneTail == null)
				throw new global::System.ArgumentNullException("phoneTail", "Required by proto specification.");
			stream.WriteByte(0x12);
					// The length written is the UTF-8 byte count of phoneTail. An empty string
					// gives 0x12 0x00.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.phoneTail));
		}
		
		public static byte[] SerializeToBytes(CG_ASK_BINDPHONEBONUS instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BINDPHONEBONUS instance) {
			// The body is serialized to an array first so that its size can be written as the
			// varint prefix.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_isBind {
			get{ return m_isHave_isBind; }
		}
		/// <summary>
		/// The setter marks isBind present even when it is set to 0.
		/// </summary>
		public int isBind {
			get { return m_isBind; }
			set {
				m_isBind = value;
				m_isHave_isBind = true;
			}
		}
		public bool has_phoneTail {
			get{ return m_isHave_phoneTail; }
		}
		/// <summary>
		/// A null assignment also sets has_phoneTail, yet Serialize then throws.
		/// </summary>
		public string phoneTail {
			get { return m_phoneTail; }
			set {
				m_phoneTail = value;
				m_isHave_phoneTail = true;
			}
		}
	}
}
