/*
 * Moves three booleans, isHave, isAsk and isCheckForAsk, through the protobuf wire format using
 * the SilentOrbit ProtocolParser helpers. Each value has a companion presence flag raised by its
 * setter; because the first value is itself named isHave, m_isHave_isHave tracks whether m_isHave
 * was assigned. Decoding follows three read loops (to end of stream, to a varint length prefix, or
 * to a caller-given length) and stores through the setters. Serialize treats field 1 as always
 * present but emits fields 2 and 3 only when their has_ flags are set.
 */
using System;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RET_SELFDUELINFO 
	{
		
		
		/// <summary>
		/// Presence flag for the isHave value, separate from m_isHave, which holds the value
		/// itself.
		/// </summary>
		private bool m_isHave_isHave;
		private bool m_isHave;
		private bool m_isHave_isAsk;
		private bool m_isAsk;
		private bool m_isHave_isCheckForAsk;
		private bool m_isCheckForAsk;
		
		public GC_RET_SELFDUELINFO() 
		{
		}
		
		public static GC_RET_SELFDUELINFO Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GC_RET_SELFDUELINFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RET_SELFDUELINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_RET_SELFDUELINFO instance = new GC_RET_SELFDUELINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RET_SELFDUELINFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_RET_SELFDUELINFO instance = new GC_RET_SELFDUELINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_RET_SELFDUELINFO Deserialize(byte[] buffer)
		{
			var instance = new GC_RET_SELFDUELINFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into an existing instance, so fields missing from buffer keep their prior values
		/// and has_ flags.
		/// </summary>
		public static GC_RET_SELFDUELINFO Deserialize(byte[] buffer, GC_RET_SELFDUELINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Tags 8, 16 and 24 are fields 1, 2 and 3, all varint booleans; reading stops at end of
		/// stream, and a repeated field overwrites the earlier value.
		/// </summary>
		public static GC_RET_SELFDUELINFO Deserialize(global::System.IO.Stream stream, GC_RET_SELFDUELINFO instance)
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
					// Assigning through the setter makes has_isHave true even when the decoded
					// value is false.
					instance.isHave = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				case 16:
					instance.isAsk = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				case 24:
					instance.isCheckForAsk = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				}
			}
			
			return instance;
		}
		
		public static GC_RET_SELFDUELINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_SELFDUELINFO instance)
		{
			// The varint prefix plus the current Position gives the absolute end of this message,
			// so the stream must report Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Bytes ran out before the declared end, so the prefix overstated the data and
				// this throws.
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
					instance.isHave = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				case 16:
					instance.isAsk = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				case 24:
					instance.isCheckForAsk = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				}
			}
			
			// A field that straddled the limit leaves Position beyond it, which is rejected here.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_RET_SELFDUELINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_SELFDUELINFO instance)
		{
			// The caller supplies the byte count; the loop and the overrun check match the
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
					instance.isHave = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				case 16:
					instance.isAsk = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				case 24:
					instance.isCheckForAsk = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					
					continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_RET_SELFDUELINFO instance)
		{
			
			// isHave is written even when never set, in which case it encodes as 08 00.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isHave);
			// Optional fields are written only after their setter has run; with isHave true and
			// only isAsk set to false, the output is 08 01 10 00, and the receiver's
			// has_isCheckForAsk stays false.
			if (instance.has_isAsk)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isAsk);
			}
			if (instance.has_isCheckForAsk)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isCheckForAsk);
			}
		}
		
		public static byte[] SerializeToBytes(GC_RET_SELFDUELINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_SELFDUELINFO instance)
		{
			// Serializing into memory first gives the size for the varint prefix; the example
			// above goes out as 04 08 01 10 00.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_isHave
		{
			get { return this.m_isHave_isHave; }
		}
		public bool isHave
		{
			get { return this.m_isHave; }
			set
			{
				this.m_isHave = value;
				this.m_isHave_isHave = true;
			}
		}
		
		public bool has_isAsk
		{
			get { return this.m_isHave_isAsk; }
		}
		public bool isAsk
		{
			get { return this.m_isAsk; }
			set
			{
				this.m_isAsk = value;
				this.m_isHave_isAsk = true;
			}
		}
		
		public bool has_isCheckForAsk
		{
			get { return this.m_isHave_isCheckForAsk; }
		}
		public bool isCheckForAsk
		{
			get { return this.m_isCheckForAsk; }
			set
			{
				this.m_isCheckForAsk = value;
				this.m_isHave_isCheckForAsk = true;
			}
		}
	}

}
