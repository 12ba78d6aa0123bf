/*
 * Carries a nested check-data record, two integer fields and a byte array, and converts them to
 * and from protocol buffers bytes with the SilentOrbit.ProtocolBuffers parser. Each setter raises
 * the matching has_ flag. The parse loops map key 10 to the nested record, read as a
 * length-prefixed block, keys 16 and 24 to varint integers, and key 34 to a length-prefixed byte
 * array, skipping any other key. Serialize requires the nested record, always writes count and
 * datasize, and writes data only when it is non-null. The nested record is serialized into a
 * scratch stream first so that its length can be written before it.
 */
using System;
using System.IO;
/// <summary>
///  GD_SAVE_SREDEEM
/// </summary>
namespace ProtobufPacket {
	[global::System.Serializable]
	public class GD_SAVE_SREDEEM {
		/// <summary>
		/// Each has_ flag is raised by its setter, including during parsing, and this class never
		/// clears it.
		/// </summary>
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		private bool m_isHave_count;
		private int m_count;
		private bool m_isHave_datasize;
		private int m_datasize;
		private bool m_isHave_data;
		private byte[] m_data;
		public GD_SAVE_SREDEEM() {
		}
		
		public bool has_checkdata {
			get { return this.m_isHave_checkdata; }
		}
		public _GDGPacketCheckData checkdata {
			get { return this.m_checkdata; }
			// Setting checkdata to null still marks it as present, but Serialize rejects a null
			// value.
			set { m_checkdata = value; m_isHave_checkdata = true; }
		}
		public bool has_count {
			get { return this.m_isHave_count; }
		}
		public int count {
			get { return this.m_count; }
			set { m_count = value; m_isHave_count = true; }
		}
		public bool has_datasize {
			get { return this.m_isHave_datasize; }
		}
		public int datasize {
			get { return this.m_datasize; }
			set { m_datasize = value; m_isHave_datasize = true; }
		}
		public bool has_data {
			get { return this.m_isHave_data; }
		}
		public byte[] data {
			get { return this.m_data; }
			// The array reference is stored as given, and its length is not compared with
			// datasize.
			set { m_data = value; m_isHave_data = true; }
		}
		public static GD_SAVE_SREDEEM Deserialize(System.IO.Stream stream)
		{
			ProtobufPacket.GD_SAVE_SREDEEM instance = new ProtobufPacket.GD_SAVE_SREDEEM();
			GD_SAVE_SREDEEM.Deserialize(stream, instance);
			return instance;
		}
		public static GD_SAVE_SREDEEM DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ProtobufPacket.GD_SAVE_SREDEEM instance = new ProtobufPacket.GD_SAVE_SREDEEM();
			GD_SAVE_SREDEEM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GD_SAVE_SREDEEM DeserializeLength(System.IO.Stream stream, int length)
		{
			ProtobufPacket.GD_SAVE_SREDEEM instance = new ProtobufPacket.GD_SAVE_SREDEEM();
			GD_SAVE_SREDEEM.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GD_SAVE_SREDEEM Deserialize(byte[] buffer)
		{
			ProtobufPacket.GD_SAVE_SREDEEM instance = new ProtobufPacket.GD_SAVE_SREDEEM();
			// Parsing stops at the end of the array, because the MemoryStream ends there.
			using (var ms = new MemoryStream(buffer))
				GD_SAVE_SREDEEM.Deserialize(ms, instance);
			return instance;
		}
		public static ProtobufPacket.GD_SAVE_SREDEEM Deserialize(byte[] buffer, ProtobufPacket.GD_SAVE_SREDEEM instance)
		{
			using (var ms = new MemoryStream(buffer))
				return ProtobufPacket.GD_SAVE_SREDEEM.Deserialize(ms, instance);
		}
		/// <summary>
		/// A reused instance keeps any field the stream does not contain. Scalar fields that repeat
		/// take the last value read.
		/// </summary>
		public static ProtobufPacket.GD_SAVE_SREDEEM Deserialize(System.IO.Stream stream, ProtobufPacket.GD_SAVE_SREDEEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream ends the message normally in this overload.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
						{
							
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							// Field 0 is invalid in protocol buffers, so the input is treated as
							// corrupt.
							if(field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							// Keys with no case are skipped by wire type so that parsing stays
							// aligned.
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
						
					// Key 10 is field 1 with wire type 2 (length-delimited). An existing checkdata
					// object is passed in to be filled in place, so a reused instance keeps the
					// same nested object rather than getting a new one.
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						// Key 16 is field 2, varint. The 64-bit value is narrowed to int, keeping
						// its low 32 bits.
						instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						// Key 34 is field 4 with wire type 2. ReadBytes reads the length prefix
						// and then that many bytes.
						instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
			
			return instance;
		}
		public static ProtobufPacket.GD_SAVE_SREDEEM DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GD_SAVE_SREDEEM instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// The varint length is read as a uint and narrowed to int for the bounded loop.
			return DeserializeLength(stream, (int)length, instance);
		}

		public static ProtobufPacket.GD_SAVE_SREDEEM DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GD_SAVE_SREDEEM instance)
		{
			// The limit is an absolute offset, for example position 0 and length 12 give 12.
			// Position must be readable on this stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// Stopping exactly at the limit completes the message. Going past it, for
					// example a nested block longer than the outer length allows, throws.
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of stream before the limit means the input is shorter than its declared
				// length.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						{
							
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if(field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
						
					case 10:
						// Same nested-record handling as the unbounded loop. The nested read sets
						// its own limit from its own length prefix.
						if(instance.checkdata == null)
							instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, ProtobufPacket.GD_SAVE_SREDEEM instance)
		{
			// The null check comes before any byte is written, so a rejected instance leaves the
			// output stream untouched.
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested record goes to a scratch MemoryStream first because its length prefix has
			// to be written before its bytes.
			using (var ms = new MemoryStream())
			{
				ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint length = (uint)ms.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer returns the stream's internal array, which can be longer than the
				// data, so only the first length bytes are copied.
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}
			stream.WriteByte(16);
			// count and datasize are always written. A negative value is sign-extended by the cast
			// and takes ten varint bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
			// When data is null, field 4 is left out entirely, and a parse of that output leaves
			// has_data false. An empty array is still written, since only null is tested.
			if(instance.data != null)
			{
				stream.WriteByte(34);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
			}
		}
		public static byte[] SerializeToBytes(ProtobufPacket.GD_SAVE_SREDEEM instance)
		{
			using (var ms = new MemoryStream())
			{
				ProtobufPacket.GD_SAVE_SREDEEM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GD_SAVE_SREDEEM instance)
		{
			// The whole message is built in memory first so that its byte count can be written as
			// the varint prefix ahead of the body.
			byte[] buffer = ProtobufPacket.GD_SAVE_SREDEEM.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
