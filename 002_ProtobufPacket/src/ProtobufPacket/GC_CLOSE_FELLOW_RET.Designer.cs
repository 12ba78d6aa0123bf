using System;
using System.IO;
using global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  	[global::System.Serializable]
	public class GC_CLOSE_FELLOW_RET {
			private bool m_isHave_fellowguid;
			private ulong m_fellowguid;
			private bool m_isHave_choose;
			private int m_choose;
			private bool m_isHave_result;
			private int m_result;
			
		static public GC_CLOSE_FELLOW_RET Deserialize(Stream stream)
		{
			GC_CLOSE_FELLOW_RET instance = new GC_CLOSE_FELLOW_RET();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public GC_CLOSE_FELLOW_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_CLOSE_FELLOW_RET instance = new GC_CLOSE_FELLOW_RET();
			GC_CLOSE_FELLOW_RET.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public GC_CLOSE_FELLOW_RET DeserializeLength(Stream stream, int length)
		{
			GC_CLOSE_FELLOW_RET instance = new GC_CLOSE_FELLOW_RET();
			GC_CLOSE_FELLOW_RET.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		static public GC_CLOSE_FELLOW_RET Deserialize(byte[] buffer)
		{
			GC_CLOSE_FELLOW_RET instance = new GC_CLOSE_FELLOW_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public GC_CLOSE_FELLOW_RET Deserialize(byte[] buffer, GC_CLOSE_FELLOW_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public GC_CLOSE_FELLOW_RET Deserialize(Stream stream, GC_CLOSE_FELLOW_RET instance)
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
					case 24:
						instance.result = (int)ProtocolParser.ReadUInt64(stream);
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

		static public GC_CLOSE_FELLOW_RET DeserializeLengthDelimited(Stream stream, GC_CLOSE_FELLOW_RET instance)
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
					case 24:
						instance.result = (int)ProtocolParser.ReadUInt64(stream);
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
		
		static public GC_CLOSE_FELLOW_RET DeserializeLength(Stream stream, int length, GC_CLOSE_FELLOW_RET instance)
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
					case 24:
						instance.result = (int)ProtocolParser.ReadUInt64(stream);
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

		static public void Serialize(Stream stream, GC_CLOSE_FELLOW_RET instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.fellowguid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.choose);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
		}
			
		static public byte[] SerializeToBytes(GC_CLOSE_FELLOW_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		static public void SerializeLengthDelimited(Stream stream, GC_CLOSE_FELLOW_RET instance)
		{
			var data = GC_CLOSE_FELLOW_RET.SerializeToBytes(instance);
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
		public bool has_result
		{
			get{ return m_isHave_result;}
		}
		public  int result
		{
			get{ return m_result;}
			set { m_result = value; m_isHave_result = true;}
		}
	}
	
}
