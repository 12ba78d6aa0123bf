#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using System;
using System.ComponentModel;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_REQUEST_INTERACT
	{
	
		#region class property
		
		private bool m_isHave_inviterServerID = false;
		private int m_inviterServerID = default(int);
		public bool has_inviterServerID
		{
			get{ return m_isHave_inviterServerID; }
		}
		public int inviterServerID
		{
			get {return m_inviterServerID;}
			set { m_inviterServerID = value; m_isHave_inviterServerID = true;}
		}
		
		private bool m_isHave_interactType = false;
		private int m_interactType = default(int);
		public bool has_interactType
		{
			get{ return m_isHave_interactType; }
		}
		public int interactType
		{
			get {return m_interactType;}
			set { m_interactType = value; m_isHave_interactType = true;}
		}
		#endregion

		#region class method
		public static GC_REQUEST_INTERACT Deserialize(global::System.IO.Stream stream)
		{
			GC_REQUEST_INTERACT instance = new GC_REQUEST_INTERACT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_REQUEST_INTERACT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_REQUEST_INTERACT instance = new GC_REQUEST_INTERACT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_REQUEST_INTERACT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_REQUEST_INTERACT instance = new GC_REQUEST_INTERACT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		
		public static GC_REQUEST_INTERACT Deserialize(byte[] buffer)
		{
			GC_REQUEST_INTERACT instance = new GC_REQUEST_INTERACT();
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_REQUEST_INTERACT Deserialize(byte[] buffer, GC_REQUEST_INTERACT instance)
		{
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_REQUEST_INTERACT Deserialize(global::System.IO.Stream stream, GC_REQUEST_INTERACT instance)
		{
			while (true)
			{
				int field = stream.ReadByte();
				if (field == -1)
					break;
				switch (field)
				{
			
				case 8:
					instance.inviterServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.interactType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						uint fieldID = key.Field;
						if(fieldID == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_REQUEST_INTERACT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_REQUEST_INTERACT instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int field = stream.ReadByte();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field)
				{
			
				case 8:
					instance.inviterServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.interactType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						uint fieldID = key.Field;
						if(fieldID == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_REQUEST_INTERACT DeserializeLength(global::System.IO.Stream stream, int length, GC_REQUEST_INTERACT instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int field = stream.ReadByte();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field)
				{
			
				case 8:
					instance.inviterServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.interactType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						uint fieldID = key.Field;
						if(fieldID == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}



		public static void Serialize(global::System.IO.Stream stream, GC_REQUEST_INTERACT instance)
		{
			stream.WriteByte((byte) (1 << 3));
			ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterServerID);
			stream.WriteByte((byte) (2 << 3));
			ProtocolParser.WriteUInt64(stream, (ulong)instance.interactType);
		}
		
		public static byte[] SerializeToBytes(GC_REQUEST_INTERACT instance)
		{
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_REQUEST_INTERACT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
}

#endregion

#pragma warning restore 1591, 0612, 3021
