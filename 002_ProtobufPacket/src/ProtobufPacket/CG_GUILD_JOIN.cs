/*
 * Holds one ulong value, guildGuid, and converts it to and from the protocol buffers wire format
 * using the SilentOrbit ProtocolParser helpers. Every Deserialize overload ends in one of two read
 * loops. Deserialize(Stream, instance) reads until the stream ends, while DeserializeLength stops
 * at a byte limit. SerializeLengthDelimited writes a size prefix that DeserializeLengthDelimited
 * reads back, so several messages can share one stream.
 */
using System;
using System.IO;
 namespace ProtobufPacket{
[System.Serializable]
public class CG_GUILD_JOIN {
	public CG_GUILD_JOIN() {
	}

	public static CG_GUILD_JOIN Deserialize(System.IO.Stream stream) {
		CG_GUILD_JOIN instance = new CG_GUILD_JOIN();
		CG_GUILD_JOIN.Deserialize(stream, instance);
		return instance;
	}

	public static CG_GUILD_JOIN DeserializeLengthDelimited(System.IO.Stream stream) {
		CG_GUILD_JOIN instance = new CG_GUILD_JOIN();
		CG_GUILD_JOIN.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CG_GUILD_JOIN DeserializeLength(System.IO.Stream stream, int length) {
		CG_GUILD_JOIN instance = new CG_GUILD_JOIN();
		CG_GUILD_JOIN.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CG_GUILD_JOIN Deserialize(byte[] buffer) {
		CG_GUILD_JOIN instance = new CG_GUILD_JOIN();
		using (var ms = new System.IO.MemoryStream(buffer))
			CG_GUILD_JOIN.Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Fills the caller's instance, so a field that is missing from the buffer keeps whatever value
	/// that instance already had.
	/// </summary>
	public static CG_GUILD_JOIN Deserialize(byte[] buffer, CG_GUILD_JOIN instance) {
		using (var ms = new System.IO.MemoryStream(buffer))
			return CG_GUILD_JOIN.Deserialize(ms, instance);
	}

	public static CG_GUILD_JOIN Deserialize(System.IO.Stream stream, CG_GUILD_JOIN instance) {
		// Only the end of the stream stops this loop, so the stream must hold this message and
		// nothing after it. An empty stream returns the instance untouched.
		while (true)	{
			int keyByte = stream.ReadByte();
			if (keyByte == -1) {
				break;
			}
			switch (keyByte) {
			
			default:
				{
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					// Field number 0 is not valid in the protocol buffers format, so it can only
					// come from corrupt or misaligned input.
					if (key.Field == 0) {
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
				continue;
// Key byte 8 is field 1 with the varint wire type. If it appears twice, the later value wins, and
// the setter marks has_guildGuid.
case 8:
							instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
			}
		}
		return instance;
	}

	public static CG_GUILD_JOIN DeserializeLengthDelimited(System.IO.Stream stream, CG_GUILD_JOIN instance) {
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return CG_GUILD_JOIN.DeserializeLength(stream, (int)length, instance);
	}

	public static CG_GUILD_JOIN DeserializeLength(System.IO.Stream stream, int length, CG_GUILD_JOIN instance) {
		// Reading stream.Position requires a stream that can report its position. A length of 0
		// returns at once with nothing read.
		long limit = stream.Position + length;
		while (true) {
			// Landing exactly on the limit ends the message; going past it means the last field
			// ran beyond the declared length.
			if (stream.Position >= limit) {
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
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
							instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
			}
		}
		return instance;
	}

	public static void Serialize(System.IO.Stream stream, CG_GUILD_JOIN instance) {
		// The field is written even when has_guildGuid is false. For guildGuid 300 the output is
		// 08 AC 02.
		stream.WriteByte(8);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildGuid);
	}

	public static byte[] SerializeToBytes(CG_GUILD_JOIN instance) {
		using (var ms = new System.IO.MemoryStream()) {
			CG_GUILD_JOIN.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GUILD_JOIN instance) {
		// The body is serialized first because its byte count must come before it; for guildGuid
		// 300 this writes 03 08 AC 02.
		byte[] protoBytes = CG_GUILD_JOIN.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protoBytes.Length);
		stream.Write(protoBytes, 0, protoBytes.Length);
	}
	
	public bool has_guildGuid {
		get {
			return m_isHave_guildGuid;
		}
	}
	private bool m_isHave_guildGuid;

	public ulong guildGuid {
		get {
			return this.m_guildGuid;
		}
		set {
			this.m_guildGuid = value;			
			this.m_isHave_guildGuid = true;
		}
	}
	private ulong m_guildGuid = new ulong ();
	
}

}
