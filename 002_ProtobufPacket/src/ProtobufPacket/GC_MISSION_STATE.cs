/*
 * Reads and writes a two-field integer message, nMisID and State, in protobuf wire format using
 * SilentOrbit's ProtocolParser. The setters record assignment in has_ flags, and the readers fill
 * an instance only through those setters. Reading runs a key loop that matches the single-byte
 * keys 8 and 16 and skips other valid fields. The loop stops at end of stream, at a prefix-derived
 * limit or at a caller-given limit. Writing always emits both fields and can add a varint length
 * prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_MISSION_STATE
	{
		public GC_MISSION_STATE()
		{
		}
		private bool m_isHave_nMisID;
		private int m_nMisID;
		public bool has_nMisID
		{
			get{ return m_isHave_nMisID; }
		}
		public int nMisID
		{
			get { return m_nMisID; }
			set { 
				m_nMisID = value;
				m_isHave_nMisID = true;
			}
		}
		/// <summary>
		/// Raised only by the State setter; a value of 0 read from the stream still counts as
		/// present.
		/// </summary>
		private bool m_isHave_State;
		private int m_State;
		public bool has_State
		{
			get{ return m_isHave_State; }
		}
		public int State
		{
			get { return m_State; }
			set { 
				m_State = value;
				m_isHave_State = true;
			}
		}
		public static GC_MISSION_STATE Deserialize(Stream stream)
		{
			GC_MISSION_STATE instance = new GC_MISSION_STATE();
			GC_MISSION_STATE.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_MISSION_STATE DeserializeLengthDelimited(Stream stream)
		{
			GC_MISSION_STATE instance = new GC_MISSION_STATE();
			GC_MISSION_STATE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_MISSION_STATE DeserializeLength(Stream stream, int length)
		{
			GC_MISSION_STATE instance = new GC_MISSION_STATE();
			GC_MISSION_STATE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_MISSION_STATE Deserialize(byte[] buffer)
		{
			GC_MISSION_STATE instance = new GC_MISSION_STATE();
			using (MemoryStream ms = new MemoryStream(buffer))
				GC_MISSION_STATE.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the given instance, so values from an earlier message stay wherever this buffer
		/// lacks a field.
		/// </summary>
		public static GC_MISSION_STATE Deserialize(byte[] buffer, GC_MISSION_STATE instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				GC_MISSION_STATE.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MISSION_STATE Deserialize(Stream stream, GC_MISSION_STATE instance)
		{
			// With no limit, a message is assumed to fill the stream up to its end.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						instance.nMisID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 16 is field 2 with varint wire type. ReadUInt64 reads the varint, and
					// the cast keeps its low 32 bits.
					case 16:
						instance.State = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// A zero field number cannot come from a valid encoder, so the loop throws rather
				// than guess how far to skip.
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_MISSION_STATE DeserializeLengthDelimited(Stream stream, GC_MISSION_STATE instance)
		{
			// The limit is absolute: the prefix value plus the position just after the prefix.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				switch(keyByte)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.nMisID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.State = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_MISSION_STATE DeserializeLength(Stream stream, int length, GC_MISSION_STATE instance)
		{
			// The caller's length is added to the current Position, so the stream must already sit
			// at the body's first byte.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				switch(keyByte)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.nMisID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.State = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, GC_MISSION_STATE instance)
		{
			// Both keys are always written. A negative State such as -1 is sign-extended by the
			// ulong cast, so it goes out as ten varint bytes, nine FF and then 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.nMisID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.State);
		}
		
		public static byte[] SerializeToBytes(GC_MISSION_STATE instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				GC_MISSION_STATE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_MISSION_STATE instance)
		{
			// The length prefix must come before the body, so the body is built in memory first to
			// learn its size.
			byte[] buffer = GC_MISSION_STATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
