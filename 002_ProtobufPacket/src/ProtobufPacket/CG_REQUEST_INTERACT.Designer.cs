#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using System;
using System.ComponentModel;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQUEST_INTERACT
	{
	
		#region class property
		
		private bool m_isHave_inviteeServerID = false;
		private int m_inviteeServerID = default(int);
		public bool has_inviteeServerID
		{
			get{ return m_isHave_inviteeServerID; }
		}
		public int inviteeServerID
		{
			get {return m_inviteeServerID;}
			set { m_inviteeServerID = value; m_isHave_inviteeServerID = true;}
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
		
		private bool m_isHave_objType = false;
		private int m_objType = default(int);
		public bool has_objType
		{
			get{ return m_isHave_objType; }
		}
		public int objType
		{
			get {return m_objType;}
			set { m_objType = value; m_isHave_objType = true;}
		}
		#endregion

		#region class enum
		public enum OBJTYPE : int
		{
			PLAYER = 1,
			NPC = 2,
		}
		#endregion

		#region class method
		public static CG_REQUEST_INTERACT Deserialize(global::System.IO.Stream stream)
		{
			CG_REQUEST_INTERACT instance = new CG_REQUEST_INTERACT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQUEST_INTERACT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_REQUEST_INTERACT instance = new CG_REQUEST_INTERACT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REQUEST_INTERACT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_REQUEST_INTERACT instance = new CG_REQUEST_INTERACT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		
		public static CG_REQUEST_INTERACT Deserialize(byte[] buffer)
		{
			CG_REQUEST_INTERACT instance = new CG_REQUEST_INTERACT();
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQUEST_INTERACT Deserialize(byte[] buffer, CG_REQUEST_INTERACT instance)
		{
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REQUEST_INTERACT Deserialize(global::System.IO.Stream stream, CG_REQUEST_INTERACT instance)
		{
			while (true)
			{
				int field = stream.ReadByte();
				if (field == -1)
					break;
				switch (field)
				{
			
				case 8:
					instance.inviteeServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.interactType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.objType = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static CG_REQUEST_INTERACT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQUEST_INTERACT instance)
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
					instance.inviteeServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.interactType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.objType = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static CG_REQUEST_INTERACT DeserializeLength(global::System.IO.Stream stream, int length, CG_REQUEST_INTERACT instance)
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
					instance.inviteeServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.interactType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.objType = (int)ProtocolParser.ReadUInt64(stream);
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



		public static void Serialize(global::System.IO.Stream stream, CG_REQUEST_INTERACT instance)
		{
			stream.WriteByte((byte) (1 << 3));
			ProtocolParser.WriteUInt64(stream, (ulong)instance.inviteeServerID);
			stream.WriteByte((byte) (2 << 3));
			ProtocolParser.WriteUInt64(stream, (ulong)instance.interactType);
			stream.WriteByte((byte) (3 << 3));
			ProtocolParser.WriteUInt64(stream, (ulong)instance.objType);
		}
		
		public static byte[] SerializeToBytes(CG_REQUEST_INTERACT instance)
		{
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQUEST_INTERACT instance)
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
