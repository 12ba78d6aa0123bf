/*
 * Carries one ulong, guildGuid, and converts it to and from the protocol buffers wire format with
 * the SilentOrbit ProtocolParser helpers. All the Deserialize overloads end in one of two loops.
 * Deserialize(Stream, instance) reads until the stream is exhausted, and DeserializeLength stops
 * at a byte limit. SerializeLengthDelimited writes a varint length before the body, matching what
 * DeserializeLengthDelimited expects when messages share a stream.
 */
using System;
using System.IO;
namespace ProtobufPacket{

[System.Serializable]
public class GC_GUILD_LEAVE {

	public GC_GUILD_LEAVE() {
	}

	public static GC_GUILD_LEAVE Deserialize(System.IO.Stream stream) {
		GC_GUILD_LEAVE instance = new GC_GUILD_LEAVE();
		GC_GUILD_LEAVE.Deserialize(stream, instance);
		return instance;
	}

	public static GC_GUILD_LEAVE DeserializeLengthDelimited(System.IO.Stream stream) {
		GC_GUILD_LEAVE instance = new GC_GUILD_LEAVE();
		GC_GUILD_LEAVE.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static GC_GUILD_LEAVE DeserializeLength(System.IO.Stream stream, int length) {
		GC_GUILD_LEAVE instance = new GC_GUILD_LEAVE();
		GC_GUILD_LEAVE.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static GC_GUILD_LEAVE Deserialize(byte[] buffer) {
		GC_GUILD_LEAVE instance = new GC_GUILD_LEAVE();
		using (var ms = new System.IO.MemoryStream(buffer))
			GC_GUILD_LEAVE.Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// The passed instance is filled in place, so any field the buffer lacks keeps its existing
	/// value.
	/// </summary>
	public static GC_GUILD_LEAVE Deserialize(byte[] buffer, GC_GUILD_LEAVE instance) {
		using (var ms = new System.IO.MemoryStream(buffer))
			return GC_GUILD_LEAVE.Deserialize(ms, instance);
	}

	public static GC_GUILD_LEAVE Deserialize(System.IO.Stream stream, GC_GUILD_LEAVE instance) {
		// This loop has no length limit and ends only at end of stream. An empty stream leaves the
		// instance as it was.
		while (true)	{
			int keyByte = stream.ReadByte();
			if (keyByte == -1) {
				break;
			}
			switch (keyByte) {
			
			default:
				{
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					// Field 0 is never valid, so a key with that number means the stream is
					// corrupt or out of step.
					if (key.Field == 0) {
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
				continue;
// Key byte 8 is field 1, varint encoded. A later duplicate overwrites an earlier one, and
// has_guildGuid becomes true.
case 8:
							instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
			}
		}
		return instance;
	}

	public static GC_GUILD_LEAVE DeserializeLengthDelimited(System.IO.Stream stream, GC_GUILD_LEAVE instance) {
		// The varint prefix gives the body size in bytes, not counting the prefix itself.
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return GC_GUILD_LEAVE.DeserializeLength(stream, (int)length, instance);
	}

	public static GC_GUILD_LEAVE DeserializeLength(System.IO.Stream stream, int length, GC_GUILD_LEAVE instance) {
		// The limit is an absolute stream position, so the stream must be able to report its
		// position. A length of 0 returns at once.
		long limit = stream.Position + length;
		while (true) {
			if (stream.Position >= limit) {
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1) {
				// If the stream runs out before the limit, the data is shorter than its declared
				// length.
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

	public static void Serialize(System.IO.Stream stream, GC_GUILD_LEAVE instance) {
		// The field is always emitted, even if it was never assigned. guildGuid 300 gives 08 AC
		// 02.
		stream.WriteByte(8);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildGuid);
	}

	public static byte[] SerializeToBytes(GC_GUILD_LEAVE instance) {
		using (var ms = new System.IO.MemoryStream()) {
			GC_GUILD_LEAVE.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GUILD_LEAVE instance) {
		// The body is built first so its size can be written ahead of it; 300 gives 03 08 AC 02.
		byte[] protoBytes = GC_GUILD_LEAVE.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protoBytes.Length);
		stream.Write(protoBytes, 0, protoBytes.Length);
	}
	
	/// <summary>
	/// This is false on a new instance and becomes true only through the guildGuid setter,
	/// including when a read loop decodes field 1.
	/// </summary>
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
	private ulong m_guildGuid = 0;
	
}

}
