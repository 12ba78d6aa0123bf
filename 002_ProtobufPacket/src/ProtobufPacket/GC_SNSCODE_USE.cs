/*
 * Holds one int, CodeType, as protobuf field 1 and converts it to and from wire bytes with
 * SilentOrbit's ProtocolParser. The setter raises has_CodeType and every decoder assigns through
 * it, so the flag shows whether the field was seen. The decoders share one loop and differ only in
 * where the message ends. Serialize is the single encoder, and SerializeToBytes and
 * SerializeLengthDelimited wrap it.
 */
namespace ProtobufPacket
{
	using pro = global::SilentOrbit.ProtocolBuffers;
	using System;
	using System.IO;

	[global::System.Serializable]
	
	public class GC_SNSCODE_USE
	{
		public GC_SNSCODE_USE() {}
		/// <summary>
		/// Starts false and only the setter changes it, so an empty message, or one with only other
		/// fields, leaves it false.
		/// </summary>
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
		public static GC_SNSCODE_USE Deserialize(Stream stream) { var instance=new GC_SNSCODE_USE(); Deserialize(stream, instance); return instance; }
		public static GC_SNSCODE_USE DeserializeLengthDelimited(Stream stream) { var instance=new GC_SNSCODE_USE(); DeserializeLengthDelimited(stream, instance); return instance; }
		public static GC_SNSCODE_USE DeserializeLength(Stream stream, int length) { var instance=new GC_SNSCODE_USE(); DeserializeLength(stream, length, instance); return instance; }
		public static GC_SNSCODE_USE Deserialize(byte[] buffer) { var instance=new GC_SNSCODE_USE(); using(var ms=new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
		public static GC_SNSCODE_USE Deserialize(byte[] buffer, GC_SNSCODE_USE instance) { using(var ms=new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
		public static GC_SNSCODE_USE Deserialize(Stream stream, GC_SNSCODE_USE instance)
		{
			while(true)
			{
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					break;
				switch(keyByte)
				{
					// Key 8 is field 1 as a varint: (1 << 3) | 0. The ulong is narrowed to int and
					// keeps its low 32 bits.
					case 8:
						instance.CodeType = (int)pro::ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unknown fields are skipped by their wire type; a decoded field number of
						// 0 throws, because protobuf allows no field 0.
						pro::Key key = pro::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field; if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pro::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}
		public static GC_SNSCODE_USE DeserializeLengthDelimited(Stream stream, GC_SNSCODE_USE instance)
		{long limit = pro::ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(true)
			{
				if (stream.Position >= limit) { if (stream.Position == limit) break; else throw new System.InvalidOperationException("Read past max limit"); }
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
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
		public static GC_SNSCODE_USE DeserializeLength(Stream stream, int length, GC_SNSCODE_USE instance)
		{long limit = stream.Position + length;
			while(true)
			{
				// Reaching exactly limit ends the message; going past it means a field overran the
				// given length, and the read throws.
				if (stream.Position >= limit) { if (stream.Position == limit) break; else throw new System.InvalidOperationException("Read past max limit"); }
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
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
		public static void Serialize(Stream stream, GC_SNSCODE_USE instance)
		{
			// There is no has_ check, so CodeType is written even when never set; an empty
			// instance encodes as the two bytes 8 and 0.
			stream.WriteByte(8);
			pro::ProtocolParser.WriteUInt64(stream, (ulong)instance.CodeType);
		}
		
		public static byte[] SerializeToBytes(GC_SNSCODE_USE instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SNSCODE_USE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// Writes the body length as a varint before the body, the layout
			// DeserializeLengthDelimited expects.
			pro::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
