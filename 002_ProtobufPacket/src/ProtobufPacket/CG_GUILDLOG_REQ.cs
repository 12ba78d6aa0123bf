/*
 * Handles a protocol buffer message that declares no fields. Every decode path reads and discards
 * whatever keys arrive, and encoding writes no body bytes. The byte-array and factory overloads
 * wrap the input or create an instance and then delegate to the two stream loops. The
 * length-bounded loop still honours the declared length, so the stream ends up positioned just
 * after the message even if it carried unknown fields.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using pic = global::ProtobufPacket;
namespace ProtobufPacket
{ 	
	[global::System.Serializable]
	public class CG_GUILDLOG_REQ
    {

        public CG_GUILDLOG_REQ()
		{
		}

		public static pic.CG_GUILDLOG_REQ Deserialize(global::System.IO.Stream stream)
        {
			pic.CG_GUILDLOG_REQ instance = new pic.CG_GUILDLOG_REQ();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static pic.CG_GUILDLOG_REQ DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
			pic.CG_GUILDLOG_REQ instance = new pic.CG_GUILDLOG_REQ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static pic.CG_GUILDLOG_REQ DeserializeLength(global::System.IO.Stream stream, int length)
        {
			pic.CG_GUILDLOG_REQ instance = new pic.CG_GUILDLOG_REQ();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
        public static pic.CG_GUILDLOG_REQ Deserialize(byte[] buffer)
        {
			pic.CG_GUILDLOG_REQ instance = new pic.CG_GUILDLOG_REQ();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
        public static pic.CG_GUILDLOG_REQ Deserialize(byte[] buffer, pic.CG_GUILDLOG_REQ instance)
        {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static pic.CG_GUILDLOG_REQ Deserialize(global::System.IO.Stream stream, pic.CG_GUILDLOG_REQ instance)
        {
			// Every key reaches the default branch. Its value is skipped according to its wire
			// type, so the loop stays aligned on the next key, and a key with field number 0
			// aborts the decode.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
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
		
		public static pic.CG_GUILDLOG_REQ DeserializeLengthDelimited(global::System.IO.Stream stream, pic.CG_GUILDLOG_REQ instance)
        {
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

        public static pic.CG_GUILDLOG_REQ DeserializeLength(global::System.IO.Stream stream, int length, pic.CG_GUILDLOG_REQ instance)
        {
			// With length 0, the first check finds Position equal to endPosition and returns the
			// untouched instance without reading.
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
				if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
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
		
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array for any instance.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, pic.CG_GUILDLOG_REQ instance)
        {
		}
		
		public static byte[] SerializeToBytes(pic.CG_GUILDLOG_REQ instance)
        {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, pic.CG_GUILDLOG_REQ instance)
        {
			// The buffer has length 0, so WriteUInt32 emits the single byte 00 and the Write call
			// adds nothing.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
