/*
 * Carries a sell request made of packtype (int, field 1) and itemguid (unsigned 64-bit, field 2),
 * both varint-encoded protocol buffer fields. The Deserialize overloads converge on an
 * end-of-stream loop or a length-limited loop that assign through setters, so the has_ flags mark
 * what was read. Serialize writes both fields every time, and the length-delimited methods put a
 * varint byte count before the body for framing on a shared stream.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_STATICSYSTEMSHOP_SELL
	{
		
		public CG_STATICSYSTEMSHOP_SELL()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_STATICSYSTEMSHOP_SELL Deserialize(Stream stream)
		{
			CG_STATICSYSTEMSHOP_SELL instance = new CG_STATICSYSTEMSHOP_SELL();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_STATICSYSTEMSHOP_SELL DeserializeLengthDelimited(Stream stream)
		{
			CG_STATICSYSTEMSHOP_SELL instance = new CG_STATICSYSTEMSHOP_SELL();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The stream must report Position, since DeserializeLength derives its stop point from it.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_SELL DeserializeLength(Stream stream, int length)
		{
			CG_STATICSYSTEMSHOP_SELL instance = new CG_STATICSYSTEMSHOP_SELL();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_STATICSYSTEMSHOP_SELL Deserialize(byte[] buffer)
		{
			CG_STATICSYSTEMSHOP_SELL instance = new CG_STATICSYSTEMSHOP_SELL();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_STATICSYSTEMSHOP_SELL Deserialize(byte[] buffer, CG_STATICSYSTEMSHOP_SELL instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Runs until ReadByte returns -1; key bytes 8 and 16 are fields 1 and 2 with wire type 0.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_SELL Deserialize(Stream stream, CG_STATICSYSTEMSHOP_SELL instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Truncated to the low 32 bits of the varint; negative packtype values
						// survive the round trip because Serialize sign-extends them.
						instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.itemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					// Keys other than 8 and 16 are decoded fully and their payload skipped; field
					// number 0 marks a corrupt stream and throws.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static CG_STATICSYSTEMSHOP_SELL DeserializeLengthDelimited(Stream stream, CG_STATICSYSTEMSHOP_SELL instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// E.g. at position 0 with length 4, the bytes 08 05 10 07 give packtype 5 and itemguid 7,
		/// and the position lands exactly on the limit of 4, so the loop ends. A longer itemguid
		/// varint would pass 4 and throw.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_SELL DeserializeLength(Stream stream, int length, CG_STATICSYSTEMSHOP_SELL instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.itemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Both fields go out unconditionally, each as a one-byte key followed by a varint; a
		/// packtype of -1 takes ten varint bytes.
		/// </summary>
		public static void Serialize(Stream stream, CG_STATICSYSTEMSHOP_SELL instance)
		{	
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.itemguid);
		}
		
		public static byte[] SerializeToBytes(CG_STATICSYSTEMSHOP_SELL instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is encoded before anything is written to the target, so a failure
		/// during encoding leaves the target stream untouched.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_STATICSYSTEMSHOP_SELL instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		#region Implementation of Property packtype
		
		/// <summary>
		/// Starts as false and 0, and is set to true by the packtype setter, including during
		/// deserialization.
		/// </summary>
		bool m_isHave_packtype = false;
		int m_packtype = default(int);

		public bool has_packtype
		{
			get { return this.m_isHave_packtype; }
		}
		public int packtype
		{
			get { return this.m_packtype; }
			set 
			{
				this.m_packtype = value;
				this.m_isHave_packtype = true;
			}
		}
		#endregion
		
		#region Implementation of Property itemguid
		
		bool m_isHave_itemguid = false;
		ulong m_itemguid = default(ulong);

		public bool has_itemguid
		{
			get { return this.m_isHave_itemguid; }
		}
		public ulong itemguid
		{
			get { return this.m_itemguid; }
			set 
			{
				this.m_itemguid = value;
				this.m_isHave_itemguid = true;
			}
		}
		#endregion
        
	}
    
}
