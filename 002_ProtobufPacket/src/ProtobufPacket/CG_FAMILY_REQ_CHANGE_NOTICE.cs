/*
 * Carries a single text field, familyNotice, and converts it to and from protocol buffer wire
 * format with the SilentOrbit ProtocolParser helpers. The readers differ only in where they stop:
 * at end of stream, at a varint byte count read first, or at a count given by the caller. The
 * other overloads create an instance or wrap a byte array and delegate. Serialize refuses a null
 * notice, then writes it as UTF-8 behind tag 0x0A. SerializeLengthDelimited adds an outer size so
 * the length-delimited reader can find the end.
 */
using System;

namespace ProtobufPacket
{
	
	/// <summary>
	/// The presence flag starts false and becomes true only when the setter runs.
	/// </summary>
	[global::System.Serializable]
	public class CG_FAMILY_REQ_CHANGE_NOTICE
	{
		private bool m_isHave_familyNotice;
		private string m_familyNotice;
		
		
		public bool has_familyNotice
		{
			get
			{
				return m_isHave_familyNotice;
			}
		}
		
		/// <summary>
		/// Any assignment, including null or an empty string, sets has_familyNotice; Serialize
		/// still rejects a null value.
		/// </summary>
		public string familyNotice
		{
			
			get
			{
				return m_familyNotice;
			}
			set
			{
				m_familyNotice = value;
				m_isHave_familyNotice = true;
			}
		}	
		
		public CG_FAMILY_REQ_CHANGE_NOTICE()
		{
		}
		
		public static CG_FAMILY_REQ_CHANGE_NOTICE Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_FAMILY_REQ_CHANGE_NOTICE();
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static CG_FAMILY_REQ_CHANGE_NOTICE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_FAMILY_REQ_CHANGE_NOTICE instance = new CG_FAMILY_REQ_CHANGE_NOTICE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_FAMILY_REQ_CHANGE_NOTICE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_FAMILY_REQ_CHANGE_NOTICE instance = new CG_FAMILY_REQ_CHANGE_NOTICE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_FAMILY_REQ_CHANGE_NOTICE Deserialize(byte[] buffer)
		{
			var instance = new CG_FAMILY_REQ_CHANGE_NOTICE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reuses the caller's instance, so if the buffer has no field 1 the previous notice stays
		/// in place.
		/// </summary>
		public static CG_FAMILY_REQ_CHANGE_NOTICE Deserialize(byte[] buffer, CG_FAMILY_REQ_CHANGE_NOTICE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until end of stream. Tag 10 is field 1 with wire type 2 (1&lt;&lt;3 | 2), a
		/// length-prefixed value; if it appears twice, the last string wins.
		/// </summary>
		public static CG_FAMILY_REQ_CHANGE_NOTICE Deserialize(global::System.IO.Stream stream, CG_FAMILY_REQ_CHANGE_NOTICE instance)
		{
			while (true)
			{
				int field = stream.ReadByte ();
				if (field == -1)
					break;
				switch (field) {
					case 10:
					{
						instance.familyNotice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
				
					default:
					{
						// Other bytes begin a key that ReadKey completes, which covers unknown
						// fields and multi-byte keys. Field number 0 is invalid in the format and
						// signals corrupt input.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						// The unknown field's value is skipped by its wire type, and parsing
						// continues.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Needs a stream whose Position can be read. The varint size is added to the position
		/// after the prefix, so a size of 3 ending at position 1 sets limit 4.
		/// </summary>
		public static CG_FAMILY_REQ_CHANGE_NOTICE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_REQ_CHANGE_NOTICE instance)
		{
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit ends the message. Going beyond it means the
				// string's own length ran over the outer size, which is treated as an error.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				// End of stream before the limit means the data was cut short.
				int field = stream.ReadByte ();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field) {
					case 10:
					{
						instance.familyNotice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
		/// Same bounded loop, with the size given by the caller instead of read from the stream.
		/// </summary>
		public static CG_FAMILY_REQ_CHANGE_NOTICE DeserializeLength(global::System.IO.Stream stream, int length, CG_FAMILY_REQ_CHANGE_NOTICE instance)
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
						instance.familyNotice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
		/// The notice is mandatory, so a null value throws before any byte is written and leaves
		/// the stream unchanged.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_FAMILY_REQ_CHANGE_NOTICE instance)
		{
			if(instance.familyNotice == null)
				throw new global::System.ArgumentNullException("familyNotice", "Required by proto specification.");
			stream.WriteByte(0xa);
			// The text is encoded as UTF-8 and written as a length-delimited value, so its byte
			// count, not its character count, is what goes on the wire. An empty notice encodes as
			// zero bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.familyNotice));
		}
		
		public static byte[] SerializeToBytes(CG_FAMILY_REQ_CHANGE_NOTICE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is serialized in full first, because its size has to go out ahead of it.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_REQ_CHANGE_NOTICE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
