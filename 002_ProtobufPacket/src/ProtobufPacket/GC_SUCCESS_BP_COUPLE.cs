/*
 * Encodes and decodes a protocol buffer message with two integer fields: nOrderId as field 1 and
 * nWorkCoupleResult as field 2, both varints. All Deserialize overloads end in one of two loops
 * that assign each recognised field and skip anything else. One loop runs until the stream is
 * exhausted; the other runs until a byte count measured from the stream's Position is consumed.
 * Serialize always writes both fields, and the length-delimited writer buffers the body first to
 * learn its size.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using pic = global::ProtobufPacket;
namespace ProtobufPacket
{ 	
	[global::System.Serializable]
	public class GC_SUCCESS_BP_COUPLE
    {

        public GC_SUCCESS_BP_COUPLE()
		{
		}

		public static pic.GC_SUCCESS_BP_COUPLE Deserialize(global::System.IO.Stream stream)
        {
			pic.GC_SUCCESS_BP_COUPLE instance = new pic.GC_SUCCESS_BP_COUPLE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static pic.GC_SUCCESS_BP_COUPLE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
			pic.GC_SUCCESS_BP_COUPLE instance = new pic.GC_SUCCESS_BP_COUPLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static pic.GC_SUCCESS_BP_COUPLE DeserializeLength(global::System.IO.Stream stream, int length)
        {
			pic.GC_SUCCESS_BP_COUPLE instance = new pic.GC_SUCCESS_BP_COUPLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
        public static pic.GC_SUCCESS_BP_COUPLE Deserialize(byte[] buffer)
        {
			pic.GC_SUCCESS_BP_COUPLE instance = new pic.GC_SUCCESS_BP_COUPLE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
        /// <summary>
        /// Fields missing from the buffer keep whatever the passed instance already held.
        /// </summary>
        public static pic.GC_SUCCESS_BP_COUPLE Deserialize(byte[] buffer, pic.GC_SUCCESS_BP_COUPLE instance)
        {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static pic.GC_SUCCESS_BP_COUPLE Deserialize(global::System.IO.Stream stream, pic.GC_SUCCESS_BP_COUPLE instance)
        {
			// Key byte 8 is field 1 and 16 is field 2, both wire type 0. If the same field arrives
			// twice, the later value is kept.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The cast keeps only the low 32 bits. Values written by Serialize,
						// including negatives sign-extended to 64 bits, round-trip exactly.
						instance.nOrderId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.nWorkCoupleResult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						// Other keys are skipped by wire type so decoding stays aligned, and field
						// number 0 aborts the decode.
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
		
		public static pic.GC_SUCCESS_BP_COUPLE DeserializeLengthDelimited(global::System.IO.Stream stream, pic.GC_SUCCESS_BP_COUPLE instance)
        {
			// Reads the varint body length and hands the rest to the bounded loop with the same
			// instance.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

        public static pic.GC_SUCCESS_BP_COUPLE DeserializeLength(global::System.IO.Stream stream, int length, pic.GC_SUCCESS_BP_COUPLE instance)
        {
			// Stopping on the budget instead of at end of stream leaves later bytes in the stream
			// unread. Overshooting the budget, for example with a varint that crosses endPosition,
			// throws InvalidOperationException.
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
				// The stream ending before the budget is spent means the body was cut short, so
				// this is an error here.
				if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.nOrderId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.nWorkCoupleResult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, pic.GC_SUCCESS_BP_COUPLE instance)
        {
			// Example: nOrderId 300 and nWorkCoupleResult 0 encode as 08 AC 02 10 00. 300 splits
			// into the seven-bit groups 0x2C and 0x02, and the low group carries the continuation
			// bit.
			stream.WriteByte((byte)8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nOrderId);
			stream.WriteByte((byte)16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nWorkCoupleResult);
		}
		
		public static byte[] SerializeToBytes(pic.GC_SUCCESS_BP_COUPLE instance)
        {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, pic.GC_SUCCESS_BP_COUPLE instance)
        {
			// For that five-byte body, the length-delimited output starts with the prefix byte 05.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// The has_ flags are raised only by the setters, which Deserialize calls for each field it
		/// reads; Serialize does not consult them.
		/// </summary>
		private bool m_isHave_nOrderId =   default(bool);
		private int m_nOrderId = default(int);
		public bool has_nOrderId
		{
			get { return this.m_isHave_nOrderId; }
		}
		public int nOrderId
		{
			get { return this.m_nOrderId; }
			set
			{
				this.m_nOrderId = value;
				this.m_isHave_nOrderId = true;
			}
		}


		private bool m_isHave_nWorkCoupleResult =   default(bool);
		private int m_nWorkCoupleResult = default(int);
		public bool has_nWorkCoupleResult
		{
			get { return this.m_isHave_nWorkCoupleResult; }
		}
		public int nWorkCoupleResult
		{
			get { return this.m_nWorkCoupleResult; }
			set
			{
				this.m_nWorkCoupleResult = value;
				this.m_isHave_nWorkCoupleResult = true;
			}
		}

	}

}
