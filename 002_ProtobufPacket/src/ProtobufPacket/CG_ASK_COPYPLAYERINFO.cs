/*
 * Carries a single unsigned 64-bit value, CopyPlayerGuid, to and from the protobuf wire format
 * using the SilentOrbit ProtocolParser helpers. The static Deserialize overloads create or fill an
 * instance and pass the bytes through one of three read loops: to end of stream, to a varint
 * length prefix, or to a caller-given length. Each loop assigns through the CopyPlayerGuid setter,
 * so has_CopyPlayerGuid afterwards tells whether field 1 appeared. Serialize always writes the
 * field, and SerializeLengthDelimited puts the byte count in front of that output.
 */
using System;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ASK_COPYPLAYERINFO 
	{
		
		
		/// <summary>
		/// Set only by the CopyPlayerGuid setter and never cleared; false on a fresh instance and
		/// after decoding a message that lacks field 1.
		/// </summary>
		private bool m_isHave_CopyPlayerGuid;
		private ulong m_CopyPlayerGuid;
		
		public CG_ASK_COPYPLAYERINFO() 
		{
		}
		
		public static CG_ASK_COPYPLAYERINFO Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_ASK_COPYPLAYERINFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASK_COPYPLAYERINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_ASK_COPYPLAYERINFO instance = new CG_ASK_COPYPLAYERINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_COPYPLAYERINFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_ASK_COPYPLAYERINFO instance = new CG_ASK_COPYPLAYERINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_COPYPLAYERINFO Deserialize(byte[] buffer)
		{
			var instance = new CG_ASK_COPYPLAYERINFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_COPYPLAYERINFO Deserialize(byte[] buffer, CG_ASK_COPYPLAYERINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads tag bytes until ReadByte returns -1, so the message must fill the rest of the
		/// stream; an empty stream yields an instance with nothing set, and a repeated field 1
		/// overwrites the earlier value.
		/// </summary>
		public static CG_ASK_COPYPLAYERINFO Deserialize(global::System.IO.Stream stream, CG_ASK_COPYPLAYERINFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				// Any tag other than the single byte 8 goes through ReadKey, which also decodes
				// multi-byte keys; unknown fields are skipped by wire type so messages with extra
				// fields still decode, while field number 0 is invalid in protobuf and aborts the
				// read.
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				// 8 is field 1 with wire type 0 (1 << 3 | 0), a varint.
				case 8:
					instance.CopyPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				}
			}
			
			return instance;
		}
		
		public static CG_ASK_COPYPLAYERINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_COPYPLAYERINFO instance)
		{
			// The prefix is a varint byte count; adding the current Position turns it into an
			// absolute end offset, so the stream must report Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of bytes means the declared length was
				// larger than the data, so this throws instead of stopping.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 8:
					instance.CopyPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				}
			}
			
			// A field that starts before the limit but ends after it leaves Position beyond the
			// limit, which is rejected here.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_ASK_COPYPLAYERINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_COPYPLAYERINFO instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 8:
					instance.CopyPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_COPYPLAYERINFO instance)
		{
			
			// Written even when never set, so an unset guid goes out as 0 and the receiver's
			// has_CopyPlayerGuid becomes true; guid 5 encodes as 08 05.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CopyPlayerGuid);
		}
		
		public static byte[] SerializeToBytes(CG_ASK_COPYPLAYERINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_COPYPLAYERINFO instance)
		{
			// Building the bytes first gives the length for the prefix; guid 5 reaches the stream
			// as 02 08 05.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_CopyPlayerGuid
		{
			get { return this.m_isHave_CopyPlayerGuid; }
		}
		public ulong CopyPlayerGuid
		{
			get { return this.m_CopyPlayerGuid; }
			set
			{
				this.m_CopyPlayerGuid = value;
				this.m_isHave_CopyPlayerGuid = true;
			}
		}
	}

}
