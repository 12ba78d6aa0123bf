/*
 * Holds three integer fields of a message and converts them to and from protocol buffers bytes
 * with the SilentOrbit.ProtocolBuffers parser. Each property setter also raises a has_ flag, so
 * callers can tell a field that was assigned, including by parsing, from one left at its default.
 * Both parse loops match the key byte directly: 8, 16 and 24 are fields 1, 2 and 3 with varint
 * wire type, and any other key is skipped. Serialize writes all three fields in field order
 * whatever the flags say, and the length-delimited writer puts a varint byte count in front of
 * that output.
 */
using System;
using System.IO;
/// <summary>
///  GC_STALL_RETFAVORITE
/// </summary>
namespace ProtobufPacket {
	[global::System.Serializable]
	public class GC_STALL_RETFAVORITE {
		/// <summary>
		/// Each has_ flag is set only by its property setter, and nothing in this class clears it.
		/// </summary>
		private bool m_isHave_stallguid;
		private ulong m_stallguid;
		private bool m_isHave_optype;
		private int m_optype;
		private bool m_isHave_sellpoint;
		private int m_sellpoint;
		public GC_STALL_RETFAVORITE() {
		}
		
		public bool has_stallguid {
			get { return this.m_isHave_stallguid; }
		}
		public ulong stallguid {
			get { return this.m_stallguid; }
			// Assigning through the setter marks the field as present, even when the value is 0.
			set { m_stallguid = value; m_isHave_stallguid = true; }
		}
		public bool has_optype {
			get { return this.m_isHave_optype; }
		}
		public int optype {
			get { return this.m_optype; }
			set { m_optype = value; m_isHave_optype = true; }
		}
		public bool has_sellpoint {
			get { return this.m_isHave_sellpoint; }
		}
		public int sellpoint {
			get { return this.m_sellpoint; }
			set { m_sellpoint = value; m_isHave_sellpoint = true; }
		}
		public static GC_STALL_RETFAVORITE Deserialize(System.IO.Stream stream)
		{
			ProtobufPacket.GC_STALL_RETFAVORITE instance = new ProtobufPacket.GC_STALL_RETFAVORITE();
			GC_STALL_RETFAVORITE.Deserialize(stream, instance);
			return instance;
		}
		public static GC_STALL_RETFAVORITE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ProtobufPacket.GC_STALL_RETFAVORITE instance = new ProtobufPacket.GC_STALL_RETFAVORITE();
			GC_STALL_RETFAVORITE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_STALL_RETFAVORITE DeserializeLength(System.IO.Stream stream, int length)
		{
			ProtobufPacket.GC_STALL_RETFAVORITE instance = new ProtobufPacket.GC_STALL_RETFAVORITE();
			GC_STALL_RETFAVORITE.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_STALL_RETFAVORITE Deserialize(byte[] buffer)
		{
			ProtobufPacket.GC_STALL_RETFAVORITE instance = new ProtobufPacket.GC_STALL_RETFAVORITE();
			// The MemoryStream ends at the array's end, which is where the unbounded loop stops.
			using (var ms = new MemoryStream(buffer))
				GC_STALL_RETFAVORITE.Deserialize(ms, instance);
			return instance;
		}
		public static ProtobufPacket.GC_STALL_RETFAVORITE Deserialize(byte[] buffer, ProtobufPacket.GC_STALL_RETFAVORITE instance)
		{
			using (var ms = new MemoryStream(buffer))
				return ProtobufPacket.GC_STALL_RETFAVORITE.Deserialize(ms, instance);
		}
		/// <summary>
		/// On a reused instance, fields missing from the stream keep their old values and flags. A
		/// field that appears twice ends up with the last value read.
		/// </summary>
		public static ProtobufPacket.GC_STALL_RETFAVORITE Deserialize(System.IO.Stream stream, ProtobufPacket.GC_STALL_RETFAVORITE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal end of the message in this overload.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
						{
							
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							// A field number of 0 is invalid, so the stream is treated as corrupt.
							if(field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							// Unknown fields are skipped by wire type, so input with fields this
							// class does not know still parses.
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
						
					case 8:
						// Key byte 8 is (1 << 3) | 0, meaning field 1 with varint wire type, read
						// as a full 64-bit value.
						instance.stallguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The varint is read as 64 bits and narrowed to int, keeping the low 32
						// bits. An optype of -1 written as 0xFFFFFFFFFFFFFFFF therefore comes back
						// as -1.
						instance.optype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// Key byte 24 is field 3, varint, narrowed to int in the same way as
						// optype.
						instance.sellpoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			return instance;
		}
		public static ProtobufPacket.GC_STALL_RETFAVORITE DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_STALL_RETFAVORITE instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// The unsigned varint prefix is narrowed to int before the bounded parse.
			return DeserializeLength(stream, (int)length, instance);
		}

		public static ProtobufPacket.GC_STALL_RETFAVORITE DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GC_STALL_RETFAVORITE instance)
		{
			// The limit is an absolute offset, for example position 4 and length 6 give 10. It
			// needs a stream whose Position can be read.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// Ending exactly at the limit is success. Overshooting means a value crossed
					// the message boundary.
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of input before the limit is an error here.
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
						
					case 8:
						instance.stallguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.optype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.sellpoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// All three fields are written even when their has_ flags are false, so unset fields go
		/// out as 0. A negative int is sign-extended by the ulong cast and takes ten varint bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, ProtobufPacket.GC_STALL_RETFAVORITE instance)
		{
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.stallguid);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.optype);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sellpoint);
		}
		public static byte[] SerializeToBytes(ProtobufPacket.GC_STALL_RETFAVORITE instance)
		{
			using (var ms = new MemoryStream())
			{
				ProtobufPacket.GC_STALL_RETFAVORITE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_STALL_RETFAVORITE instance)
		{
			// The body is built in full first so that its length is known before the prefix is
			// written. For example, stallguid 1, optype 2 and sellpoint 3 give the six-byte body
			// 08 01 10 02 18 03 and the prefix 06.
			byte[] buffer = ProtobufPacket.GC_STALL_RETFAVORITE.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
