/*
 * Holds one ulong, guildGuid, and reads or writes it as a protocol buffers message through the
 * SilentOrbit ProtocolParser helpers. The Deserialize overloads either allocate a new instance or
 * fill the one passed in, and each reaches one of two loops. One loop reads to the end of the
 * stream; the other, DeserializeLength, stops at a byte limit. SerializeLengthDelimited and
 * DeserializeLengthDelimited add and consume a varint size prefix so messages can be placed back
 * to back.
 */
using System;
using System.IO;
 namespace ProtobufPacket{
[System.Serializable]
public class GC_GUILD_JOIN {

	public GC_GUILD_JOIN() {
	}

	public static GC_GUILD_JOIN Deserialize(System.IO.Stream stream) {
		GC_GUILD_JOIN instance = new GC_GUILD_JOIN();
		GC_GUILD_JOIN.Deserialize(stream, instance);
		return instance;
	}

	public static GC_GUILD_JOIN DeserializeLengthDelimited(System.IO.Stream stream) {
		GC_GUILD_JOIN instance = new GC_GUILD_JOIN();
		GC_GUILD_JOIN.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static GC_GUILD_JOIN DeserializeLength(System.IO.Stream stream, int length) {
		GC_GUILD_JOIN instance = new GC_GUILD_JOIN();
		GC_GUILD_JOIN.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static GC_GUILD_JOIN Deserialize(byte[] buffer) {
		GC_GUILD_JOIN instance = new GC_GUILD_JOIN();
		using (var ms = new System.IO.MemoryStream(buffer))
			GC_GUILD_JOIN.Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Decodes into the given instance, so fields not present in the buffer keep their earlier
	/// values.
	/// </summary>
	public static GC_GUILD_JOIN Deserialize(byte[] buffer, GC_GUILD_JOIN instance) {
		using (var ms = new System.IO.MemoryStream(buffer))
			return GC_GUILD_JOIN.Deserialize(ms, instance);
	}

	public static GC_GUILD_JOIN Deserialize(System.IO.Stream stream, GC_GUILD_JOIN instance) {
		// Without a length, end of stream is the only way out of this loop, so nothing may follow
		// the message.
		while (true)	{
			int keyByte = stream.ReadByte();
			if (keyByte == -1) {
				break;
			}
			switch (keyByte) {
			
			default:
				{
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					// Field 0 does not exist in the protocol buffers format, so this points to bad
					// or shifted input.
					if (key.Field == 0) {
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					// Unknown fields are skipped by wire type instead of rejected, so extra fields
					// do not stop decoding.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
				continue;
// Key byte 8 is field 1 encoded as a varint. The last occurrence wins, and the setter sets
// has_guildGuid.
case 8:
							instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
			}
		}
		return instance;
	}

	public static GC_GUILD_JOIN DeserializeLengthDelimited(System.IO.Stream stream, GC_GUILD_JOIN instance) {
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return GC_GUILD_JOIN.DeserializeLength(stream, (int)length, instance);
	}

	public static GC_GUILD_JOIN DeserializeLength(System.IO.Stream stream, int length, GC_GUILD_JOIN instance) {
		// The end position is computed once up front, which requires a stream whose position can
		// be read.
		long limit = stream.Position + length;
		while (true) {
			// Reaching the limit exactly ends the message, while overshooting means a value ran
			// past the declared length.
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

	public static void Serialize(System.IO.Stream stream, GC_GUILD_JOIN instance) {
		// guildGuid is written unconditionally, so a decoded copy always reports has_guildGuid as
		// true. For 300, the bytes are 08 AC 02.
		stream.WriteByte(8);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildGuid);
	}

	public static byte[] SerializeToBytes(GC_GUILD_JOIN instance) {
		using (var ms = new System.IO.MemoryStream()) {
			GC_GUILD_JOIN.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GUILD_JOIN instance) {
		// The length must be known before writing, so the body is built first; 300 becomes 03 08
		// AC 02.
		byte[] protoBytes = GC_GUILD_JOIN.SerializeToBytes(instance);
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
