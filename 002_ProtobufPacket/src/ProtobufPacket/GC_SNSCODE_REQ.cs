/*
 * Uses the same wire layout as CG_SNSCODE_USE: a string SNSCode as field 1 and an int CodeType as
 * field 2, read and written in protobuf format through SilentOrbit's ProtocolParser. Every decoder
 * assigns through the property setters, which set the matching has_ flag, while Serialize writes
 * both fields without checking those flags. The Deserialize overloads read to the end of the
 * stream, stop at a varint length prefix, or stop after a byte count the caller gives.
 */
namespace ProtobufPacket
{
	using pro = global::SilentOrbit.ProtocolBuffers;
	using System;
	using System.Text;
	using System.IO;

	[global::System.Serializable]
	
	public class GC_SNSCODE_REQ
	{
		public GC_SNSCODE_REQ() {}
		/// <summary>
		/// Becomes true on any assignment, including null, and nothing in the class resets it.
		/// </summary>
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
		public static GC_SNSCODE_REQ Deserialize(Stream stream) { var instance=new GC_SNSCODE_REQ(); Deserialize(stream, instance); return instance; }
		public static GC_SNSCODE_REQ DeserializeLengthDelimited(Stream stream) { var instance=new GC_SNSCODE_REQ(); DeserializeLengthDelimited(stream, instance); return instance; }
		public static GC_SNSCODE_REQ DeserializeLength(Stream stream, int length) { var instance=new GC_SNSCODE_REQ(); DeserializeLength(stream, length, instance); return instance; }
		public static GC_SNSCODE_REQ Deserialize(byte[] buffer) { var instance=new GC_SNSCODE_REQ(); using(var ms=new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
		/// <summary>
		/// Decodes into the given instance, so fields missing from the buffer keep the values the
		/// instance already held.
		/// </summary>
		public static GC_SNSCODE_REQ Deserialize(byte[] buffer, GC_SNSCODE_REQ instance) { using(var ms=new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
		public static GC_SNSCODE_REQ Deserialize(Stream stream, GC_SNSCODE_REQ instance)
		{
			while(true)
			{
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					break;
				switch(keyByte)
				{
					case 10:
						instance.SNSCode = pro::ProtocolParser.ReadString(stream);
						continue;
					// Key 16 carries field 2 as a varint. Fields numbered 16 or higher need
					// multi-byte keys, never match these cases and fall through to the default
					// branch.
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
		public static GC_SNSCODE_REQ DeserializeLengthDelimited(Stream stream, GC_SNSCODE_REQ instance)
		{long limit = pro::ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(true)
			{
				if (stream.Position >= limit) { if (stream.Position == limit) break; else throw new System.InvalidOperationException("Read past max limit"); }
				int keyByte=stream.ReadByte();
				// Reaching end-of-stream before limit means the body was cut short, so this throws
				// instead of returning a partly filled instance.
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
		public static GC_SNSCODE_REQ DeserializeLength(Stream stream, int length, GC_SNSCODE_REQ instance)
		{long limit = stream.Position + length;
			while(true)
			{
				// Uses the same bounds as the length-delimited reader, but the caller gives the
				// length and no prefix is read; a length of 0 returns at once.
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
		public static void Serialize(Stream stream, GC_SNSCODE_REQ instance)
		{
			// Only SNSCode is checked here; an unset CodeType still goes out as 0, the int field's
			// default.
			if(instance.SNSCode == null)
				throw new ArgumentNullException("SNSCode", "Required by proto specification.");
			stream.WriteByte(10);
			// The string goes out as UTF-8 bytes with their count as a varint in front, the form
			// ReadString reads back.
			pro::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.SNSCode));
			stream.WriteByte(16);
			pro::ProtocolParser.WriteUInt64(stream, (ulong)instance.CodeType);
		}
		
		public static byte[] SerializeToBytes(GC_SNSCODE_REQ instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SNSCODE_REQ instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The varint byte count comes first so that DeserializeLengthDelimited knows where
			// this message ends.
			pro::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
