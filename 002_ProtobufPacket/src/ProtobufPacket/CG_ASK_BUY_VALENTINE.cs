/*
 * Encodes and decodes a protocol buffer message with three integer fields using the SilentOrbit
 * ProtocolParser helpers. Every Deserialize overload ends in one of two loops. The plain loop
 * reads key bytes until the stream runs out. DeserializeLength stops at a byte budget measured
 * from the stream's Position, so it needs a stream that reports Position. The factory overloads
 * only create a fresh instance, or wrap a byte array in a MemoryStream, and then delegate.
 * Serialize writes all three fields in field order, and SerializeLengthDelimited reuses
 * SerializeToBytes so the body size is known before its prefix is written.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using pic = global::ProtobufPacket;
namespace ProtobufPacket
{ 	
	[global::System.Serializable]
	public class CG_ASK_BUY_VALENTINE
    {

        public CG_ASK_BUY_VALENTINE()
		{
		}

		/// <summary>
		/// Reads until the stream ends, so any trailing bytes that follow this message in the
		/// stream are decoded as fields of it.
		/// </summary>
		public static pic.CG_ASK_BUY_VALENTINE Deserialize(global::System.IO.Stream stream)
        {
			pic.CG_ASK_BUY_VALENTINE instance = new pic.CG_ASK_BUY_VALENTINE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static pic.CG_ASK_BUY_VALENTINE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
			pic.CG_ASK_BUY_VALENTINE instance = new pic.CG_ASK_BUY_VALENTINE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static pic.CG_ASK_BUY_VALENTINE DeserializeLength(global::System.IO.Stream stream, int length)
        {
			pic.CG_ASK_BUY_VALENTINE instance = new pic.CG_ASK_BUY_VALENTINE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
        public static pic.CG_ASK_BUY_VALENTINE Deserialize(byte[] buffer)
        {
			pic.CG_ASK_BUY_VALENTINE instance = new pic.CG_ASK_BUY_VALENTINE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
        /// <summary>
        /// Decodes into an existing instance, so fields absent from the buffer keep their previous
        /// values and has_ flags.
        /// </summary>
        public static pic.CG_ASK_BUY_VALENTINE Deserialize(byte[] buffer, pic.CG_ASK_BUY_VALENTINE instance)
        {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static pic.CG_ASK_BUY_VALENTINE Deserialize(global::System.IO.Stream stream, pic.CG_ASK_BUY_VALENTINE instance)
        {
			// ReadByte returning -1 is the only normal exit. A key byte is the field number
			// shifted left by three plus the wire type, so 8, 16 and 24 are fields 1, 2 and 3 as
			// varints.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and cast to int. A negative id was written
						// sign-extended, so -1 travels as ten bytes and casts back to -1. If field
						// 1 appears twice, the later value overwrites the earlier one.
						instance.id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						// Any other key, including fields 1 to 3 sent with a different wire type,
						// is decoded by ReadKey and its value is skipped. Field number 0 is not
						// valid on the wire, so it aborts the decode.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}		
		
		public static pic.CG_ASK_BUY_VALENTINE DeserializeLengthDelimited(global::System.IO.Stream stream, pic.CG_ASK_BUY_VALENTINE instance)
        {
			// The prefix is the varint byte count of the body that follows; the bounded loop then
			// consumes exactly that many bytes.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

        public static pic.CG_ASK_BUY_VALENTINE DeserializeLength(global::System.IO.Stream stream, int length, pic.CG_ASK_BUY_VALENTINE instance)
        {
			// Example: Position 10 and length 6 give endPosition 16. The loop ends exactly at 16,
			// and a value that runs past 16 raises InvalidOperationException.
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded body, running out of stream before the budget is spent is an
				// error, not a normal end.
				if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, pic.CG_ASK_BUY_VALENTINE instance)
        {
			// Fields are written regardless of the has_ flags, so an unset field goes out as 0.
			// Example: id 5, count 1 and type 2 encode as 08 05 10 01 18 02.
			stream.WriteByte((byte)8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			stream.WriteByte((byte)16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			stream.WriteByte((byte)24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
		}
		
		public static byte[] SerializeToBytes(pic.CG_ASK_BUY_VALENTINE instance)
        {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, pic.CG_ASK_BUY_VALENTINE instance)
        {
			// The body is buffered first because its length prefix must come before it. For the
			// six-byte example above, the output is 06 followed by those six bytes.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Each value is paired with a flag that only its setter raises; nothing in this class
		/// clears it. Deserialize assigns through the setters, so every field it reads is flagged.
		/// </summary>
		private bool m_isHave_id =   default(bool);
		private int m_id = default(int);
		public bool has_id
		{
			get { return this.m_isHave_id; }
		}
		public int id
		{
			get { return this.m_id; }
			set
			{
				this.m_id = value;
				this.m_isHave_id = true;
			}
		}


		private bool m_isHave_count =   default(bool);
		private int m_count = default(int);
		public bool has_count
		{
			get { return this.m_isHave_count; }
		}
		public int count
		{
			get { return this.m_count; }
			set
			{
				this.m_count = value;
				this.m_isHave_count = true;
			}
		}


		private bool m_isHave_type =   default(bool);
		private int m_type = default(int);
		public bool has_type
		{
			get { return this.m_isHave_type; }
		}
		public int type
		{
			get { return this.m_type; }
			set
			{
				this.m_type = value;
				this.m_isHave_type = true;
			}
		}

	}

}
