using System;
using System.IO;
using global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  	[global::System.Serializable]
	public class GC_SYNC_FELLOW_STARITEM_TIME {
			private bool m_isHave_lefttime;
			private int m_lefttime;
			
		static public GC_SYNC_FELLOW_STARITEM_TIME Deserialize(Stream stream)
		{
			GC_SYNC_FELLOW_STARITEM_TIME instance = new GC_SYNC_FELLOW_STARITEM_TIME();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public GC_SYNC_FELLOW_STARITEM_TIME DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_FELLOW_STARITEM_TIME instance = new GC_SYNC_FELLOW_STARITEM_TIME();
			GC_SYNC_FELLOW_STARITEM_TIME.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public GC_SYNC_FELLOW_STARITEM_TIME DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_FELLOW_STARITEM_TIME instance = new GC_SYNC_FELLOW_STARITEM_TIME();
			GC_SYNC_FELLOW_STARITEM_TIME.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		static public GC_SYNC_FELLOW_STARITEM_TIME Deserialize(byte[] buffer)
		{
			GC_SYNC_FELLOW_STARITEM_TIME instance = new GC_SYNC_FELLOW_STARITEM_TIME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public GC_SYNC_FELLOW_STARITEM_TIME Deserialize(byte[] buffer, GC_SYNC_FELLOW_STARITEM_TIME instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public GC_SYNC_FELLOW_STARITEM_TIME Deserialize(Stream stream, GC_SYNC_FELLOW_STARITEM_TIME instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
						instance.lefttime = (int)ProtocolParser.ReadUInt64(stream);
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

		static public GC_SYNC_FELLOW_STARITEM_TIME DeserializeLengthDelimited(Stream stream, GC_SYNC_FELLOW_STARITEM_TIME instance)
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
						instance.lefttime = (int)ProtocolParser.ReadUInt64(stream);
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
		
		static public GC_SYNC_FELLOW_STARITEM_TIME DeserializeLength(Stream stream, int length, GC_SYNC_FELLOW_STARITEM_TIME instance)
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
						instance.lefttime = (int)ProtocolParser.ReadUInt64(stream);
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

		static public void Serialize(Stream stream, GC_SYNC_FELLOW_STARITEM_TIME instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.lefttime);
		}
			
		static public byte[] SerializeToBytes(GC_SYNC_FELLOW_STARITEM_TIME instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		static public void SerializeLengthDelimited(Stream stream, GC_SYNC_FELLOW_STARITEM_TIME instance)
		{
			var data = GC_SYNC_FELLOW_STARITEM_TIME.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_lefttime
		{
			get{ return m_isHave_lefttime;}
		}
		public  int lefttime
		{
			get{ return m_lefttime;}
			set { m_lefttime = value; m_isHave_lefttime = true;}
		}
	}
	
}
