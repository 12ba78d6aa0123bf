/*
 * Carries the reply to a role-creation request: a result code, the role's name, sex and
 * profession, a 64-bit id, three visual values and an optional time. It converts this reply to and
 * from the protocol-buffer wire format via ProtocolParser. Setters raise per-field has_ flags, and
 * deserializing sets flags only for fields found in the input. The byte-array and stream overloads
 * feed one of three read loops: to the end of the stream, bounded by a varint length prefix, or
 * bounded by a length the caller gives. Serialize emits fields 1 to 9 in order, rejecting a null
 * name and writing the time only when its flag is set.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_CREATE_ROLE_RET
	{
				/// <summary>
				/// createresult is a plain int, and no code here converts it to or from this enum,
				/// so a received value outside 0 to 7 is kept as is.
				/// </summary>
				public enum CREATE_ROLE_RESULT
		{
					CREATE_ROLE_SUCCESS = 0,
					CREATE_ROLE_FAIL = 1,
					CREATE_ROLE_FAIL_NAMEEXIST = 2,
					CREATE_ROLE_FAIL_NAMESCREENING = 3,
					CREATE_ROLE_FAIL_LONGNAME = 4,
					CREATE_ROLE_FAIL_GUIDEXIST = 5,
					CREATE_ROLE_FAIL_OVERNUM = 6,
					CREATE_ROLE_FAIL_ACTIVATION = 7,
		}

		public GC_CREATE_ROLE_RET() {}
		
		private bool m_isHave_createresult;
		private int m_createresult;
		public bool has_createresult {
			get {
				return this.m_isHave_createresult;
			}
		}
		public int createresult {
			get {
				return this.m_createresult;
			}
			set {
				this.m_createresult = value;
				this.m_isHave_createresult = true;
			}
		}

		private bool m_isHave_name;
		private string m_name;
		public bool has_name {
			get {
				return this.m_isHave_name;
			}
		}
		public string name {
			get {
				return this.m_name;
			}
			set {
				this.m_name = value;
				this.m_isHave_name = true;
			}
		}

		private bool m_isHave_sex;
		private int m_sex;
		public bool has_sex {
			get {
				return this.m_isHave_sex;
			}
		}
		public int sex {
			get {
				return this.m_sex;
			}
			set {
				this.m_sex = value;
				this.m_isHave_sex = true;
			}
		}

		private bool m_isHave_profession;
		private int m_profession;
		public bool has_profession {
			get {
				return this.m_isHave_profession;
			}
		}
		public int profession {
			get {
				return this.m_profession;
			}
			set {
				this.m_profession = value;
				this.m_isHave_profession = true;
			}
		}

		/// <summary>
		/// guid is the only unsigned 64-bit field. It is read and written as a ulong with no cast,
		/// so its full range round-trips.
		/// </summary>
		private bool m_isHave_guid;
		private ulong m_guid;
		public bool has_guid {
			get {
				return this.m_isHave_guid;
			}
		}
		public ulong guid {
			get {
				return this.m_guid;
			}
			set {
				this.m_guid = value;
				this.m_isHave_guid = true;
			}
		}

		private bool m_isHave_hairvisual;
		private int m_hairvisual;
		public bool has_hairvisual {
			get {
				return this.m_isHave_hairvisual;
			}
		}
		public int hairvisual {
			get {
				return this.m_hairvisual;
			}
			set {
				this.m_hairvisual = value;
				this.m_isHave_hairvisual = true;
			}
		}

		private bool m_isHave_facevisual;
		private int m_facevisual;
		public bool has_facevisual {
			get {
				return this.m_isHave_facevisual;
			}
		}
		public int facevisual {
			get {
				return this.m_facevisual;
			}
			set {
				this.m_facevisual = value;
				this.m_isHave_facevisual = true;
			}
		}

		private bool m_isHave_bodyvisual;
		private int m_bodyvisual;
		public bool has_bodyvisual {
			get {
				return this.m_isHave_bodyvisual;
			}
		}
		public int bodyvisual {
			get {
				return this.m_bodyvisual;
			}
			set {
				this.m_bodyvisual = value;
				this.m_isHave_bodyvisual = true;
			}
		}

		private bool m_isHave_createroletime;
		private long m_createroletime;
		public bool has_createroletime {
			get {
				return this.m_isHave_createroletime;
			}
		}
		public long createroletime {
			get {
				return this.m_createroletime;
			}
			set {
				this.m_createroletime = value;
				this.m_isHave_createroletime = true;
			}
		}
	
		public static GC_CREATE_ROLE_RET Deserialize(Stream stream)
		{
			GC_CREATE_ROLE_RET instance = new GC_CREATE_ROLE_RET();
			GC_CREATE_ROLE_RET.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_CREATE_ROLE_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_CREATE_ROLE_RET instance = new GC_CREATE_ROLE_RET();
			GC_CREATE_ROLE_RET.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CREATE_ROLE_RET DeserializeLength(Stream stream, int length)
		{
			GC_CREATE_ROLE_RET instance = new GC_CREATE_ROLE_RET();
			GC_CREATE_ROLE_RET.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_CREATE_ROLE_RET Deserialize(byte[] buffer)
		{
			GC_CREATE_ROLE_RET instance = new GC_CREATE_ROLE_RET();
			// The whole buffer is treated as one message, because the read loop stops only at the
			// end of the MemoryStream.
			using (var ms = new MemoryStream(buffer))
				GC_CREATE_ROLE_RET.Deserialize(ms, instance);
			return instance;
		}

		public static GC_CREATE_ROLE_RET Deserialize(byte[] buffer, GC_CREATE_ROLE_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_CREATE_ROLE_RET.Deserialize(ms, instance);
			return instance;
		}

		public static GC_CREATE_ROLE_RET Deserialize(Stream stream, GC_CREATE_ROLE_RET instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// Key bytes are (field << 3) | wire type: 8 is field 1 as a varint, 18 is field 2
				// as a length-prefixed string, and 24 through 72 in steps of 8 are fields 3 to 9,
				// all varints. So the bytes 8, 2 set createresult to 2 and has_createresult to
				// true.
				switch (keyByte)
				{
					case 8:
						instance.createresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.profession = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.hairvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.facevisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.bodyvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						// createroletime is stored through a ulong, so a negative value such as -1
						// is read back as -1 by the long cast.
						instance.createroletime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// A key byte not listed above is decoded fully by ReadKey. Field number 0 cannot
				// occur in valid protocol-buffer data, so it is treated as corruption rather than
				// skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				// Any other key is consumed by SkipKey according to its wire type, and its value
				// is discarded.
				ProtocolParser.SkipKey(stream, key);

				continue;
			}
			
			return instance;
		}

		public static GC_CREATE_ROLE_RET DeserializeLengthDelimited(Stream stream, GC_CREATE_ROLE_RET instance)
		{
			// The prefix counts only the bytes of the body. With a prefix of 6, limit is Position
			// + 6, and the loop must land on exactly that position.
			long length = ProtocolParser.ReadUInt32(stream);
			
			global::System.Int64 limit = stream.Position + length;
			while(true)
			{
				// Landing past limit means a field crossed the declared end, so an
				// InvalidOperationException is thrown instead of returning a partly read message.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}			
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Before limit is reached, a -1 from ReadByte means the stream was cut short,
					// so this loop throws where the unbounded one would stop.
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.createresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.profession = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.hairvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.facevisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.bodyvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.createroletime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);

				continue;
			}
			
			return instance;
		}

		public static GC_CREATE_ROLE_RET DeserializeLength(Stream stream, int length, GC_CREATE_ROLE_RET instance)
		{
			// The length is counted from the current Position, so the stream must already sit at
			// the first key of the body.
			global::System.Int64 limit = stream.Position + length;
			while(true)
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
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.createresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.profession = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.hairvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.facevisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.bodyvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.createroletime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);

				continue;
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_CREATE_ROLE_RET instance)
		{
		
			// createresult is written first and unconditionally, even when has_createresult is
			// false, so a fresh instance sends result 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.createresult);
		
			// The name check comes after createresult has been written, so a null name throws with
			// key 8 and its value already in the stream.
			if(instance.name == null)
				throw new ArgumentNullException("name", "Required by proto specification.");
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.sex);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.profession);
			// Fields 3 to 8 are written regardless of their has_ flags. A negative int such as
			// hairvisual -1 is sign-extended by the ulong cast and takes ten bytes.
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, instance.guid);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.hairvisual);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.facevisual);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.bodyvisual);
			
			// Only the time field is gated by its has_ flag. A time set to 0 is still written,
			// while an unset one is omitted. Byte 72 is field 9 with wire type 0.
			if(instance.has_createroletime)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.createroletime);
			
			}
		}
		
		public static byte[] SerializeToBytes(GC_CREATE_ROLE_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_CREATE_ROLE_RET.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_CREATE_ROLE_RET instance)
		{
			// Serialize runs into a temporary buffer so the length prefix, for example a single
			// byte 20 for a 20-byte body, can go ahead of the body. If the name check throws,
			// nothing reaches the target stream.
			byte[] buffer = GC_CREATE_ROLE_RET.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
