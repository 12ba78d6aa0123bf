/*
 * Wraps one nested message of type _GDGPacketCheckData and converts it to and from protocol buffer
 * wire format with the SilentOrbit ProtocolParser helpers. Each reader loop hands field 1 to the
 * nested type's length-delimited reader and skips every other field. The loops stop at end of
 * stream, at a varint size read first, or at a size passed in, and the other overloads only create
 * an instance or wrap a byte array. Serialize writes the nested message as a length-prefixed block
 * after tag 0x0A, and SerializeLengthDelimited adds an outer size around the whole message.
 */
using System;

namespace ProtobufPacket
{
	
	/// <summary>
	/// The presence flag is set by the checkdata setter and never cleared.
	/// </summary>
	[global::System.Serializable]
	public class GD_LOAD_FAMILY
	{
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		
		
		public bool has_checkdata
		{
			get
			{
				return m_isHave_checkdata;
			}
		}
		/// <summary>
		/// Any assignment, including null, marks checkdata as present.
		/// </summary>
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
		
		public GD_LOAD_FAMILY()
		{
		}
		
		public static GD_LOAD_FAMILY Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GD_LOAD_FAMILY();
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static GD_LOAD_FAMILY DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GD_LOAD_FAMILY instance = new GD_LOAD_FAMILY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GD_LOAD_FAMILY DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GD_LOAD_FAMILY instance = new GD_LOAD_FAMILY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GD_LOAD_FAMILY Deserialize(byte[] buffer)
		{
			var instance = new GD_LOAD_FAMILY();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance, so a checkdata object it already holds is handed to the nested
		/// reader instead of being replaced.
		/// </summary>
		public static GD_LOAD_FAMILY Deserialize(byte[] buffer, GD_LOAD_FAMILY instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until end of stream. Tag 10 is field 1, wire type 2 (1&lt;&lt;3 | 2), so the
		/// nested message starts with its own length.
		/// </summary>
		public static GD_LOAD_FAMILY Deserialize(global::System.IO.Stream stream, GD_LOAD_FAMILY instance)
		{
			while (true)
			{
				int field = stream.ReadByte ();
				if (field == -1)
					break;
				switch (field) {
					case 10:
					{
						// The first occurrence creates the nested object. Later occurrences, or a
						// reused instance, go through the overload that takes the existing object.
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
				
					default:
					{
						// Any other first byte starts a key that ReadKey completes. Field number 0
						// is invalid in the format and stops parsing with an exception.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						// Unknown fields are passed over by wire type so that the remaining fields
						// can still be read.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// The limit is the varint size plus the stream position just after that varint. Example: a
		/// size of 10 read ending at position 2 gives limit 12.
		/// </summary>
		public static GD_LOAD_FAMILY DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_FAMILY instance)
		{
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// The nested reader must leave the stream exactly at or before this limit; ending
				// beyond it throws.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int field = stream.ReadByte ();
				// End of stream inside the declared size means the data is incomplete.
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field) {
					case 10:
					{
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
				
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Same bounded loop, with the byte count supplied by the caller.
		/// </summary>
		public static GD_LOAD_FAMILY DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_FAMILY instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int field = stream.ReadByte ();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field) {
					case 10:
					{
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
				
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		
		public static void Serialize(global::System.IO.Stream stream, GD_LOAD_FAMILY instance)
		{
			// checkdata is mandatory, so a null value throws before anything is written.
			if(instance.checkdata == null)
				throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(0xa);
			// The nested message is first serialized into a scratch stream, because its byte
			// length has to be written before its bytes.
			using (var ms = new global::System.IO.MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint checkdataSize = (uint)ms.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, checkdataSize);
				// GetBuffer returns the scratch stream's whole backing array, which can be longer
				// than the data, so only checkdataSize bytes are copied.
				stream.Write(ms.GetBuffer(), 0, (int)checkdataSize);
			}
		}
		
		public static byte[] SerializeToBytes(GD_LOAD_FAMILY instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the outer size ahead of the full body, which is the layout
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_FAMILY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
