/*
 * Reads and writes a protocol buffers message that has no fields, using the SilentOrbit
 * ProtocolParser helpers for keys and varints. The overloads that create an instance build a new
 * object and pass it to the matching stream overload, which does the parsing. The byte-array
 * overloads first wrap the buffer in a MemoryStream. Each parse loop reads a key and skips its
 * value, so incoming fields are consumed and discarded. Writing produces no bytes, so the
 * length-delimited form is only a zero-length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	///CG_BWPVPFINAL_ASKGROUPINFO
	/// </summary>
	[global::System.Serializable]
	public class CG_BWPVPFINAL_ASKGROUPINFO
	{
		public CG_BWPVPFINAL_ASKGROUPINFO() {}

		public static CG_BWPVPFINAL_ASKGROUPINFO Deserialize(global::System.IO.Stream stream)
		{
			CG_BWPVPFINAL_ASKGROUPINFO instance = new CG_BWPVPFINAL_ASKGROUPINFO();
			CG_BWPVPFINAL_ASKGROUPINFO.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_BWPVPFINAL_ASKGROUPINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_BWPVPFINAL_ASKGROUPINFO instance = new CG_BWPVPFINAL_ASKGROUPINFO();
			CG_BWPVPFINAL_ASKGROUPINFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_BWPVPFINAL_ASKGROUPINFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_BWPVPFINAL_ASKGROUPINFO instance = new CG_BWPVPFINAL_ASKGROUPINFO();
			CG_BWPVPFINAL_ASKGROUPINFO.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_BWPVPFINAL_ASKGROUPINFO Deserialize(byte[] buffer)
		{
			CG_BWPVPFINAL_ASKGROUPINFO instance = new CG_BWPVPFINAL_ASKGROUPINFO();
			using(MemoryStream stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_BWPVPFINAL_ASKGROUPINFO Deserialize(byte[] buffer, CG_BWPVPFINAL_ASKGROUPINFO instance)
		{
			using(MemoryStream stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_BWPVPFINAL_ASKGROUPINFO Deserialize(global::System.IO.Stream stream, CG_BWPVPFINAL_ASKGROUPINFO instance)
		{
			// Reads until the stream reports end of data, so the stream must hold exactly this one
			// message; bytes that follow it are skipped as if they were part of it.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field number 0 is not valid in the protobuf wire format, so a zero here means
				// the stream is misaligned or corrupt.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				// This message knows no fields, so every key's value is skipped according to its
				// wire type.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_BWPVPFINAL_ASKGROUPINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BWPVPFINAL_ASKGROUPINFO instance)
		{
			// The varint length prefix becomes an absolute end position; this relies on
			// Stream.Position, which non-seekable streams do not support.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// A skipped value that runs past the end leaves Position beyond the limit and is
			// rejected here; for example, a 3-byte value starting 1 byte before the limit.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static CG_BWPVPFINAL_ASKGROUPINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_BWPVPFINAL_ASKGROUPINFO instance)
		{
			// Same loop as the length-delimited parse, but the caller supplies the byte count
			// instead of it being read from the stream.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes nothing, since there are no fields; an empty body is a valid encoding of this
		/// message.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_BWPVPFINAL_ASKGROUPINFO instance)
		{
		}
		
		public static byte[] SerializeToBytes(ProtobufPacket.CG_BWPVPFINAL_ASKGROUPINFO instance)
		{
			using(MemoryStream stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BWPVPFINAL_ASKGROUPINFO instance)
		{
			byte[] buffer = CG_BWPVPFINAL_ASKGROUPINFO.SerializeToBytes(instance);
			// The buffer here is always empty, so the prefix is the single byte 0.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
