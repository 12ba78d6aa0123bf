/*
 * Encodes and decodes a protobuf message with three varint fields: number 1 holds a ulong, and
 * numbers 2 and 3 hold ints. The varint work and the skipping of unknown keys go through
 * SilentOrbit's ProtocolParser. The Deserialize overloads funnel into three readers that differ
 * only in where they stop: at end of stream, after a varint length prefix, or after a byte count
 * the caller gives. Decoded values pass through the property setters, which also set the matching
 * has_ flag.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_BUY_TREASURE
	{
		/// <summary>
		/// Each value has a presence flag that only its property setter sets to true; nothing in
		/// this class clears it.
		/// </summary>
		private bool m_isHave_treasureGuid;
		private ulong m_treasureGuid;
		private bool m_isHave_count;
		private int m_count;
		private bool m_isHave_turn;
		private int m_turn;
		

		/// <param name="stream">
		/// A <see cref="Stream"/>
		/// </param>
		/// <returns>
		/// A <see cref="CG_BUY_TREASURE"/>
		/// </returns>
		
		public static CG_BUY_TREASURE Deserialize(Stream stream)
		{
			CG_BUY_TREASURE instance = new CG_BUY_TREASURE();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static CG_BUY_TREASURE DeserializeLengthDelimited(Stream stream)
		{
			CG_BUY_TREASURE instance = new CG_BUY_TREASURE();
			CG_BUY_TREASURE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		
		public static CG_BUY_TREASURE DeserializeLength(Stream stream, int length)
		{
			CG_BUY_TREASURE instance = new CG_BUY_TREASURE();
			CG_BUY_TREASURE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static CG_BUY_TREASURE Deserialize(byte[] buffer)
		{
			CG_BUY_TREASURE instance = new CG_BUY_TREASURE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into the given instance without resetting it, so fields absent from the buffer
		/// keep their earlier values and flags.
		/// </summary>
		public static CG_BUY_TREASURE Deserialize(byte[] buffer, CG_BUY_TREASURE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the rest of the stream is taken as one message; an
		/// empty stream leaves the instance unchanged.
		/// </summary>
		public static CG_BUY_TREASURE Deserialize(Stream stream, CG_BUY_TREASURE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				}
				switch(keyByte){
					
					// Single-byte keys are (field << 3) | wire type, so 24 = 3 << 3 | 0 is field 3
					// as a varint. The (int) casts keep the low 32 bits of the decoded value.
					case 8:
						instance.treasureGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.turn = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Any other key, including multi-byte keys, is parsed in full and its value
				// skipped. Field 0 is invalid in protobuf, so it signals a corrupt stream.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
			}
			

			
			return instance;
		}
	
		public static CG_BUY_TREASURE DeserializeLengthDelimited(Stream stream, CG_BUY_TREASURE instance)
		{
			// The limit is an absolute position. A prefix of 5 read from position 0 takes one
			// byte, so the limit becomes 1 + 5 = 6.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte){
					
					case 8:
						instance.treasureGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.turn = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
			}
			// A varint that runs across the limit leaves Position past it, and that case is caught
			// here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");

			
			return instance;
		}
	
		public static CG_BUY_TREASURE DeserializeLength(Stream stream, int length, CG_BUY_TREASURE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte){
					
					case 8:
						instance.treasureGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.turn = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");

			
			return instance;
		}
		

		/// <summary>
		/// All three fields are written even when their has_ flag is false, so unset ones go out as
		/// 0. A negative int is sign-extended to 64 bits and takes ten varint bytes; the (int) cast
		/// on decode restores it.
		/// </summary>
		public static void Serialize(Stream stream, CG_BUY_TREASURE instance)
		{
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.treasureGuid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.turn);

		}
		
		public static byte[] SerializeToBytes(CG_BUY_TREASURE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is encoded first because its length must precede it as the prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_BUY_TREASURE instance)
		{
			byte[] buffer = CG_BUY_TREASURE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
	
		public bool has_treasureGuid
		{
			get{ return this.m_isHave_treasureGuid; }
		}
		
		public ulong treasureGuid
		{
			get { return m_treasureGuid; }
			set { m_treasureGuid = value; m_isHave_treasureGuid = true; }
		}
		public bool has_count
		{
			get{ return this.m_isHave_count; }
		}
		
		public int count
		{
			get { return m_count; }
			set { m_count = value; m_isHave_count = true; }
		}
		public bool has_turn
		{
			get{ return this.m_isHave_turn; }
		}
		
		public int turn
		{
			get { return m_turn; }
			set { m_turn = value; m_isHave_turn = true; }
		}
		
		

	}
	
}
