/*
 * Carries one ulong, requester, and encodes it to or decodes it from the protocol buffers wire
 * format with the SilentOrbit ProtocolParser helpers. All reading funnels into two loops.
 * Deserialize(Stream, instance) consumes the stream to its end, and DeserializeLength stops after
 * a given number of bytes. For streams that carry several messages, SerializeLengthDelimited
 * writes a varint size ahead of the body, and DeserializeLengthDelimited reads it back.
 */
using System;
using System.IO;
 namespace ProtobufPacket{
[System.Serializable]
public class CG_GUILD_LEAVE {

	public CG_GUILD_LEAVE() {
	}

	public static CG_GUILD_LEAVE Deserialize(System.IO.Stream stream) {
		CG_GUILD_LEAVE instance = new CG_GUILD_LEAVE();
		CG_GUILD_LEAVE.Deserialize(stream, instance);
		return instance;
	}

	public static CG_GUILD_LEAVE DeserializeLengthDelimited(System.IO.Stream stream) {
		CG_GUILD_LEAVE instance = new CG_GUILD_LEAVE();
		CG_GUILD_LEAVE.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CG_GUILD_LEAVE DeserializeLength(System.IO.Stream stream, int length) {
		CG_GUILD_LEAVE instance = new CG_GUILD_LEAVE();
		CG_GUILD_LEAVE.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CG_GUILD_LEAVE Deserialize(byte[] buffer) {
		CG_GUILD_LEAVE instance = new CG_GUILD_LEAVE();
		using (var ms = new System.IO.MemoryStream(buffer))
			CG_GUILD_LEAVE.Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Decodes into an existing instance, so a requester value already present survives when the
	/// buffer lacks field 1.
	/// </summary>
	public static CG_GUILD_LEAVE Deserialize(byte[] buffer, CG_GUILD_LEAVE instance) {
		using (var ms = new System.IO.MemoryStream(buffer))
			return CG_GUILD_LEAVE.Deserialize(ms, instance);
	}

	public static CG_GUILD_LEAVE Deserialize(System.IO.Stream stream, CG_GUILD_LEAVE instance) {
		// Reading stops only at end of stream, so the message must fill the rest of the stream. An
		// empty stream leaves the instance unchanged.
		while (true)	{
			int keyByte = stream.ReadByte();
			if (keyByte == -1) {
				break;
			}
			switch (keyByte) {
			
			default:
				{
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					// A key whose field number is 0 cannot be valid, so decoding stops rather than
					// skipping it.
					if (key.Field == 0) {
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
				continue;
// Key byte 8 means field 1 as a varint. The setter records has_requester, and a repeated field 1
// overwrites the earlier value.
case 8:
							instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
			}
		}
		return instance;
	}

	public static CG_GUILD_LEAVE DeserializeLengthDelimited(System.IO.Stream stream, CG_GUILD_LEAVE instance) {
		// The prefix is a varint, so it takes one byte for messages under 128 bytes.
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return CG_GUILD_LEAVE.DeserializeLength(stream, (int)length, instance);
	}

	public static CG_GUILD_LEAVE DeserializeLength(System.IO.Stream stream, int length, CG_GUILD_LEAVE instance) {
		// The limit is absolute, so the stream's position must be readable. A length of 0 returns
		// before reading any byte.
		long limit = stream.Position + length;
		while (true) {
			// Stopping exactly at the limit is the normal end; a position beyond it means a field
			// crossed the message boundary.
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
							instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
			}
		}
		return instance;
	}

	public static void Serialize(System.IO.Stream stream, CG_GUILD_LEAVE instance) {
		// requester is written even if it was never set. For requester 1 the output is 08 01.
		stream.WriteByte(8);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.requester);
	}

	public static byte[] SerializeToBytes(CG_GUILD_LEAVE instance) {
		using (var ms = new System.IO.MemoryStream()) {
			CG_GUILD_LEAVE.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GUILD_LEAVE instance) {
		// Serializing into a separate buffer first gives the length that must precede the body;
		// requester 1 yields 02 08 01.
		byte[] protoBytes = CG_GUILD_LEAVE.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protoBytes.Length);
		stream.Write(protoBytes, 0, protoBytes.Length);
	}
	
	/// <summary>
	/// A freshly built instance reports false until requester is assigned, either by a caller or by
	/// a read loop.
	/// </summary>
	public bool has_requester {
		get {
			return m_isHave_requester;
		}
	}
	private bool m_isHave_requester;

	public ulong requester {
		get {
			return this.m_requester;
		}
		set {
			this.m_requester = value;			
			this.m_isHave_requester = true;
		}
	}
	private ulong m_requester = 0;
	
}

}
