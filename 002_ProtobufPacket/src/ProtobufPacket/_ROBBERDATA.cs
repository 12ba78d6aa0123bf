/*
 * Holds one nested entry of GC_HONGBAO_RET_UPDATE's RobberData list, with three repeated fields:
 * unsigned 64-bit varints, UTF-8 strings and int varints. Serialize writes each element as a key
 * byte and its value. The Deserialize overloads read keys one at a time, append to the matching
 * list and skip unknown fields. The parent writes and reads this type length-prefixed, so
 * DeserializeLengthDelimited is the reader it calls.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class _ROBBERDATA
	{
		/// <summary>
		/// Each flag becomes true only in its list's setter. Because the lists start non-null,
		/// decoding never calls a setter and never sets these flags.
		/// </summary>
		private bool m_isHave_RobberGuid;
		private bool m_isHave_strRobberName;
		private bool m_isHave_RobberMoney;
		/// <summary>
		/// Lists start empty so callers can append through the getters. The setter stores the given
		/// reference without copying it.
		/// </summary>
		private System.Collections.Generic.List<ulong>  m_RobberGuid = new System.Collections.Generic.List<ulong>();
		public bool has_RobberGuid { get{ return m_isHave_RobberGuid; }}
		public System.Collections.Generic.List<ulong>  RobberGuid { get{ return m_RobberGuid; } set { m_RobberGuid=value; m_isHave_RobberGuid=true;} }
		
		private System.Collections.Generic.List<string>  m_strRobberName = new System.Collections.Generic.List<string>();
		public bool has_strRobberName { get{ return m_isHave_strRobberName; }}
		public System.Collections.Generic.List<string>  strRobberName { get{ return m_strRobberName; } set { m_strRobberName=value; m_isHave_strRobberName=true;} }
		
		private System.Collections.Generic.List<int>  m_RobberMoney = new System.Collections.Generic.List<int>();
		public bool has_RobberMoney { get{ return m_isHave_RobberMoney; }}
		public System.Collections.Generic.List<int>  RobberMoney { get{ return m_RobberMoney; } set { m_RobberMoney=value; m_isHave_RobberMoney=true;} }

		public _ROBBERDATA()
		{
		}
		
		/// <summary>
		/// Reads to the end of the stream, so the stream must contain only this message.
		/// </summary>
		public static _ROBBERDATA Deserialize(Stream stream)
		{
			_ROBBERDATA instance = new _ROBBERDATA();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _ROBBERDATA DeserializeLengthDelimited(Stream stream)
		{
			_ROBBERDATA instance = new _ROBBERDATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _ROBBERDATA DeserializeLength(Stream stream, int length)
		{
			_ROBBERDATA instance = new _ROBBERDATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _ROBBERDATA Deserialize(byte[] buffer)
		{
			_ROBBERDATA instance = new _ROBBERDATA();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decoding appends, so an instance that already holds items keeps them.
		/// </summary>
		public static _ROBBERDATA Deserialize(byte[] buffer, _ROBBERDATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _ROBBERDATA Deserialize(Stream stream, _ROBBERDATA instance)
		{
			// Null lists are replaced so the Add calls can't dereference null.
			if(instance.RobberGuid == null)
				instance.RobberGuid = new System.Collections.Generic.List<ulong>();
			if(instance.strRobberName == null)
				instance.strRobberName = new System.Collections.Generic.List<string>();
			if(instance.RobberMoney == null)
				instance.RobberMoney = new System.Collections.Generic.List<int>();
			while (true)
			{
				// Keys 8, 18 and 24 are fields 1, 2 and 3 with wire types 0, 2 and 0 (field << 3 |
				// wire type), and each fits in one byte.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.RobberGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						instance.strRobberName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 24:
						// The 64-bit read is truncated to its low 32 bits, which restores negative
						// values written sign-extended.
						instance.RobberMoney.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						// Multi-byte or unknown keys are completed by ReadKey from the byte
						// already read. Field 0 is rejected and other fields are skipped by wire
						// type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
					}
				}
			}
			
			return instance;
		}
		
		public static _ROBBERDATA DeserializeLengthDelimited(Stream stream, _ROBBERDATA instance)
		{
			if(instance.RobberGuid == null)
				instance.RobberGuid = new System.Collections.Generic.List<ulong>();
			if(instance.strRobberName == null)
				instance.strRobberName = new System.Collections.Generic.List<string>();
			if(instance.RobberMoney == null)
				instance.RobberMoney = new System.Collections.Generic.List<int>();
			// When the parent calls this, Position belongs to the parent's stream, so limit is an
			// absolute position within it. For example, a prefix of 7 read ending at position 40
			// gives limit 47.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.RobberGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						instance.strRobberName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 24:
						instance.RobberMoney.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
					}
				}
			}
			// Throws if a value ran past the prefixed length instead of returning normally.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static _ROBBERDATA DeserializeLength(Stream stream, int length, _ROBBERDATA instance)
		{
			if(instance.RobberGuid == null)
				instance.RobberGuid = new System.Collections.Generic.List<ulong>();
			if(instance.strRobberName == null)
				instance.strRobberName = new System.Collections.Generic.List<string>();
			if(instance.RobberMoney == null)
				instance.RobberMoney = new System.Collections.Generic.List<int>();
			// The bound comes from the caller's length rather than a prefix: Position 0 with
			// length 12 gives limit 12.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.RobberGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						instance.strRobberName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 24:
						instance.RobberMoney.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Null lists are skipped and empty ones write nothing. A null string element makes
		/// Encoding.UTF8.GetBytes throw.
		/// </summary>
		public static void Serialize(Stream stream, _ROBBERDATA instance)
		{
			if(instance.RobberGuid != null)
			{
				foreach(var element in instance.RobberGuid)
				{
					stream.WriteByte((byte)8);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if(instance.strRobberName != null)
			{
				foreach(var element in instance.strRobberName)
				{
					stream.WriteByte((byte)18);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			if(instance.RobberMoney != null)
			{
				foreach(var element in instance.RobberMoney)
				{
					stream.WriteByte((byte)24);
					// Negative ints are sign-extended to ulong, so -1 takes ten varint bytes.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}

		/// <summary>
		/// ToArray returns only the written bytes, not the stream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(_ROBBERDATA instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the body length as a varint and then the body. This is the form
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _ROBBERDATA instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
