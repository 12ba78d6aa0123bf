/*
 * Carries three fields in the protocol buffers wire format: checkdata, a nested
 * _GDGPacketCheckData message; accname, a string; and playerid, an int. Decoding dispatches on the
 * key byte. For the nested message it hands off to _GDGPacketCheckData's length-delimited reader,
 * reusing any object already present. Encoding writes the fields in field-number order and throws
 * ArgumentNullException when checkdata or accname is null, while playerid is written without any
 * check. As in the sibling message classes, setters record presence and the has_ properties only
 * report it.
 */
namespace ProtobufPacket 
{ 
	[global::System.Serializable]
	public class GD_LOAD_RECHARGEVALUE 
	{
		private bool m_isHave_checkdata = false; 
		/// <summary>
		/// Null until assigned; Serialize refuses to run while this is null.
		/// </summary>
		private _GDGPacketCheckData m_checkdata = null; 
		private bool m_isHave_accname = false; 
		/// <summary>
		/// Null until assigned; Serialize also requires it, though decoding never does.
		/// </summary>
		private string m_accname = null; 
		private bool m_isHave_playerid = false; 
		private int m_playerid = 0; 
		public GD_LOAD_RECHARGEVALUE()
		{ 
		} 
		
		public bool has_checkdata
		{ 
			get 
			{ 
				return m_isHave_checkdata; 
			} 
		} 
		
		public _GDGPacketCheckData checkdata 
		{ 
			get 
			{ 
				return m_checkdata; 
			} 
			set 
			{ 
				m_checkdata = value; 
				m_isHave_checkdata = true; 
			} 
		} 
		public bool has_accname
		{ 
			get 
			{ 
				return m_isHave_accname; 
			} 
		} 
		
		public string accname 
		{ 
			get 
			{ 
				return m_accname; 
			} 
			set 
			{ 
				m_accname = value; 
				m_isHave_accname = true; 
			} 
		} 
		public bool has_playerid
		{ 
			get 
			{ 
				return m_isHave_playerid; 
			} 
		} 
		
		public int playerid 
		{ 
			get 
			{ 
				return m_playerid; 
			} 
			set 
			{ 
				m_playerid = value; 
				m_isHave_playerid = true; 
			} 
		} 
		
		public static GD_LOAD_RECHARGEVALUE Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GD_LOAD_RECHARGEVALUE();
			Deserialize(stream, instance);
			return instance;
		}
		public static GD_LOAD_RECHARGEVALUE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GD_LOAD_RECHARGEVALUE instance = new GD_LOAD_RECHARGEVALUE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GD_LOAD_RECHARGEVALUE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GD_LOAD_RECHARGEVALUE instance = new GD_LOAD_RECHARGEVALUE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GD_LOAD_RECHARGEVALUE Deserialize(byte[] buffer)
		{
			GD_LOAD_RECHARGEVALUE instance = new GD_LOAD_RECHARGEVALUE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GD_LOAD_RECHARGEVALUE Deserialize(byte[] buffer, GD_LOAD_RECHARGEVALUE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GD_LOAD_RECHARGEVALUE Deserialize(global::System.IO.Stream stream, GD_LOAD_RECHARGEVALUE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited).
					case 10:
						// The first occurrence creates a new nested object through the setter. A
						// repeated occurrence is decoded into the existing object, so its fields
						// merge with those read earlier instead of replacing the whole message.
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					// Key 18 is field 2, wire type 2; ReadString reads a length prefix and decodes
					// that many bytes as UTF-8, and a repeat overwrites.
					case 18:
						instance.accname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					// Key 24 is field 3, a varint; the int cast restores negatives from their
					// sign-extended 64-bit form.
					case 24:
						instance.playerid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
							
			}

			return instance;
		}
	
		public static GD_LOAD_RECHARGEVALUE DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_RECHARGEVALUE instance)
		{
			// The end offset is the prefix value plus Position after the prefix, so a nested read
			// that overshoots is caught by the check below.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 10:
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 18:
						instance.accname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.playerid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
							
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
	
		public static GD_LOAD_RECHARGEVALUE DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_RECHARGEVALUE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					// This reader is bounded by a caller-given length, but the nested message
					// still carries and obeys its own length prefix.
					case 10:
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 18:
						instance.accname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.playerid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
							
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GD_LOAD_RECHARGEVALUE instance)
		{
			// Checked before anything is written, so a null checkdata leaves the stream untouched.
			if (instance.checkdata == null)
				throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message goes into a scratch stream first because its byte length must be
			// written ahead of it.
			using (var ms = new global::System.IO.MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint length = (uint)ms.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer returns the stream's internal array, which can be longer than the
				// data, so only length bytes are written.
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}
			
			// Field 1 has already reached the stream by this point, so a null accname leaves a
			// partial message in a caller's stream. Through SerializeToBytes, the scratch stream
			// is simply discarded.
			if (instance.accname == null)
				throw new global::System.ArgumentNullException("accname", "Required by proto specification.");
			stream.WriteByte(18);
			// The prefix counts UTF-8 bytes, not characters; for example, "é" is one character but
			// two bytes.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.accname));
			// Written even when has_playerid is false, so a never-set id goes out as 0; a negative
			// id takes ten varint bytes.
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerid);
		}
		
		public static byte[] SerializeToBytes(GD_LOAD_RECHARGEVALUE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_RECHARGEVALUE instance)
		{
			// Encoding runs to completion before the prefix is written, so a missing required
			// field throws before anything reaches this stream.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
	}
	
}
