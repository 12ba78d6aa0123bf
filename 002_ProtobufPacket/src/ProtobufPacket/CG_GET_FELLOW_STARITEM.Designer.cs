using System;
using System.IO;
using global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  	[global::System.Serializable]
	public class CG_GET_FELLOW_STARITEM {
			
		static public CG_GET_FELLOW_STARITEM Deserialize(Stream stream)
		{
			CG_GET_FELLOW_STARITEM instance = new CG_GET_FELLOW_STARITEM();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public CG_GET_FELLOW_STARITEM DeserializeLengthDelimited(Stream stream)
		{
			CG_GET_FELLOW_STARITEM instance = new CG_GET_FELLOW_STARITEM();
			CG_GET_FELLOW_STARITEM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public CG_GET_FELLOW_STARITEM DeserializeLength(Stream stream, int length)
		{
			CG_GET_FELLOW_STARITEM instance = new CG_GET_FELLOW_STARITEM();
			CG_GET_FELLOW_STARITEM.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		static public CG_GET_FELLOW_STARITEM Deserialize(byte[] buffer)
		{
			CG_GET_FELLOW_STARITEM instance = new CG_GET_FELLOW_STARITEM();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public CG_GET_FELLOW_STARITEM Deserialize(byte[] buffer, CG_GET_FELLOW_STARITEM instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public CG_GET_FELLOW_STARITEM Deserialize(Stream stream, CG_GET_FELLOW_STARITEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		static public CG_GET_FELLOW_STARITEM DeserializeLengthDelimited(Stream stream, CG_GET_FELLOW_STARITEM instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		static public CG_GET_FELLOW_STARITEM DeserializeLength(Stream stream, int length, CG_GET_FELLOW_STARITEM instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}

		static public void Serialize(Stream stream, CG_GET_FELLOW_STARITEM instance)
		{
		}
			
		static public byte[] SerializeToBytes(CG_GET_FELLOW_STARITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		static public void SerializeLengthDelimited(Stream stream, CG_GET_FELLOW_STARITEM instance)
		{
			var data = CG_GET_FELLOW_STARITEM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}
	
}
