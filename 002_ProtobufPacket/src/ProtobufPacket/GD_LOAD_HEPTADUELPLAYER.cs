/*
 * Carries a nested _GDGPacketCheckData message and a signed 64-bit value, and converts both to and
 * from protobuf wire format with ProtocolParser. The three read loops share one key switch. Field
 * 1 arrives length-delimited and goes to _GDGPacketCheckData's own length-delimited reader, field
 * 2 is a varint, and any other field is skipped. Serialize requires checkdata and writes it as a
 * length prefix followed by its bytes, then writes the varint. Property setters raise the has_
 * flags whether a value comes from a read loop or from caller code.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{ 
	[global::System.Serializable]
	public class GD_LOAD_HEPTADUELPLAYER 
	{
		public GD_LOAD_HEPTADUELPLAYER() {}
		/// <summary>
		/// The has_ flag follows the setter, not the value, so assigning null to checkdata still
		/// sets it true.
		/// </summary>
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		private bool m_isHave_heptabegintime;
		private long m_heptabegintime;
		public static GD_LOAD_HEPTADUELPLAYER Deserialize(Stream stream)
		{
			GD_LOAD_HEPTADUELPLAYER instance = new GD_LOAD_HEPTADUELPLAYER();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GD_LOAD_HEPTADUELPLAYER DeserializeLengthDelimited(Stream stream)
		{
			GD_LOAD_HEPTADUELPLAYER instance = new GD_LOAD_HEPTADUELPLAYER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GD_LOAD_HEPTADUELPLAYER DeserializeLength(Stream stream, int length)
		{
			GD_LOAD_HEPTADUELPLAYER instance = new GD_LOAD_HEPTADUELPLAYER();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GD_LOAD_HEPTADUELPLAYER Deserialize(byte[] buffer)
		{
			GD_LOAD_HEPTADUELPLAYER instance = new GD_LOAD_HEPTADUELPLAYER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_LOAD_HEPTADUELPLAYER Deserialize(byte[] buffer, GD_LOAD_HEPTADUELPLAYER instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_LOAD_HEPTADUELPLAYER Deserialize(Stream stream, GD_LOAD_HEPTADUELPLAYER instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte)
				{
					// Key 10 is field 1 with wire type 2, a length-prefixed nested message, whose
					// reader consumes its own prefix.
					case 10:
						// A new nested object is created only when none exists; otherwise the
						// bytes are read into the existing object rather than replacing it, which
						// happens on a reused instance or a repeated field 1.
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						// The varint is read unsigned and cast back, so a negative time comes back
						// with its sign.
						instance.heptabegintime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                		uint field = key.Field;
                		if (field == 0)
                    	    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                		ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
				
			return instance;
		}
		
		public static GD_LOAD_HEPTADUELPLAYER DeserializeLengthDelimited(Stream stream, GD_LOAD_HEPTADUELPLAYER instance)
		{
			// Length prefix plus current Position gives the absolute end, and the nested read at
			// key 10 must finish inside this range.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// End of stream before the limit means the input is shorter than its prefix
				// claimed.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.heptabegintime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                		uint field = key.Field;
                		if (field == 0)
                    	    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                		ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Inequality here means the last field, possibly the nested message, ran past the
			// outer length.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		public static GD_LOAD_HEPTADUELPLAYER DeserializeLength(Stream stream, int length, GD_LOAD_HEPTADUELPLAYER instance)
		{
			// The caller supplies the byte count: Position 10 with length 20 gives a limit of 30.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.heptabegintime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                		uint field = key.Field;
                		if (field == 0)
                    	    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                		ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		public static void Serialize(Stream stream, GD_LOAD_HEPTADUELPLAYER instance)
		{
			// The null check comes before any write, so a missing checkdata throws with the stream
			// untouched.
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is written to a scratch stream first because its length prefix
			// has to come before it.
			using(var ms = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint length = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer returns the stream's backing array, which can be longer than the data,
				// so only length bytes are copied.
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}
			
			stream.WriteByte(16);
			// A negative heptabegintime becomes a large ulong (-1 is 0xFFFFFFFFFFFFFFFF) and is
			// written as a ten-byte varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.heptabegintime);
			
		}
		
		public static byte[] SerializeToBytes(GD_LOAD_HEPTADUELPLAYER instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GD_LOAD_HEPTADUELPLAYER instance)
		{
			// Serializing the whole body first gives the byte count the prefix needs.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_checkdata
		{

			get{ return m_isHave_checkdata;}

		}
		
		public _GDGPacketCheckData checkdata
		{
			get{ return m_checkdata;}
			// Setting checkdata marks it present even if the value is null, and Serialize still
			// rejects that null.
			set{m_checkdata = value; m_isHave_checkdata = true;}

		}
		public bool has_heptabegintime
		{

			get{ return m_isHave_heptabegintime;}

		}
		
		public long heptabegintime
		{
			get{ return m_heptabegintime;}
			// Any assignment, including 0, marks the field present.
			set{m_heptabegintime = value; m_isHave_heptabegintime = true;}

		}
	}
}
