/*
 * Carries a pvpType integer and an isWin flag through the protobuf wire format with the
 * SilentOrbit ProtocolParser helpers. The Deserialize, DeserializeLengthDelimited and
 * DeserializeLength entry points differ in where reading stops: end of stream, a varint length
 * prefix, or a caller-given count. Decoding assigns through the property setters, which raise the
 * matching has_ flags, and Serialize writes both fields regardless of those flags.
 */
using System;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RET_PVPINFO 
	{
		
		
		/// <summary>
		/// Raised by the pvpType setter and never cleared, so it tells whether field 1 was assigned
		/// or decoded.
		/// </summary>
		private bool m_isHave_pvpType;
		private int m_pvpType;
		private bool m_isHave_isWin;
		private bool m_isWin;
		
		public GC_RET_PVPINFO() 
		{
		}
		
		public static GC_RET_PVPINFO Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GC_RET_PVPINFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RET_PVPINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_RET_PVPINFO instance = new GC_RET_PVPINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RET_PVPINFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_RET_PVPINFO instance = new GC_RET_PVPINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_RET_PVPINFO Deserialize(byte[] buffer)
		{
			var instance = new GC_RET_PVPINFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_RET_PVPINFO Deserialize(byte[] buffer, GC_RET_PVPINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to end of stream; a later duplicate of a field replaces the earlier value, and an
		/// empty stream leaves both has_ flags false.
		/// </summary>
		public static GC_RET_PVPINFO Deserialize(global::System.IO.Stream stream, GC_RET_PVPINFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 8:
					// The 64-bit varint is cast to int, keeping its low 32 bits, which restores
					// negative values that Serialize sign-extended.
					instance.pvpType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				// 16 is field 2 (2 << 3) with wire type 0; ReadBool decodes that varint as a
				// boolean.
				case 16:
					instance.isWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				}
			}
			
			return instance;
		}
		
		public static GC_RET_PVPINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_PVPINFO instance)
		{
			// The varint prefix is a byte count; adding Position makes it an absolute end offset,
			// so the stream must report Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the declared end means the prefix overstated the
				// data, so this throws rather than stopping.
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
					instance.pvpType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 16:
					instance.isWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				}
			}
			
			// A field that crossed the limit leaves Position beyond it, which is rejected here.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_RET_PVPINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_PVPINFO instance)
		{
			// The caller gives the byte count; the loop and the overrun check match the
			// length-delimited version.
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
					instance.pvpType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 16:
					instance.isWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_RET_PVPINFO instance)
		{
			
			stream.WriteByte(8);
			// pvpType 2 with isWin true encodes as 08 02 10 01; an instance with nothing set still
			// yields 08 00 10 00.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.pvpType);
			
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isWin);
		}
		
		public static byte[] SerializeToBytes(GC_RET_PVPINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_PVPINFO instance)
		{
			// For the four-byte example above, the stream receives 04 08 02 10 01.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_pvpType
		{
			get { return this.m_isHave_pvpType; }
		}
		public int pvpType
		{
			get { return this.m_pvpType; }
			set
			{
				this.m_pvpType = value;
				this.m_isHave_pvpType = true;
			}
		}
		
		public bool has_isWin
		{
			get { return this.m_isHave_isWin; }
		}
		public bool isWin
		{
			get { return this.m_isWin; }
			set
			{
				this.m_isWin = value;
				this.m_isHave_isWin = true;
			}
		}
	}

}
