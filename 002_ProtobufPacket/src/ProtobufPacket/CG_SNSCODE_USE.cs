/*
 * Holds a string SNSCode and an int CodeType and converts them to and from protobuf wire bytes
 * with SilentOrbit's ProtocolParser helpers. Each setter also raises a has_ flag, and every
 * decoder assigns through the setters, so the flags show which fields were set or seen on the
 * wire. The Deserialize variants differ only in where the message ends: at end of stream, after a
 * varint length prefix, or after a byte count the caller gives. Serialize is the single encoder
 * that SerializeToBytes and SerializeLengthDelimited wrap, and it ignores the has_ flags.
 */
namespace ProtobufPacket
{
	using pro = global::SilentOrbit.ProtocolBuffers;
	using System;
	using System.Text;
	using System.IO;

	[global::System.Serializable]
	
	public class CG_SNSCODE_USE
	{
		public CG_SNSCODE_USE() {}
		private bool m_isHave_SNSCode=false;
		private string m_SNSCode;
		public bool has_SNSCode {
			get { return m_isHave_SNSCode; }
		}
		public string SNSCode {
			get { return m_SNSCode; }
			set {
				m_SNSCode = value;
				m_isHave_SNSCode = true;
			}
		}
		private bool m_isHave_CodeType=false;
		private int m_CodeType;
		public bool has_CodeType {
			get { return m_isHave_CodeType; }
		}
		public int CodeType {
			get { return m_CodeType; }
			set {
				m_CodeType = value;
				m_isHave_CodeType = true;
			}
		}
		public static CG_SNSCODE_USE Deserialize(Stream stream) { var instance=new CG_SNSCODE_USE(); Deserialize(stream, instance); return instance; }
		public static CG_SNSCODE_USE DeserializeLengthDelimited(Stream stream) { var instance=new CG_SNSCODE_USE(); DeserializeLengthDelimited(stream, instance); return instance; }
		public static CG_SNSCODE_USE DeserializeLength(Stream stream, int length) { var instance=new CG_SNSCODE_USE(); DeserializeLength(stream, length, instance); return instance; }
		public static CG_SNSCODE_USE Deserialize(byte[] buffer) { var instance=new CG_SNSCODE_USE(); using(var ms=new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
		public static CG_SNSCODE_USE Deserialize(byte[] buffer, CG_SNSCODE_USE instance) { using(var ms=new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
		public static CG_SNSCODE_USE Deserialize(Stream stream, CG_SNSCODE_USE instance)
		{
			while(true)
			{
				// Only end-of-stream stops this loop, so all remaining bytes are read as one
				// message; an empty stream returns an instance with both flags false.
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					break;
				switch(keyByte)
				{
					// Key 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2. If the
					// field appears again, the later string overwrites the earlier one.
					case 10:
						instance.SNSCode = pro::ProtocolParser.ReadString(stream);
						continue;
					// Key 16 is field 2 as a varint: (2 << 3) | 0. The 64-bit value is cut to int,
					// so a negative CodeType that was written sign-extended reads back as the same
					// int.
					case 16:
						instance.CodeType = (int)pro::ProtocolParser.ReadUInt64(stream);
						continue;
					// Any other key byte goes to ReadKey and SkipKey, which covers multi-byte keys
					// too; they skip the payload by its wire type, so unknown fields are
					// tolerated, but field number 0 aborts.
					default:
						pro::Key key = pro::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field; if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pro::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}
		public static CG_SNSCODE_USE DeserializeLengthDelimited(Stream stream, CG_SNSCODE_USE instance)
		{long limit = pro::ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(true)
			{
				// Landing exactly on limit ends the message; going past it means a field crossed
				// the declared boundary, and the read throws.
				if (stream.Position >= limit) { if (stream.Position == limit) break; else throw new System.InvalidOperationException("Read past max limit"); }
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						instance.SNSCode = pro::ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.CodeType = (int)pro::ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						pro::Key key = pro::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field; if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pro::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}		
		public static CG_SNSCODE_USE DeserializeLength(Stream stream, int length, CG_SNSCODE_USE instance)
		{long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit) { if (stream.Position == limit) break; else throw new System.InvalidOperationException("Read past max limit"); }
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						instance.SNSCode = pro::ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.CodeType = (int)pro::ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						pro::Key key = pro::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field; if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pro::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}
		public static void Serialize(Stream stream, CG_SNSCODE_USE instance)
		{
			if(instance.SNSCode == null)
				throw new ArgumentNullException("SNSCode", "Required by proto specification.");
			stream.WriteByte(10);
			pro::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.SNSCode));
			stream.WriteByte(16);
			// CodeType is always written, even when has_CodeType is false. The cast to ulong makes
			// a negative int sign-extend, so it takes ten varint bytes, while 3 takes one.
			pro::ProtocolParser.WriteUInt64(stream, (ulong)instance.CodeType);
		}
		
		public static byte[] SerializeToBytes(CG_SNSCODE_USE instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_SNSCODE_USE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pro::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
