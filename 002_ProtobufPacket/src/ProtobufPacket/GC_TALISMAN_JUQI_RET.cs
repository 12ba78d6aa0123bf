/*
 * Holds a reply with a 64-bit id, a template id, a result code and three int values for experience
 * and the old and new level, and converts it to and from protobuf wire bytes. Setters store a
 * value and raise the matching has_ flag, and every decode path assigns through them. The
 * Deserialize, DeserializeLengthDelimited and DeserializeLength loops share one switch over the
 * single-byte keys 8 to 48 and differ only in their stop rule. Serialize emits all six fields in
 * field order, and the byte-array and length-prefixed writers wrap it.
 */
using System;
using ProtobufPacket;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_TALISMAN_JUQI_RET
	{
		public GC_TALISMAN_JUQI_RET()
		{
		}
		
		#region Property talismanGuid
		/// <summary>
		/// False until the setter runs; reading key 8 from the wire goes through the setter and
		/// sets it.
		/// </summary>
		private bool m_isHave_talismanGuid = false;
		private ulong m_talismanGuid;
		/// <summary>
		/// 纹章id
		/// </summary>
		public bool has_talismanGuid { get { return this.m_isHave_talismanGuid; } }
		/// <summary>
		/// 纹章id
		/// </summary>
		public ulong talismanGuid
		{
			get { return m_talismanGuid; }
			set 
			{	m_talismanGuid = value;
				m_isHave_talismanGuid = true;
			}
		}
		#endregion
		#region Property talismandataid
		private bool m_isHave_talismandataid = false;
		private int m_talismandataid;
		public bool has_talismandataid { get { return this.m_isHave_talismandataid; } }
		public int talismandataid
		{
			get { return m_talismandataid; }
			set 
			{	m_talismandataid = value;
				m_isHave_talismandataid = true;
			}
		}
		#endregion
		#region Property juqiRet
		/// <summary>
		/// The negative codes listed above round-trip: -3 is written as (ulong)-3, a ten-byte
		/// varint, and the (int) cast on read keeps the low 32 bits, giving -3 again.
		/// </summary>
		private bool m_isHave_juqiRet = false;
		private int m_juqiRet;
		/// <summary>
		/// 返回 -1 没有符文  -2 已经是最大等级 -3 没有纹章
		/// </summary>
		public bool has_juqiRet { get { return this.m_isHave_juqiRet; } }
		/// <summary>
		/// 返回 -1 没有符文  -2 已经是最大等级 -3 没有纹章
		/// </summary>
		public int juqiRet
		{
			get { return m_juqiRet; }
			set 
			{	m_juqiRet = value;
				m_isHave_juqiRet = true;
			}
		}
		#endregion
		#region Property juqiExp
		private bool m_isHave_juqiExp = false;
		private int m_juqiExp;
		public bool has_juqiExp { get { return this.m_isHave_juqiExp; } }
		public int juqiExp
		{
			get { return m_juqiExp; }
			set 
			{	m_juqiExp = value;
				m_isHave_juqiExp = true;
			}
		}
		#endregion
		#region Property juqiOldLevel
		private bool m_isHave_juqiOldLevel = false;
		private int m_juqiOldLevel;
		public bool has_juqiOldLevel { get { return this.m_isHave_juqiOldLevel; } }
		public int juqiOldLevel
		{
			get { return m_juqiOldLevel; }
			set 
			{	m_juqiOldLevel = value;
				m_isHave_juqiOldLevel = true;
			}
		}
		#endregion
		#region Property juqiNewLevel
		private bool m_isHave_juqiNewLevel = false;
		private int m_juqiNewLevel;
		public bool has_juqiNewLevel { get { return this.m_isHave_juqiNewLevel; } }
		public int juqiNewLevel
		{
			get { return m_juqiNewLevel; }
			set 
			{	m_juqiNewLevel = value;
				m_isHave_juqiNewLevel = true;
			}
		}
		#endregion
		/// <summary>
		/// Reads to the end of the stream; use the length-delimited or length overloads when more
		/// data follows in the same stream.
		/// </summary>
		public static GC_TALISMAN_JUQI_RET Deserialize(System.IO.Stream stream)
		{
			GC_TALISMAN_JUQI_RET instance = new GC_TALISMAN_JUQI_RET();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_TALISMAN_JUQI_RET DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_TALISMAN_JUQI_RET instance = new GC_TALISMAN_JUQI_RET();
			GC_TALISMAN_JUQI_RET.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_TALISMAN_JUQI_RET DeserializeLength(System.IO.Stream stream,int length)
		{
			GC_TALISMAN_JUQI_RET instance = new GC_TALISMAN_JUQI_RET();
			GC_TALISMAN_JUQI_RET.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_TALISMAN_JUQI_RET Deserialize(byte[] buffer)
		{
			GC_TALISMAN_JUQI_RET instance = new GC_TALISMAN_JUQI_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into the given instance: fields present in the buffer overwrite its values, and
		/// absent ones keep what they held.
		/// </summary>
		public static GC_TALISMAN_JUQI_RET Deserialize(byte[] buffer, GC_TALISMAN_JUQI_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_TALISMAN_JUQI_RET Deserialize(System.IO.Stream stream, GC_TALISMAN_JUQI_RET instance)
		{
			while (true)
			{
				// Returning -1 at a key boundary is the only normal exit from this loop.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Keys are (field << 3) | wire type 0, so 8, 16, 24, 32, 40 and 48 are fields 1
				// through 6 as varints; a repeated key just overwrites the earlier value.
				switch (keyByte)
				{
					case 8:
					instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
					instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
					instance.juqiRet = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
					instance.juqiExp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
					instance.juqiOldLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
					instance.juqiNewLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				// Keys not matched above, whether unknown fields or multi-byte keys, are parsed in
				// full and their payload skipped; field 0 cannot occur in valid data, so it is
				// rejected.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}
		
		public static GC_TALISMAN_JUQI_RET DeserializeLengthDelimited(System.IO.Stream 
		stream, GC_TALISMAN_JUQI_RET instance)
		{
			// The prefix plus the current position gives the absolute end; for example, a prefix
			// of 12 with Position 3 after it stops at 15.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// Equal means the message ended on a field boundary; greater means a field overran
				// the prefix.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break; //exit loop, we are done
					else
						throw new InvalidOperationException("Read past max limit");
				}
								
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit means the prefix promised more than the
				// stream holds.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
					instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
					instance.juqiRet = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
					instance.juqiExp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
					instance.juqiOldLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
					instance.juqiNewLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}
		
		public static GC_TALISMAN_JUQI_RET DeserializeLength(System.IO.Stream stream, int length, GC_TALISMAN_JUQI_RET instance)
		{
			// Same loop, but the caller supplies the byte count instead of a prefix read here.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break; //exit loop, we are done
					else
						throw new InvalidOperationException("Read past max limit");
				}
								
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
					instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
					instance.juqiRet = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
					instance.juqiExp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
					instance.juqiOldLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
					instance.juqiNewLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}

		
		public static void Serialize(System.IO.Stream stream, GC_TALISMAN_JUQI_RET instance)
		{
			// Every field is written whether or not its has_ flag is set, so unset fields go out
			// as 0 and come back marked present.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanGuid);

			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.talismandataid);

			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.juqiRet);

			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.juqiExp);

			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.juqiOldLevel);

			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.juqiNewLevel);
		}
		
		/// <summary>
		/// ToArray copies only the bytes written, not the MemoryStream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(GC_TALISMAN_JUQI_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				 Serialize(ms, instance);
				 return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_TALISMAN_JUQI_RET instance)
		{
			// The body is buffered first so its length can be written as a varint ahead of it,
			// which is the layout DeserializeLengthDelimited expects.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
