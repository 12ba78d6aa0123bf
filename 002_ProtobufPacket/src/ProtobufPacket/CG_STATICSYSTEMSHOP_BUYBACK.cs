/*
 * Carries a buy-back request: shopid as int field 1 and itemguid as unsigned 64-bit field 2, both
 * varints on the wire. Reading goes through either the end-of-stream loop or the length-limited
 * loop, each setting properties through setters that raise the has_ flags. Writing always emits
 * both fields, and the length-delimited variants frame a message with a varint byte count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_STATICSYSTEMSHOP_BUYBACK
	{
		
		public CG_STATICSYSTEMSHOP_BUYBACK()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_STATICSYSTEMSHOP_BUYBACK Deserialize(Stream stream)
		{
			CG_STATICSYSTEMSHOP_BUYBACK instance = new CG_STATICSYSTEMSHOP_BUYBACK();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_STATICSYSTEMSHOP_BUYBACK DeserializeLengthDelimited(Stream stream)
		{
			CG_STATICSYSTEMSHOP_BUYBACK instance = new CG_STATICSYSTEMSHOP_BUYBACK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_STATICSYSTEMSHOP_BUYBACK DeserializeLength(Stream stream, int length)
		{
			CG_STATICSYSTEMSHOP_BUYBACK instance = new CG_STATICSYSTEMSHOP_BUYBACK();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The buffer must hold exactly one unprefixed message; any trailing bytes would be parsed
		/// as extra fields.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_BUYBACK Deserialize(byte[] buffer)
		{
			CG_STATICSYSTEMSHOP_BUYBACK instance = new CG_STATICSYSTEMSHOP_BUYBACK();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_STATICSYSTEMSHOP_BUYBACK Deserialize(byte[] buffer, CG_STATICSYSTEMSHOP_BUYBACK instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Key 8 is field 1 and key 16 is field 2, both wire type 0. An empty stream returns the
		/// instance with no flags newly set, and a repeated field keeps its last value.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_BUYBACK Deserialize(Stream stream, CG_STATICSYSTEMSHOP_BUYBACK instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.shopid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// itemguid keeps the full 64-bit varint with no cast, unlike shopid, which
						// is narrowed to its low 32 bits.
						instance.itemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					// Unknown or multi-byte keys are decoded and skipped by wire type; field
					// number 0 cannot occur in valid input and stops parsing with an exception.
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
		/// Reads the varint count written by SerializeLengthDelimited and hands it to
		/// DeserializeLength, so the stream ends up just past this message.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_BUYBACK DeserializeLengthDelimited(Stream stream, CG_STATICSYSTEMSHOP_BUYBACK instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Succeeds only when parsing lands exactly on Position + length. Landing beyond it throws
		/// InvalidOperationException, and an early end of stream throws EndOfStreamException. A
		/// length of 0 returns the instance untouched.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_BUYBACK DeserializeLength(Stream stream, int length, CG_STATICSYSTEMSHOP_BUYBACK instance)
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
						instance.shopid = (int)ProtocolParser.ReadUInt64(stream);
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
		/// Both fields are written even if never set, so a reader always sees has_shopid and
		/// has_itemguid true for output of this method.
		/// </summary>
		public static void Serialize(Stream stream, CG_STATICSYSTEMSHOP_BUYBACK instance)
		{	
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.shopid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.itemguid);
		}
		
		public static byte[] SerializeToBytes(CG_STATICSYSTEMSHOP_BUYBACK instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes to an array first so its length can be written as the varint prefix ahead of the
		/// body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_STATICSYSTEMSHOP_BUYBACK instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		#region Implementation of Property shopid
		
		bool m_isHave_shopid = false;
		int m_shopid = default(int);

		public bool has_shopid
		{
			get { return this.m_isHave_shopid; }
		}
		public int shopid
		{
			get { return this.m_shopid; }
			set 
			{
				this.m_shopid = value;
				this.m_isHave_shopid = true;
			}
		}
		#endregion
		
		#region Implementation of Property itemguid
		
		/// <summary>
		/// Default 0 with the flag false until the setter runs.
		/// </summary>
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
