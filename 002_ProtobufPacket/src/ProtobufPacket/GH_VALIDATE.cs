/*
 * Encodes and decodes a five-field protocol buffers message of ints, all sent as varints under
 * fields 1 to 5 with the single-byte keys 8, 16, 24, 32 and 40. Reading goes through one of three
 * loops, which stop at end of stream, after a varint length prefix's worth of bytes, or after a
 * caller-given length. A field that appears twice keeps its last value, and unknown fields are
 * skipped. Serialize always writes all five fields in order, so the receiver sees every field as
 * present, including those still at zero.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// After decoding, a has_ flag is true only for fields that appeared in the input; absent
	/// fields keep the int default of 0 with their flag false.
	/// </summary>
	[global::System.Serializable]
	public class GH_VALIDATE
	{
		private bool m_isHave_WorldId;
		private int m_WorldId;
		private bool m_isHave_GameVersion;
		private int m_GameVersion;
		private bool m_isHave_ProgramVersion;
		private int m_ProgramVersion;
		private bool m_isHave_InternalVersion;
		private int m_InternalVersion;
		private bool m_isHave_DBVersion;
		private int m_DBVersion;
		
		public GH_VALIDATE()
		{
		}
		
		public static GH_VALIDATE Deserialize(Stream stream)
		{
			GH_VALIDATE instance = new GH_VALIDATE();
			GH_VALIDATE.Deserialize(stream, instance);
			return instance;
		}

		public static GH_VALIDATE DeserializeLengthDelimited(Stream stream)
		{
			GH_VALIDATE instance = new GH_VALIDATE();
			GH_VALIDATE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GH_VALIDATE DeserializeLength(Stream stream, int length)
		{
			GH_VALIDATE instance = new GH_VALIDATE();
			GH_VALIDATE.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GH_VALIDATE Deserialize(byte[] buffer)
		{
			GH_VALIDATE instance = new GH_VALIDATE();
			using (var ms = new MemoryStream(buffer))
				GH_VALIDATE.Deserialize(ms, instance);
			return instance;
		}

		public static GH_VALIDATE Deserialize(byte[] buffer, GH_VALIDATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				GH_VALIDATE.Deserialize(ms, instance);
			return instance;
		}

		public static GH_VALIDATE Deserialize(Stream stream, GH_VALIDATE instance)
		{
			while (true)
			{
				// A return of -1 from ReadByte is end of stream and the normal way this loop
				// exits.
				int num = stream.ReadByte();
				if (num != -1)
				{
					switch (num)
					{
					case 8:
						// The cast keeps the low 32 bits of the 64-bit varint, which restores
						// negative values written as sign-extended varints.
						instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
						
					break;
					case 16:
						instance.GameVersion = (int)ProtocolParser.ReadUInt64(stream);
						
					break;
					case 24:
						instance.ProgramVersion = (int)ProtocolParser.ReadUInt64(stream);
						
					break;
					case 32:
						instance.InternalVersion = (int)ProtocolParser.ReadUInt64(stream);
						
					break;
					case 40:
						instance.DBVersion = (int)ProtocolParser.ReadUInt64(stream);
						
					break;
					default:
						// Unknown fields and keys longer than one byte are decoded here from the
						// byte already read and then skipped.
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						// Field 0 cannot occur in valid protocol buffers input, so this reader
						// stops with an exception.
						if (field == 0u)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						break;
					}
					continue;
				}
				return instance;
			}
		}

		public static GH_VALIDATE DeserializeLengthDelimited(Stream stream, GH_VALIDATE instance)
		{
			// The varint prefix is the body length, and adding the current position turns it into
			// the absolute offset where reading must stop.
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					// Landing past the end means a varint ran over the declared length, which is
					// reported rather than ignored.
					throw new System.InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					// Running out of data before the declared end is an error here, unlike in the
					// unbounded reader.
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 8:
					instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				case 16:
					instance.GameVersion = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				case 24:
					instance.ProgramVersion = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				case 32:
					instance.InternalVersion = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				case 40:
					instance.DBVersion = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				default:
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static GH_VALIDATE DeserializeLength(Stream stream, int length, GH_VALIDATE instance)
		{
			// The caller gives the body length directly, so no prefix is consumed before the loop.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new System.InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 8:
					instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				case 16:
					instance.GameVersion = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				case 24:
					instance.ProgramVersion = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				case 32:
					instance.InternalVersion = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				case 40:
					instance.DBVersion = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				default:
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Values from 0 to 127 take one byte each, so WorldId 1 through DBVersion 5 encode as 08
		/// 01 10 02 18 03 20 04 28 05, 10 bytes in all. A value of 128 needs two bytes and a
		/// negative one needs ten.
		/// </summary>
		public static void Serialize(Stream stream, GH_VALIDATE instance)
        {
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldId);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GameVersion);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ProgramVersion);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.InternalVersion);
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.DBVersion);
		}

		public static byte[] SerializeToBytes(GH_VALIDATE instance)
		{
			using (var ms = new MemoryStream())
			{
				GH_VALIDATE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GH_VALIDATE instance)
		{
			// Serializing first gives the body length for the prefix; the 10-byte example above
			// gets the prefix 0A.
			byte[] buffer = GH_VALIDATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		// WorldId
		public bool has_WorldId
		{
		    get { return m_isHave_WorldId; }
		}
		
		/// <summary>
		/// The readers assign through this setter, so decoding field 1 marks it present, and
		/// setting 0 by hand still counts as present.
		/// </summary>
		public int WorldId
		{
			get {
				return this.m_WorldId;
			}
			set {
				this.m_WorldId = value;
				m_isHave_WorldId = true;
			}
		}
		// GameVersion
		public bool has_GameVersion
		{
		    get { return m_isHave_GameVersion; }
		}
		
		public int GameVersion
		{
			get {
				return this.m_GameVersion;
			}
			set {
				this.m_GameVersion = value;
				m_isHave_GameVersion = true;
			}
		}
		// ProgramVersion
		public bool has_ProgramVersion
		{
		    get { return m_isHave_ProgramVersion; }
		}
		
		public int ProgramVersion
		{
			get {
				return this.m_ProgramVersion;
			}
			set {
				this.m_ProgramVersion = value;
				m_isHave_ProgramVersion = true;
			}
		}
		// InternalVersion
		public bool has_InternalVersion
		{
		    get { return m_isHave_InternalVersion; }
		}
		
		public int InternalVersion
		{
			get {
				return this.m_InternalVersion;
			}
			set {
				this.m_InternalVersion = value;
				m_isHave_InternalVersion = true;
			}
		}
		// DBVersion
		public bool has_DBVersion
		{
		    get { return m_isHave_DBVersion; }
		}
		
		public int DBVersion
		{
			get {
				return this.m_DBVersion;
			}
			set {
				this.m_DBVersion = value;
				m_isHave_DBVersion = true;
			}
		}
	
	}
}
