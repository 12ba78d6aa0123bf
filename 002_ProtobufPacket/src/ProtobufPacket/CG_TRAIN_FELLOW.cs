/*
 * Encodes and decodes a message whose single field is an unsigned 64-bit id, carried as field 1 in
 * varint form through SilentOrbit's ProtocolParser. Deserialize reads to the end of the stream,
 * DeserializeLengthDelimited bounds the read by a varint prefix, and DeserializeLength bounds it
 * by a count from the caller. The other overloads only create an instance or wrap a byte array in
 * a MemoryStream. SerializeLengthDelimited reuses SerializeToBytes to learn the body size before
 * writing it. The fellowguid setter raises has_fellowguid, so that flag records whether decoding
 * met the field.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_TRAIN_FELLOW
	{
		public CG_TRAIN_FELLOW() {}
		public static CG_TRAIN_FELLOW Deserialize(System.IO.Stream stream)
		{
			CG_TRAIN_FELLOW instance = new CG_TRAIN_FELLOW();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_TRAIN_FELLOW DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_TRAIN_FELLOW instance = new CG_TRAIN_FELLOW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_TRAIN_FELLOW DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_TRAIN_FELLOW instance = new CG_TRAIN_FELLOW();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_TRAIN_FELLOW Deserialize(byte[] buffer)
		{
			CG_TRAIN_FELLOW instance = new CG_TRAIN_FELLOW();
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_TRAIN_FELLOW Deserialize(byte[] buffer, CG_TRAIN_FELLOW instance)
		{
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Stops only when ReadByte returns -1, so any trailing bytes are consumed as fields too. A
		/// repeated field 1 keeps the last value.
		/// </summary>
		public static CG_TRAIN_FELLOW Deserialize(System.IO.Stream stream, CG_TRAIN_FELLOW instance)
		{
			while (true)
			{
				int pb = stream.ReadByte();
				if (pb == -1)
					break;
				
				switch (pb)
				{
					// Byte 8 is field 1 with varint wire type (1 << 3 | 0).
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						// Other bytes begin a key that ReadKey completes. Field 0 throws, and any
						// other unknown field is skipped by its wire type and dropped.
						var key = ProtocolParser.ReadKey((byte)pb, stream);
						switch(key.Field)
						{
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static CG_TRAIN_FELLOW DeserializeLengthDelimited(System.IO.Stream stream, CG_TRAIN_FELLOW instance)
		{
			// Adding the varint prefix to the current Position gives the absolute end offset, so
			// the stream must report Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int pb = stream.ReadByte();
				if(pb == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (pb)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)pb, stream);
						switch(key.Field)
						{
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// Throws when a field ran past the declared end instead of stopping exactly on it.
			if(stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_TRAIN_FELLOW DeserializeLength(System.IO.Stream stream, int length, CG_TRAIN_FELLOW instance)
		{
			// Same bounded loop, with the byte count taken from the caller.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int pb = stream.ReadByte();
				if(pb == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (pb)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)pb, stream);
						switch(key.Field)
						{
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, CG_TRAIN_FELLOW instance)
		{
			// Field 1 is always written, as 0 if unset. For example, fellowguid 300 gives 08 AC
			// 02, three bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.fellowguid);
		}
		
		public static byte[] SerializeToBytes(CG_TRAIN_FELLOW instance)
		{
			using(System.IO.MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_TRAIN_FELLOW instance)
		{
			// For the 300 example, data holds three bytes, so the prefix 03 is written before
			// them.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_fellowguid
		{
			get
			{
				return this.m_isHave_fellowguid;
			}
		}

		/// <summary>
		/// Stays false until the setter runs, letting has_fellowguid tell a sent 0 apart from a
		/// missing field.
		/// </summary>
		private bool m_isHave_fellowguid = false;
		private ulong m_fellowguid;
		public ulong fellowguid
		{
			get
			{
				return this.m_fellowguid;
			}
			set
			{
				this.m_fellowguid = value;
				this.m_isHave_fellowguid = true;
			}
		}
	}
	
}
