/*
 * Converts a two-field message, an unsigned 64-bit id in field 1 and a string in field 2, to and
 * from the Protocol Buffers wire format using SilentOrbit's ProtocolParser. Three stream readers
 * share the same field loop. Deserialize reads until the stream ends, DeserializeLengthDelimited
 * first reads a varint byte count, and DeserializeLength takes the count as an argument. The
 * remaining static overloads only create an instance or wrap a byte array in a MemoryStream, then
 * delegate. Serialize writes both fields, and SerializeLengthDelimited buffers that output through
 * SerializeToBytes so it can write the length first.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_CHANGE_FELLOW_NAME
	{
		public CG_CHANGE_FELLOW_NAME() {}
		public static CG_CHANGE_FELLOW_NAME Deserialize(System.IO.Stream stream)
		{
			CG_CHANGE_FELLOW_NAME instance = new CG_CHANGE_FELLOW_NAME();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_CHANGE_FELLOW_NAME DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_CHANGE_FELLOW_NAME instance = new CG_CHANGE_FELLOW_NAME();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_CHANGE_FELLOW_NAME DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_CHANGE_FELLOW_NAME instance = new CG_CHANGE_FELLOW_NAME();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The array's end marks the message's end, because the wrapped stream ends there.
		/// </summary>
		public static CG_CHANGE_FELLOW_NAME Deserialize(byte[] buffer)
		{
			CG_CHANGE_FELLOW_NAME instance = new CG_CHANGE_FELLOW_NAME();
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_CHANGE_FELLOW_NAME Deserialize(byte[] buffer, CG_CHANGE_FELLOW_NAME instance)
		{
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold only this message. A field seen
		/// twice overwrites the earlier value.
		/// </summary>
		public static CG_CHANGE_FELLOW_NAME Deserialize(System.IO.Stream stream, CG_CHANGE_FELLOW_NAME instance)
		{
			while (true)
			{
				int pb = stream.ReadByte();
				if (pb == -1)
					break;
				
				
				switch (pb)
				{
					// Tag byte 8 is field 1 with varint wire type (1 << 3 | 0). Tag 18 is field 2
					// with length-delimited wire type (2 << 3 | 2).
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.name = ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						// Any other byte starts a key that ReadKey completes, possibly reading
						// further bytes. Field number 0 throws, and other unknown fields are
						// skipped by wire type rather than kept.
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
		
		public static CG_CHANGE_FELLOW_NAME DeserializeLengthDelimited(System.IO.Stream stream, CG_CHANGE_FELLOW_NAME instance)
		{
			// The prefix becomes an absolute end offset, so the stream must report Position. For
			// example, prefix 6 read with Position then at 10 gives an end of 16.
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
					case 18:
						instance.name = ProtocolParser.ReadString(stream);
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
			// A last field that runs over the end leaves Position beyond it, and this check
			// catches that.
			if(stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_CHANGE_FELLOW_NAME DeserializeLength(System.IO.Stream stream, int length, CG_CHANGE_FELLOW_NAME instance)
		{
			// Same bound as the delimited reader, but the byte count comes from the caller instead
			// of the stream.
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
					case 18:
						instance.name = ProtocolParser.ReadString(stream);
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
		
		public static void Serialize(System.IO.Stream stream, CG_CHANGE_FELLOW_NAME instance)
		{
			// fellowguid is written even if it was never set, as 0. The null check on name happens
			// only after field 1 is already on the stream.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.fellowguid);
			if(instance.name == null)
				throw new ArgumentNullException("name", "Required by proto specification.");
			stream.WriteByte(18);
			// The string is written as UTF-8 bytes behind a varint length. For example, fellowguid
			// 1 and name "ab" give 08 01 12 02 61 62.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.name));
		}
		
		public static byte[] SerializeToBytes(CG_CHANGE_FELLOW_NAME instance)
		{
			using(System.IO.MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_CHANGE_FELLOW_NAME instance)
		{
			// The body is built in memory first because its length must come before it. The
			// example above gets prefix 06.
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
		/// Stays false until the setter runs, so has_fellowguid can tell a decoded 0 apart from a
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
		public bool has_name
		{
			get
			{
				return this.m_isHave_name;
			}
		}

		private bool m_isHave_name = false;
		private string m_name;
		public string name
		{
			get
			{
				return this.m_name;
			}
			set
			{
				// Assigning null still sets has_name to true, yet Serialize throws on a null name.
				this.m_name = value;
				this.m_isHave_name = true;
			}
		}
	}
	
}
