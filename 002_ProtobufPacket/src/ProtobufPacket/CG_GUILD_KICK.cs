/*
 * Holds two values, a ulong kicked and an int kickreason, and reads and writes them as a protocol
 * buffers message through the SilentOrbit ProtocolParser helpers. The static overloads either
 * create an instance or fill a given one, and all reading funnels into two loops.
 * Deserialize(Stream, instance) runs to the end of the stream, and DeserializeLength stops at a
 * byte limit taken from the caller or from a varint prefix. Serialize always emits both fields in
 * field-number order.
 */
using System;
using System.IO;
 namespace ProtobufPacket{

[System.Serializable]
public class CG_GUILD_KICK {

	public CG_GUILD_KICK() {
	}

	public static CG_GUILD_KICK Deserialize(System.IO.Stream stream) {
		CG_GUILD_KICK instance = new CG_GUILD_KICK();
		CG_GUILD_KICK.Deserialize(stream, instance);
		return instance;
	}

	public static CG_GUILD_KICK DeserializeLengthDelimited(System.IO.Stream stream) {
		CG_GUILD_KICK instance = new CG_GUILD_KICK();
		CG_GUILD_KICK.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CG_GUILD_KICK DeserializeLength(System.IO.Stream stream, int length) {
		CG_GUILD_KICK instance = new CG_GUILD_KICK();
		CG_GUILD_KICK.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CG_GUILD_KICK Deserialize(byte[] buffer) {
		CG_GUILD_KICK instance = new CG_GUILD_KICK();
		using (var ms = new System.IO.MemoryStream(buffer))
			CG_GUILD_KICK.Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Fields absent from the buffer leave the existing values of the passed instance unchanged.
	/// </summary>
	public static CG_GUILD_KICK Deserialize(byte[] buffer, CG_GUILD_KICK instance) {
		using (var ms = new System.IO.MemoryStream(buffer))
			return CG_GUILD_KICK.Deserialize(ms, instance);
	}

	public static CG_GUILD_KICK Deserialize(System.IO.Stream stream, CG_GUILD_KICK instance) {
		// The loop ends only when ReadByte returns -1, so any bytes after this message would be
		// read as more fields.
		while (true)	{
			int keyByte = stream.ReadByte();
			if (keyByte == -1) {
				break;
			}
			switch (keyByte) {
			
			default:
				{
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					// ReadKey decodes the whole key starting from the byte already consumed, and
					// field 0 cannot occur in valid input.
					if (key.Field == 0) {
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					// Unrecognized fields are skipped according to their wire type, so input
					// carrying extra fields still parses.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
				continue;
case 8:
							instance.kicked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
// Key byte 16 is field 2 with the varint wire type. In the default unchecked context, casting to
// int keeps the low 32 bits, so a kickreason of -1 written as ten varint bytes reads back as -1.
case 16:
							instance.kickreason = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
			}
		}
		return instance;
	}

	public static CG_GUILD_KICK DeserializeLengthDelimited(System.IO.Stream stream, CG_GUILD_KICK instance) {
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return CG_GUILD_KICK.DeserializeLength(stream, (int)length, instance);
	}

	public static CG_GUILD_KICK DeserializeLength(System.IO.Stream stream, int length, CG_GUILD_KICK instance) {
		// The limit is absolute, so the stream's position must be readable; reads that cross it
		// are caught by the check below.
		long limit = stream.Position + length;
		while (true) {
			if (stream.Position >= limit) {
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			// If the stream ends before the limit is reached, the declared length was larger than
			// the data.
			if (keyByte == -1) {
				throw new global::System.IO.EndOfStreamException();
			}
			switch (keyByte) {
			
			default:
				{
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0) {
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
				continue;
case 8:
							instance.kicked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
case 16:
							instance.kickreason = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
			}
		}
		return instance;
	}

	public static void Serialize(System.IO.Stream stream, CG_GUILD_KICK instance) {
		// Both fields are written whether or not they were set. For kicked 5 and kickreason 2, the
		// output is 08 05 10 02.
		stream.WriteByte(8);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.kicked);
		stream.WriteByte(16);
		// Casting to ulong sign-extends negative values, so any negative kickreason takes the full
		// ten-byte varint.
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.kickreason);
	}

	public static byte[] SerializeToBytes(CG_GUILD_KICK instance) {
		using (var ms = new System.IO.MemoryStream()) {
			CG_GUILD_KICK.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GUILD_KICK instance) {
		// The message is built in memory first so its length can be written as a varint before the
		// body.
		byte[] protoBytes = CG_GUILD_KICK.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protoBytes.Length);
		stream.Write(protoBytes, 0, protoBytes.Length);
	}
	
	public bool has_kicked {
		get {
			return m_isHave_kicked;
		}
	}
	private bool m_isHave_kicked;

	public ulong kicked {
		get {
			return this.m_kicked;
		}
		set {
			this.m_kicked = value;
			this.m_isHave_kicked = true;
		}
	}
	private ulong m_kicked = new ulong();
	
	/// <summary>
	/// has_kickreason starts false and becomes true only through the kickreason setter, which both
	/// read loops also use.
	/// </summary>
	public bool has_kickreason {
		get {
			return m_isHave_kickreason;
		}
	}
	private bool m_isHave_kickreason;

	public int kickreason {
		get {
			return this.m_kickreason;
		}
		set {
			this.m_kickreason = value;
			this.m_isHave_kickreason = true;
		}
	}
	private int m_kickreason = new int ();
}

}
