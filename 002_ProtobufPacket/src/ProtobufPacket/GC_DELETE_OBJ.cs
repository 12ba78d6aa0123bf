/*
 * Converts a message holding one integer, serverId, to and from the protobuf wire format using
 * SilentOrbit's ProtocolParser. Every Deserialize overload creates or reuses an instance and ends
 * in one of two loops: one reads until the stream ends, the other stops after a given byte count.
 * The length-prefixed reader reaches the bounded loop after reading its varint prefix. Serialize
 * writes the field, and the byte-array and length-prefixed writers build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_DELETE_OBJ
	{
		private bool m_isHave_serverId;
		private int m_serverId;
		public GC_DELETE_OBJ()
		{
		}
		
		static public GC_DELETE_OBJ Deserialize(Stream stream)
		{
			GC_DELETE_OBJ instance = new GC_DELETE_OBJ();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public GC_DELETE_OBJ DeserializeLengthDelimited(Stream stream)
		{
			GC_DELETE_OBJ instance = new GC_DELETE_OBJ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public GC_DELETE_OBJ DeserializeLength(Stream stream, int length)
		{
			GC_DELETE_OBJ instance = new GC_DELETE_OBJ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public GC_DELETE_OBJ Deserialize(byte[] buffer)
		{
			GC_DELETE_OBJ instance = new GC_DELETE_OBJ();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_DELETE_OBJ Deserialize(byte[] buffer, GC_DELETE_OBJ instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public GC_DELETE_OBJ Deserialize(Stream stream, GC_DELETE_OBJ instance)
		{            
			// The loop reads until ReadByte returns -1, so everything left in the stream is one
			// message; a repeated field overwrites the earlier value.
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}
				switch(key)
				{
					// Key byte 8 is field 1 with wire type 0 (varint), because a protobuf key is
					// the field number shifted left three bits, ORed with the wire type.
					case 8:
                        instance.serverId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// ReadKey finishes decoding a key for any other field, which takes more
						// than one byte above field 15. SkipKey then discards its payload, so
						// extra fields do not stop parsing.
						Key keyval = ProtocolParser.ReadKey((byte)key, stream);
						if (keyval.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyval);
						continue;
				}
			}
			
			return instance;
		}
		
	
		public static GC_DELETE_OBJ DeserializeLengthDelimited(Stream stream, GC_DELETE_OBJ instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}


		public static GC_DELETE_OBJ DeserializeLength(Stream stream, int length, GC_DELETE_OBJ instance)
		{
			// The stream must support Position. With Position 10 and length 5, the loop stops at
			// 15, and a value running past 15 triggers the exception below.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(key)
				{
					case 8:
                        instance.serverId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key keyval = ProtocolParser.ReadKey((byte)key, stream);
						if (keyval.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyval);
						continue;
				}
			}
          if (stream.Position != limit)
            throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
		}

		
		static public void Serialize(Stream stream, GC_DELETE_OBJ instance)
		{
			// serverId is written even when unset, so it goes out as 0. A negative id becomes a
			// ten-byte varint through the ulong cast, and the (int) cast on reading restores it.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.serverId);
		}
		
		static public byte[] SerializeToBytes(GC_DELETE_OBJ instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		static public void SerializeLengthDelimited(Stream stream, GC_DELETE_OBJ instance)
		{
			// Serializing into a buffer first gives the byte count that has to come before the
			// message.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
		public bool has_serverId
		{
			get{ return this.m_isHave_serverId; }
		}
		public int serverId
		{
			get{ return this.m_serverId; }
			set
			{
				this.m_serverId = value;
				this.m_isHave_serverId = true;
			}
		}
	}
	
}
