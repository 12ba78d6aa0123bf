/*
 * Reads and writes a two-field Protocol Buffers message: a varint connid as field 1 and a nested
 * _OVERSEASORDER as field 2, using the SilentOrbit ProtocolParser helpers for varints, keys and
 * skipping. The static Deserialize overloads all lead into one of two loops. Deserialize(Stream,
 * instance) reads until the stream ends. DeserializeLength stops at a byte count, and
 * DeserializeLengthDelimited first reads that count as a varint prefix. Field 2 is handed to
 * _OVERSEASORDER's own length-delimited reader, and Serialize writes both fields in field order
 * with order required to be non-null.
 */
using System.Collections; using System.Collections.Generic; 
namespace ProtobufPacket { 
  [System.Serializable]
public class HG_OVERSEAS_ORDER
    {
        /// <summary>
        /// Set only by the connid setter, so after decoding it tells whether field 1 appeared;
        /// Serialize does not consult it.
        /// </summary>
        private bool m_isHave_connid;
			
		private	long m_connid = default(long);
        private bool m_isHave_order;
			
		private	_OVERSEASORDER m_order;
		
		
		public static HG_OVERSEAS_ORDER Deserialize(System.IO.Stream stream){
			HG_OVERSEAS_ORDER instance = new HG_OVERSEAS_ORDER();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static HG_OVERSEAS_ORDER DeserializeLengthDelimited(System.IO.Stream stream){
			HG_OVERSEAS_ORDER instance = new HG_OVERSEAS_ORDER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HG_OVERSEAS_ORDER DeserializeLength(System.IO.Stream stream, int length){
			HG_OVERSEAS_ORDER instance = new HG_OVERSEAS_ORDER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static HG_OVERSEAS_ORDER Deserialize(byte[] buffer){
			HG_OVERSEAS_ORDER instance = new HG_OVERSEAS_ORDER();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static HG_OVERSEAS_ORDER Deserialize(byte[] buffer, HG_OVERSEAS_ORDER instance){
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the whole rest of the stream is treated as this
		/// message; use DeserializeLength or DeserializeLengthDelimited when more data follows.
		/// Fields already set on instance are kept unless the stream carries them again.
		/// </summary>
		public static HG_OVERSEAS_ORDER Deserialize(System.IO.Stream stream, HG_OVERSEAS_ORDER instance){
			while(true){
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0) and 18 is field 2
					// length-delimited (2 << 3 | 2); matching these single bytes avoids the
					// general key parser.
					case 8:
						instance.connid = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// A repeated field 2 merges into the existing order instead of replacing
						// it, as protobuf does for embedded messages.
						if(instance.order == null)
							instance.order = ProtobufPacket._OVERSEASORDER.DeserializeLengthDelimited(stream);
						else
							ProtobufPacket._OVERSEASORDER.DeserializeLengthDelimited(stream, instance.order);
						continue;
				}
				
				// Any other key byte, such as 10 for field 1 sent length-delimited, is parsed as a
				// full key and its payload skipped by wire type; field 0 never appears in valid
				// data.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		public static HG_OVERSEAS_ORDER DeserializeLengthDelimited(System.IO.Stream stream, HG_OVERSEAS_ORDER instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static HG_OVERSEAS_ORDER DeserializeLength(System.IO.Stream stream, int length, HG_OVERSEAS_ORDER instance)
		{
			// Needs a stream with Position. For example, starting at 5 with length 20, the loop
			// stops exactly at 25. It throws if a field's payload carried it past 25, and throws
			// EndOfStreamException if the stream ends before 25.
			long endPosition = stream.Position + length;
			while(true)
			{
				if (stream.Position >= endPosition)
				{
					if(stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.connid = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.order == null)
							instance.order = ProtobufPacket._OVERSEASORDER.DeserializeLengthDelimited(stream);
						else
							ProtobufPacket._OVERSEASORDER.DeserializeLengthDelimited(stream, instance.order);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
			
		public static void Serialize(System.IO.Stream stream, HG_OVERSEAS_ORDER instance)
		{
			// Both fields are written regardless of the has_ flags, so an unset connid goes out as
			// 0.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.connid);
			// The check comes after connid's bytes are already on the stream, so a throw leaves a
			// partial message there.
			if(instance.order == null)
				throw new global::System.ArgumentNullException("order", "Required by proto specification.");
			stream.WriteByte(18);
			// The nested message is written to a scratch stream first because its byte length must
			// precede it; GetBuffer may be longer than the data, hence the explicit count.
			using (var msOrder = new global::System.IO.MemoryStream())
			{
				_OVERSEASORDER.Serialize(msOrder, instance.order);
				var orderLength = (uint)msOrder.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, orderLength);
				stream.Write(msOrder.GetBuffer(), 0, (int)orderLength);
			}
		}
		
		public static byte[] SerializeToBytes(HG_OVERSEAS_ORDER instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, HG_OVERSEAS_ORDER instance)
		{
			byte[] buffer = global::ProtobufPacket.HG_OVERSEAS_ORDER.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		
		public bool has_connid{
			get{ return m_isHave_connid;}
		}
		public long connid
		{
			get
			{
				return m_connid;
			}
			set
			{
				m_connid = value;
				m_isHave_connid = true;
			}
		}
		
		
		public bool has_order{
			get{ return m_isHave_order;}
		}
		public ProtobufPacket._OVERSEASORDER order
		{
			get
			{
				return m_order;
			}
			set
			{
				m_order = value;
				m_isHave_order = true;
			}
		}
	}
}    
