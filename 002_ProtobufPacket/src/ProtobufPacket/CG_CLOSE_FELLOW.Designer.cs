using System;
using System.IO;
using global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  	[global::System.Serializable]
	public class CG_CLOSE_FELLOW {
			private bool m_isHave_fellowguid;
			private ulong m_fellowguid;
			private bool m_isHave_choose;
			private int m_choose;
			
		static public CG_CLOSE_FELLOW Deserialize(Stream stream)
		{
			CG_CLOSE_FELLOW instance = new CG_CLOSE_FELLOW();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public CG_CLOSE_FELLOW DeserializeLengthDelimited(Stream stream)
		{
			CG_CLOSE_FELLOW instance = new CG_CLOSE_FELLOW();
			CG_CLOSE_FELLOW.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public CG_CLOSE_FELLOW DeserializeLength(Stream stream, int length)
		{
			CG_CLOSE_FELLOW instance = new CG_CLOSE_FELLOW();
			CG_CLOSE_FELLOW.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		static public CG_CLOSE_FELLOW Deserialize(byte[] buffer)
		{
			CG_CLOSE_FELLOW instance = new CG_CLOSE_FELLOW();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public CG_CLOSE_FELLOW Deserialize(byte[] buffer, CG_CLOSE_FELLOW instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public CG_CLOSE_FELLOW Deserialize(Stream stream, CG_CLOSE_FELLOW instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.choose = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		static public CG_CLOSE_FELLOW DeserializeLengthDelimited(Stream stream, CG_CLOSE_FELLOW instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.choose = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		static public CG_CLOSE_FELLOW DeserializeLength(Stream stream, int length, CG_CLOSE_FELLOW instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.choose = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}

		static public void Serialize(Stream stream, CG_CLOSE_FELLOW instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.fellowguid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.choose);
		}
			
		static public byte[] SerializeToBytes(CG_CLOSE_FELLOW instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		static public void SerializeLengthDelimited(Stream stream, CG_CLOSE_FELLOW instance)
		{
			var data = CG_CLOSE_FELLOW.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_fellowguid
		{
			get{ return m_isHave_fellowguid;}
		}
		public  ulong fellowguid
		{
			get{ return m_fellowguid;}
			set { m_fellowguid = value; m_isHave_fellowguid = true;}
		}
		public bool has_choose
		{
			get{ return m_isHave_choose;}
		}
		public  int choose
		{
			get{ return m_choose;}
			set { m_choose = value; m_isHave_choose = true;}
		}
	}
	
}
