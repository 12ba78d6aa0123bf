/*
 * Reads and writes a protobuf message whose single field is an embedded _GDGPacketCheckData at
 * field 1, key byte 10. Its setter raises the flag that has_checkdata reports. Deserialize either
 * consumes the stream to its end or, through DeserializeLength and DeserializeLengthDelimited,
 * stops at an exact byte count. Any other field in the input is skipped. Serialize rejects a null
 * checkdata and writes it with a length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GD_LOAD_TREASURE
	{
		public GD_LOAD_TREASURE() {}

		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		public bool has_checkdata
		{
			get { return this.m_isHave_checkdata; }
		}

		public _GDGPacketCheckData checkdata
		{
			get { return this.m_checkdata;}
			set { this.m_checkdata = value; this.m_isHave_checkdata = true;}
		}

		public static GD_LOAD_TREASURE Deserialize (Stream stream)
		{
			var instance = new GD_LOAD_TREASURE ();
			Deserialize(stream, instance);
			return instance;
		}

		public static GD_LOAD_TREASURE DeserializeLengthDelimited (Stream stream)
		{
			var instance = new GD_LOAD_TREASURE ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_LOAD_TREASURE DeserializeLength (Stream stream, int length)
		{
			var instance = new GD_LOAD_TREASURE ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GD_LOAD_TREASURE Deserialize(byte[] buffer)
		{
			var instance = new GD_LOAD_TREASURE ();
			using (var ms = new MemoryStream (buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Refills an existing instance. If the buffer has no field 1, the old checkdata is kept.
		/// </summary>
		public static GD_LOAD_TREASURE Deserialize(byte[] buffer, GD_LOAD_TREASURE instance)
		{
			using (var ms = new MemoryStream (buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reading ends only at end of stream, so trailing bytes from a following message would be
		/// parsed as part of this one.
		/// </summary>
		public static GD_LOAD_TREASURE Deserialize(Stream stream, GD_LOAD_TREASURE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
					{
						// A key byte other than 10 is completed by ReadKey and skipped by wire
						// type, and field number 0 is treated as a corrupt stream.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);	
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);	
						continue;
					}
					case 10:
						// When field 1 appears more than once, its contents merge into the
						// checkdata already present.
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
				}
			}

			
			return instance;
		}
	
		public static GD_LOAD_TREASURE DeserializeLengthDelimited(Stream stream, GD_LOAD_TREASURE instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GD_LOAD_TREASURE DeserializeLength(Stream stream, int length, GD_LOAD_TREASURE instance)
		{
			// limit is absolute. With Position 40 and length 12, parsing must end at exactly 52.
			// Overshooting throws InvalidOperationException, and a stream that ends early throws
			// EndOfStreamException.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);	
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);	
						continue;
					}
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
				}
			}
		
			
			return instance;
		}



		public static void Serialize(Stream stream, GD_LOAD_TREASURE instance)
		{
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is buffered so its length can be written first. Only the used
			// part of GetBuffer is copied.
			using(var ms = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint sizecheckdata = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, sizecheckdata);
				stream.Write(ms.GetBuffer(), 0, (int)sizecheckdata);
			}

		}
	
		public static byte[] SerializeToBytes(GD_LOAD_TREASURE instance)
		{
			using(var ms = new MemoryStream())
			{
				GD_LOAD_TREASURE.Serialize(ms, instance);
				return ms.ToArray();	
			}
		}

		/// <summary>
		/// The varint length prefix written here is what DeserializeLengthDelimited consumes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GD_LOAD_TREASURE instance)
		{
			byte[] buffer = GD_LOAD_TREASURE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);	
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
