/*
 * Holds a protocol-buffers message whose ten fields are all repeated: two lists of unsigned 64-bit
 * varints, two lists of UTF-8 strings, five lists of int varints and one list of nested
 * _ROBBERDATA messages. Serialize writes every list element as its own key byte followed by its
 * value. The Deserialize family reads those keys back one at a time, appends each value to the
 * matching list, and skips unknown fields through ProtocolParser. The three stream readers differ
 * only in where they stop: at end of stream, at a varint length prefix, or at a byte count the
 * caller gives. The byte[] overloads and the overloads without an instance wrap these readers.
 * Nested robber entries are written with a length prefix and read by
 * _ROBBERDATA.DeserializeLengthDelimited, after which the outer loop resumes at the next key.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class GC_HONGBAO_RET_UPDATE
	{
		/// <summary>
		/// Presence flags, one per list. Each becomes true only in that list's setter, so it
		/// records that a list was assigned, not that the list has elements. Deserialize calls a
		/// setter only when a list is null, so decoding into a fresh instance leaves every flag
		/// false.
		/// </summary>
		private bool m_isHave_Guid;
		private bool m_isHave_SenderGuid;
		private bool m_isHave_strSenderName;
		private bool m_isHave_strDesc;
		private bool m_isHave_nType;
		private bool m_isHave_nChannel;
		private bool m_isHave_nMaxCount;
		private bool m_isHave_nMoneyType;
		private bool m_isHave_nMoney;
		private bool m_isHave_RobberData;
		/// <summary>
		/// Lists start empty rather than null, so callers can append through the getters at once.
		/// The setter stores the given reference as is and does not copy it.
		/// </summary>
		private System.Collections.Generic.List<ulong>  m_Guid = new System.Collections.Generic.List<ulong>();
		public bool has_Guid { get{ return m_isHave_Guid; }}
		public System.Collections.Generic.List<ulong>  Guid { get{ return m_Guid; } set { m_Guid=value; m_isHave_Guid=true;} }
		
		private System.Collections.Generic.List<ulong>  m_SenderGuid = new System.Collections.Generic.List<ulong>();
		public bool has_SenderGuid { get{ return m_isHave_SenderGuid; }}
		public System.Collections.Generic.List<ulong>  SenderGuid { get{ return m_SenderGuid; } set { m_SenderGuid=value; m_isHave_SenderGuid=true;} }
		
		private System.Collections.Generic.List<string>  m_strSenderName = new System.Collections.Generic.List<string>();
		public bool has_strSenderName { get{ return m_isHave_strSenderName; }}
		public System.Collections.Generic.List<string>  strSenderName { get{ return m_strSenderName; } set { m_strSenderName=value; m_isHave_strSenderName=true;} }
		
		private System.Collections.Generic.List<string>  m_strDesc = new System.Collections.Generic.List<string>();
		public bool has_strDesc { get{ return m_isHave_strDesc; }}
		public System.Collections.Generic.List<string>  strDesc { get{ return m_strDesc; } set { m_strDesc=value; m_isHave_strDesc=true;} }
		
		private System.Collections.Generic.List<int>  m_nType = new System.Collections.Generic.List<int>();
		public bool has_nType { get{ return m_isHave_nType; }}
		public System.Collections.Generic.List<int>  nType { get{ return m_nType; } set { m_nType=value; m_isHave_nType=true;} }
		
		private System.Collections.Generic.List<int>  m_nChannel = new System.Collections.Generic.List<int>();
		public bool has_nChannel { get{ return m_isHave_nChannel; }}
		public System.Collections.Generic.List<int>  nChannel { get{ return m_nChannel; } set { m_nChannel=value; m_isHave_nChannel=true;} }
		
		private System.Collections.Generic.List<int>  m_nMaxCount = new System.Collections.Generic.List<int>();
		public bool has_nMaxCount { get{ return m_isHave_nMaxCount; }}
		public System.Collections.Generic.List<int>  nMaxCount { get{ return m_nMaxCount; } set { m_nMaxCount=value; m_isHave_nMaxCount=true;} }
		
		private System.Collections.Generic.List<int>  m_nMoneyType = new System.Collections.Generic.List<int>();
		public bool has_nMoneyType { get{ return m_isHave_nMoneyType; }}
		public System.Collections.Generic.List<int>  nMoneyType { get{ return m_nMoneyType; } set { m_nMoneyType=value; m_isHave_nMoneyType=true;} }
		
		private System.Collections.Generic.List<int>  m_nMoney = new System.Collections.Generic.List<int>();
		public bool has_nMoney { get{ return m_isHave_nMoney; }}
		public System.Collections.Generic.List<int>  nMoney { get{ return m_nMoney; } set { m_nMoney=value; m_isHave_nMoney=true;} }
		
		private System.Collections.Generic.List<_ROBBERDATA>  m_RobberData = new System.Collections.Generic.List<_ROBBERDATA>();
		public bool has_RobberData { get{ return m_isHave_RobberData; }}
		public System.Collections.Generic.List<_ROBBERDATA>  RobberData { get{ return m_RobberData; } set { m_RobberData=value; m_isHave_RobberData=true;} }

		public GC_HONGBAO_RET_UPDATE()
		{
		}
		
		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold exactly this one message
		/// and nothing after it. Use the length-delimited form when messages follow each other in
		/// one stream.
		/// </summary>
		public static GC_HONGBAO_RET_UPDATE Deserialize(Stream stream)
		{
			GC_HONGBAO_RET_UPDATE instance = new GC_HONGBAO_RET_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the body, in the form SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static GC_HONGBAO_RET_UPDATE DeserializeLengthDelimited(Stream stream)
		{
			GC_HONGBAO_RET_UPDATE instance = new GC_HONGBAO_RET_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the body length, so no prefix is read. Reading stops at the current
		/// Position plus length.
		/// </summary>
		public static GC_HONGBAO_RET_UPDATE DeserializeLength(Stream stream, int length)
		{
			GC_HONGBAO_RET_UPDATE instance = new GC_HONGBAO_RET_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole array is taken as one message, because the unbounded reader runs to the end of
		/// the MemoryStream.
		/// </summary>
		public static GC_HONGBAO_RET_UPDATE Deserialize(byte[] buffer)
		{
			GC_HONGBAO_RET_UPDATE instance = new GC_HONGBAO_RET_UPDATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance instead of a new one. Decoding only appends, so lists that
		/// already hold items keep them and gain the decoded values after them.
		/// </summary>
		public static GC_HONGBAO_RET_UPDATE Deserialize(byte[] buffer, GC_HONGBAO_RET_UPDATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HONGBAO_RET_UPDATE Deserialize(Stream stream, GC_HONGBAO_RET_UPDATE instance)
		{
			// Null lists are replaced so the Add calls below can't dereference null. Lists that
			// already exist are kept as they are.
			if(instance.Guid == null)
				instance.Guid = new System.Collections.Generic.List<ulong>();
			if(instance.SenderGuid == null)
				instance.SenderGuid = new System.Collections.Generic.List<ulong>();
			if(instance.strSenderName == null)
				instance.strSenderName = new System.Collections.Generic.List<string>();
			if(instance.strDesc == null)
				instance.strDesc = new System.Collections.Generic.List<string>();
			if(instance.nType == null)
				instance.nType = new System.Collections.Generic.List<int>();
			if(instance.nChannel == null)
				instance.nChannel = new System.Collections.Generic.List<int>();
			if(instance.nMaxCount == null)
				instance.nMaxCount = new System.Collections.Generic.List<int>();
			if(instance.nMoneyType == null)
				instance.nMoneyType = new System.Collections.Generic.List<int>();
			if(instance.nMoney == null)
				instance.nMoney = new System.Collections.Generic.List<int>();
			if(instance.RobberData == null)
				instance.RobberData = new System.Collections.Generic.List<_ROBBERDATA>();
			while (true)
			{
				// End of stream is checked only here, before a key, where it is the normal stop.
				// Every field number here is 15 or less, so its key (field << 3 | wire type) fits
				// in one byte. For example, 26 is field 3 with wire type 2.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 8 is field 1 with wire type 0 (varint). Each occurrence appends one
					// value, so a repeated field arrives as many key/value pairs, not as a packed
					// block.
					case 8:
						instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.SenderGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					// Wire type 2 keys, 26 and 34 for fields 3 and 4, carry UTF-8 strings.
					case 26:
						instance.strSenderName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 34:
						instance.strDesc.Add(ProtocolParser.ReadString(stream));
						continue;
					case 40:
						// The varint is read as 64 bits and cast to int. In C#'s default unchecked
						// context this keeps the low 32 bits, so -1, written as
						// 0xFFFFFFFFFFFFFFFF, comes back as -1.
						instance.nType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.nChannel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.nMaxCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.nMoneyType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.nMoney.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// Key 82 is field 10 with wire type 2. The nested reader consumes its own
					// length prefix and body and leaves the stream at the next outer key.
					case 82:
						instance.RobberData.Add(_ROBBERDATA.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						// Any other first byte, including the first byte of a multi-byte key, goes
						// to ReadKey. The byte already consumed is passed in so the key can be
						// completed from the stream.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Field number 0 is not valid in protobuf, so it means the reader is
							// out of step with the data.
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								// Unknown fields are skipped according to their wire type, so data
								// carrying fields this class lacks still decodes.
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
					}
				}
			}
			
			return instance;
		}
		
		public static GC_HONGBAO_RET_UPDATE DeserializeLengthDelimited(Stream stream, GC_HONGBAO_RET_UPDATE instance)
		{
			if(instance.Guid == null)
				instance.Guid = new System.Collections.Generic.List<ulong>();
			if(instance.SenderGuid == null)
				instance.SenderGuid = new System.Collections.Generic.List<ulong>();
			if(instance.strSenderName == null)
				instance.strSenderName = new System.Collections.Generic.List<string>();
			if(instance.strDesc == null)
				instance.strDesc = new System.Collections.Generic.List<string>();
			if(instance.nType == null)
				instance.nType = new System.Collections.Generic.List<int>();
			if(instance.nChannel == null)
				instance.nChannel = new System.Collections.Generic.List<int>();
			if(instance.nMaxCount == null)
				instance.nMaxCount = new System.Collections.Generic.List<int>();
			if(instance.nMoneyType == null)
				instance.nMoneyType = new System.Collections.Generic.List<int>();
			if(instance.nMoney == null)
				instance.nMoney = new System.Collections.Generic.List<int>();
			if(instance.RobberData == null)
				instance.RobberData = new System.Collections.Generic.List<_ROBBERDATA>();
			// limit is the absolute stream position where the body ends: the prefix value plus the
			// position just after the prefix. For example, a one-byte prefix of 5 read at position
			// 10 leaves Position at 11, so limit is 16. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded body, running out of data is an error. The unbounded reader
				// instead treats end of stream as the normal stop.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.SenderGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.strSenderName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 34:
						instance.strDesc.Add(ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.nType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.nChannel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.nMaxCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.nMoneyType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.nMoney.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 82:
						instance.RobberData.Add(_ROBBERDATA.DeserializeLengthDelimited(stream));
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
			// A value that runs over the limit leaves Position beyond it. The loop then exits and
			// this check throws instead of returning normally.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_HONGBAO_RET_UPDATE DeserializeLength(Stream stream, int length, GC_HONGBAO_RET_UPDATE instance)
		{
			if(instance.Guid == null)
				instance.Guid = new System.Collections.Generic.List<ulong>();
			if(instance.SenderGuid == null)
				instance.SenderGuid = new System.Collections.Generic.List<ulong>();
			if(instance.strSenderName == null)
				instance.strSenderName = new System.Collections.Generic.List<string>();
			if(instance.strDesc == null)
				instance.strDesc = new System.Collections.Generic.List<string>();
			if(instance.nType == null)
				instance.nType = new System.Collections.Generic.List<int>();
			if(instance.nChannel == null)
				instance.nChannel = new System.Collections.Generic.List<int>();
			if(instance.nMaxCount == null)
				instance.nMaxCount = new System.Collections.Generic.List<int>();
			if(instance.nMoneyType == null)
				instance.nMoneyType = new System.Collections.Generic.List<int>();
			if(instance.nMoney == null)
				instance.nMoney = new System.Collections.Generic.List<int>();
			if(instance.RobberData == null)
				instance.RobberData = new System.Collections.Generic.List<_ROBBERDATA>();
			// For example, Position 100 with length 20 gives limit 120.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.SenderGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.strSenderName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 34:
						instance.strDesc.Add(ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.nType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.nChannel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.nMaxCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.nMoneyType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.nMoney.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 82:
						instance.RobberData.Add(_ROBBERDATA.DeserializeLengthDelimited(stream));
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
		/// Writes fields in field-number order, each element with its own key byte. Null lists are
		/// skipped and empty lists write nothing, and both decode back to empty lists.
		/// </summary>
		public static void Serialize(Stream stream, GC_HONGBAO_RET_UPDATE instance)
		{
			if(instance.Guid != null)
			{
				foreach(var element in instance.Guid)
				{
					stream.WriteByte((byte)8);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if(instance.SenderGuid != null)
			{
				foreach(var element in instance.SenderGuid)
				{
					stream.WriteByte((byte)16);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if(instance.strSenderName != null)
			{
				foreach(var element in instance.strSenderName)
				{
					stream.WriteByte((byte)26);
					// A null string element makes Encoding.UTF8.GetBytes throw here.
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			if(instance.strDesc != null)
			{
				foreach(var element in instance.strDesc)
				{
					stream.WriteByte((byte)34);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			if(instance.nType != null)
			{
				foreach(var element in instance.nType)
				{
					stream.WriteByte((byte)40);
					// Casting int to ulong sign-extends negatives, so -1 becomes a ten-byte varint
					// of all one bits, while small non-negative values stay short.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.nChannel != null)
			{
				foreach(var element in instance.nChannel)
				{
					stream.WriteByte((byte)48);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.nMaxCount != null)
			{
				foreach(var element in instance.nMaxCount)
				{
					stream.WriteByte((byte)56);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.nMoneyType != null)
			{
				foreach(var element in instance.nMoneyType)
				{
					stream.WriteByte((byte)64);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.nMoney != null)
			{
				foreach(var element in instance.nMoney)
				{
					stream.WriteByte((byte)72);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.RobberData != null)
			{
				foreach(var element in instance.RobberData)
				{
					stream.WriteByte((byte)82);
					// The nested message is first written to a scratch stream, because its length
					// has to be written before its bytes.
					using(var ms = new MemoryStream())
					{
						_ROBBERDATA.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the internal array, which can be longer than the
						// written data, so only Length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}

		/// <summary>
		/// ToArray copies exactly the written bytes and leaves out unused buffer capacity.
		/// </summary>
		public static byte[] SerializeToBytes(GC_HONGBAO_RET_UPDATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Produces the prefix-plus-body form that DeserializeLengthDelimited reads. The body is
		/// built in memory first so its size is known before it is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_HONGBAO_RET_UPDATE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
