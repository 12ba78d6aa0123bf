using System;
using System.IO;
using global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
	//client notify server finish fly landing
  	[global::System.Serializable]
	public class CG_FLY_LANDING_END {
			private bool m_isHave_posx;
			private float m_posx;
			private bool m_isHave_posz;
			private float m_posz;
			
		static public CG_FLY_LANDING_END Deserialize(Stream stream)
		{
			CG_FLY_LANDING_END instance = new CG_FLY_LANDING_END();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public CG_FLY_LANDING_END DeserializeLengthDelimited(Stream stream)
		{
			CG_FLY_LANDING_END instance = new CG_FLY_LANDING_END();
			CG_FLY_LANDING_END.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public CG_FLY_LANDING_END DeserializeLength(Stream stream, int length)
		{
			CG_FLY_LANDING_END instance = new CG_FLY_LANDING_END();
			CG_FLY_LANDING_END.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		static public CG_FLY_LANDING_END Deserialize(byte[] buffer)
		{
			CG_FLY_LANDING_END instance = new CG_FLY_LANDING_END();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public CG_FLY_LANDING_END Deserialize(byte[] buffer, CG_FLY_LANDING_END instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public CG_FLY_LANDING_END Deserialize(Stream stream, CG_FLY_LANDING_END instance)
		{
			BinaryReader br = new BinaryReader(stream);
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 13:
						instance.posx = br.ReadSingle();
						continue;
					case 21:
						instance.posz = br.ReadSingle();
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

		static public CG_FLY_LANDING_END DeserializeLengthDelimited(Stream stream, CG_FLY_LANDING_END instance)
		{
			BinaryReader br = new BinaryReader(stream);
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 13:
						instance.posx = br.ReadSingle();
						continue;
					case 21:
						instance.posz = br.ReadSingle();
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
		
		static public CG_FLY_LANDING_END DeserializeLength(Stream stream, int length, CG_FLY_LANDING_END instance)
		{
			BinaryReader br = new BinaryReader(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 13:
						instance.posx = br.ReadSingle();
						continue;
					case 21:
						instance.posz = br.ReadSingle();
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

		static public void Serialize(Stream stream, CG_FLY_LANDING_END instance)
		{
			BinaryWriter bw = new BinaryWriter(stream);
			stream.WriteByte(13);
			bw.Write(instance.posx);
			stream.WriteByte(21);
			bw.Write(instance.posz);
		}
			
		static public byte[] SerializeToBytes(CG_FLY_LANDING_END instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		static public void SerializeLengthDelimited(Stream stream, CG_FLY_LANDING_END instance)
		{
			var data = CG_FLY_LANDING_END.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_posx
		{
			get{ return m_isHave_posx;}
		}
		public  float posx
		{
			get{ return m_posx;}
			set { m_posx = value; m_isHave_posx = true;}
		}
		public bool has_posz
		{
			get{ return m_isHave_posz;}
		}
		public  float posz
		{
			get{ return m_posz;}
			set { m_posz = value; m_isHave_posz = true;}
		}
	}
	
}
