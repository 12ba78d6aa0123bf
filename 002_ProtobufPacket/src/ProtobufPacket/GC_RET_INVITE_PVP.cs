/*
 * Encodes and decodes a six-field protobuf message of five integers and one UTF-8 string, each
 * value paired with a has_ flag raised by its setter. Reading works in three ways (to end of
 * stream, to a varint length prefix, or to a caller-given length), each dispatching on the tag
 * byte and storing through the property setters. Serialize writes every field in field-number
 * order without consulting the has_ flags and refuses a null inviterName. The int fields travel as
 * 64-bit varints and are narrowed back with an int cast on read.
 */
using System;
using System.Text;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RET_INVITE_PVP 
	{
		
		
		/// <summary>
		/// Each m_isHave_ flag is raised only by its property's setter and never cleared, so on a
		/// reused instance it also reflects earlier assignments.
		/// </summary>
		private bool m_isHave_pvpType;
		private int m_pvpType;
		private bool m_isHave_inviterName;
		private string m_inviterName;
		private bool m_isHave_inviterCombat;
		private int m_inviterCombat;
		private bool m_isHave_inviterGuid;
		private ulong m_inviterGuid;
		private bool m_isHave_inviterProId;
		private int m_inviterProId;
		private bool m_isHave_inviterLev;
		private int m_inviterLev;
		
		public GC_RET_INVITE_PVP() 
		{
		}
		
		public static GC_RET_INVITE_PVP Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GC_RET_INVITE_PVP();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RET_INVITE_PVP DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_RET_INVITE_PVP instance = new GC_RET_INVITE_PVP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RET_INVITE_PVP DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_RET_INVITE_PVP instance = new GC_RET_INVITE_PVP();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_RET_INVITE_PVP Deserialize(byte[] buffer)
		{
			var instance = new GC_RET_INVITE_PVP();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into a caller-supplied instance, so fields absent from buffer keep the values
		/// and has_ flags the instance already had.
		/// </summary>
		public static GC_RET_INVITE_PVP Deserialize(byte[] buffer, GC_RET_INVITE_PVP instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Stops at end of stream; tag 18 is field 2 with wire type 2 (length-delimited), while 8,
		/// 24, 32, 40 and 48 are varint fields 1, 3, 4, 5 and 6.
		/// </summary>
		public static GC_RET_INVITE_PVP Deserialize(global::System.IO.Stream stream, GC_RET_INVITE_PVP instance)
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
					// The varint is read as 64 bits and cast to int, keeping the low 32 bits; a
					// negative value written by Serialize, such as -1 sent as FFFFFFFFFFFFFFFF,
					// comes back as -1.
					instance.pvpType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 18:
					// ReadString reads a varint byte count followed by that many UTF-8 bytes.
					instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					
					continue;
				case 24:
					instance.inviterCombat = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 32:
					instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 40:
					instance.inviterProId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 48:
					instance.inviterLev = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				}
			}
			
			return instance;
		}
		
		public static GC_RET_INVITE_PVP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_INVITE_PVP instance)
		{
			// Length prefix plus the current Position gives the absolute end; a read that runs
			// past it is caught after the loop.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				case 18:
					instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					
					continue;
				case 24:
					instance.inviterCombat = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 32:
					instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 40:
					instance.inviterProId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 48:
					instance.inviterLev = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_RET_INVITE_PVP DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_INVITE_PVP instance)
		{
			// Same loop as the length-delimited form, with the byte count supplied by the caller
			// instead of read from the stream.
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
				case 18:
					instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					
					continue;
				case 24:
					instance.inviterCombat = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 32:
					instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 40:
					instance.inviterProId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				case 48:
					instance.inviterLev = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					
					continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_RET_INVITE_PVP instance)
		{
			
			stream.WriteByte(8);
			// Under C#'s default unchecked conversion a negative int sign-extends to a large
			// ulong, so -1 is emitted as a ten-byte varint, whereas values 0 to 127 take one byte.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.pvpType);
			
			// inviterName is the one field checked here; when this throws, field 1 is already on
			// the stream, whereas SerializeToBytes discards its buffer and returns nothing.
			if (instance.inviterName == null)
				throw new global::System.ArgumentNullException("inviterName", "Required by proto specification.");
			
			stream.WriteByte(18);
			// Written as tag 18, a varint byte count and the UTF-8 bytes; "Ab" becomes 12 02 41
			// 42.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
			
			
			stream.WriteByte(24);
			// Fields 3 to 6 are written even if never set, so an unset value goes out as 0 and the
			// receiver's matching has_ flag becomes true.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterCombat);
			
			
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterGuid);
			
			
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterProId);
			
			
			stream.WriteByte(48);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterLev);
		}
		
		public static byte[] SerializeToBytes(GC_RET_INVITE_PVP instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_INVITE_PVP instance)
		{
			// The message is built in memory first to learn its size, then written after a varint
			// length prefix that DeserializeLengthDelimited reads back.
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
		
		public bool has_inviterName
		{
			get { return this.m_isHave_inviterName; }
		}
		public string inviterName
		{
			get { return this.m_inviterName; }
			set
			{
				this.m_inviterName = value;
				this.m_isHave_inviterName = true;
			}
		}
		
		public bool has_inviterCombat
		{
			get { return this.m_isHave_inviterCombat; }
		}
		public int inviterCombat
		{
			get { return this.m_inviterCombat; }
			set
			{
				this.m_inviterCombat = value;
				this.m_isHave_inviterCombat = true;
			}
		}
		
		public bool has_inviterGuid
		{
			get { return this.m_isHave_inviterGuid; }
		}
		public ulong inviterGuid
		{
			get { return this.m_inviterGuid; }
			set
			{
				this.m_inviterGuid = value;
				this.m_isHave_inviterGuid = true;
			}
		}
		
		public bool has_inviterProId
		{
			get { return this.m_isHave_inviterProId; }
		}
		public int inviterProId
		{
			get { return this.m_inviterProId; }
			set
			{
				this.m_inviterProId = value;
				this.m_isHave_inviterProId = true;
			}
		}
		
		public bool has_inviterLev
		{
			get { return this.m_isHave_inviterLev; }
		}
		public int inviterLev
		{
			get { return this.m_inviterLev; }
			set
			{
				this.m_inviterLev = value;
				this.m_isHave_inviterLev = true;
			}
		}
	}

}
