/*
 * Reads and writes a protobuf message of five fields, four integers and one string, using
 * SilentOrbit's ProtocolParser. Overloads taking a byte array or a stream create or reuse an
 * instance. They hand it to a loop that stops at end of stream or to one bounded by a byte count,
 * which the length-prefix reader also uses. Serialize decides field by field whether to write, and
 * the buffer and length-prefixed writers build on it. Every setter raises its has_ flag, so
 * parsing marks each field it sees.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_UPDATE_TITLE
	{
		/// <summary>
		/// Serialize checks the presence flags only for TitleId and CreateTime; the other fields
		/// use different rules.
		/// </summary>
		private bool m_isHave_TitleClass;
		private int m_TitleClass;
		private bool m_isHave_TitleIndex;
		private int m_TitleIndex;
		private bool m_isHave_TitleId;
		private int m_TitleId;
		private bool m_isHave_UserDefContent;
		private string m_UserDefContent;
		private bool m_isHave_CreateTime;
		private int m_CreateTime;
		public GC_UPDATE_TITLE()
		{
		}
		
		static public GC_UPDATE_TITLE Deserialize(Stream stream)
		{
			GC_UPDATE_TITLE instance = new GC_UPDATE_TITLE();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public GC_UPDATE_TITLE DeserializeLengthDelimited(Stream stream)
		{
			GC_UPDATE_TITLE instance = new GC_UPDATE_TITLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public GC_UPDATE_TITLE DeserializeLength(Stream stream, int length)
		{
			GC_UPDATE_TITLE instance = new GC_UPDATE_TITLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public GC_UPDATE_TITLE Deserialize(byte[] buffer)
		{
			GC_UPDATE_TITLE instance = new GC_UPDATE_TITLE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_UPDATE_TITLE Deserialize(byte[] buffer, GC_UPDATE_TITLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public GC_UPDATE_TITLE Deserialize(Stream stream, GC_UPDATE_TITLE instance)
		{            
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}
				switch(key)
				{
					// Keys 8, 16, 24 and 40 are fields 1, 2, 3 and 5 as varints. The (int) cast
					// keeps the low 32 bits of the decoded value.
					case 8:
						instance.TitleClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.TitleIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.TitleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						// The string is assigned through the setter, so has_UserDefContent becomes
						// true even for a zero-length string.
						instance.UserDefContent = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.CreateTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key keyval = ProtocolParser.ReadKey((byte)key, stream);
						if (keyval.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyval);
						continue;
				}
			}
			
			return instance;
		}
		
	
		public static GC_UPDATE_TITLE DeserializeLengthDelimited(Stream stream, GC_UPDATE_TITLE instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}


		public static GC_UPDATE_TITLE DeserializeLength(Stream stream, int length, GC_UPDATE_TITLE instance)
		{
			// The loop runs while Position is below the end offset. A field that overshoots it
			// ends in the exception after the loop, and running out of stream before the limit
			// throws EndOfStreamException.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(key)
				{
					case 8:
						instance.TitleClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.TitleIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.TitleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.UserDefContent = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.CreateTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key keyval = ProtocolParser.ReadKey((byte)key, stream);
						if (keyval.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyval);
						continue;
				}
			}
          if (stream.Position != limit)
            throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
		}

		
		static public void Serialize(Stream stream, GC_UPDATE_TITLE instance)
		{
			// TitleClass and TitleIndex are always written, as 0 when never set, so a decoder sees
			// them as present.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TitleClass);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TitleIndex);
			// TitleId is written only after its setter has run, so an explicit 0 is sent but an
			// unset value is not.
			if (instance.has_TitleId)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TitleId);
			}
			// The string depends on null, not on has_UserDefContent. Assigning null sets the flag
			// but writes nothing, while an empty string writes key 34 with length 0.
			if (instance.UserDefContent != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.UserDefContent));
			}
			if (instance.has_CreateTime)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CreateTime);
			}
		}
		
		static public byte[] SerializeToBytes(GC_UPDATE_TITLE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		static public void SerializeLengthDelimited(Stream stream, GC_UPDATE_TITLE instance)
		{
			// The buffer gives the byte count written as a varint before the payload, which
			// DeserializeLengthDelimited reads back.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
		public bool has_TitleClass
		{
			get{ return this.m_isHave_TitleClass; }
		}
		public int TitleClass
		{
			get{ return this.m_TitleClass; }
			set
			{
				this.m_TitleClass = value;
				this.m_isHave_TitleClass = true;
			}
		}
		
		public bool has_TitleIndex
		{
			get{ return this.m_isHave_TitleIndex; }
		}
		public int TitleIndex
		{
			get{ return this.m_TitleIndex; }
			set
			{
				this.m_TitleIndex = value;
				this.m_isHave_TitleIndex = true;
			}
		}
		
		public bool has_TitleId
		{
			get{ return this.m_isHave_TitleId; }
		}
		public int TitleId
		{
			get{ return this.m_TitleId; }
			set
			{
				this.m_TitleId = value;
				this.m_isHave_TitleId = true;
			}
		}
		
		public bool has_UserDefContent
		{
			get{ return this.m_isHave_UserDefContent; }
		}
		public string UserDefContent
		{
			get{ return this.m_UserDefContent; }
			set
			{
				this.m_UserDefContent = value;
				this.m_isHave_UserDefContent = true;
			}
		}
		
		public bool has_CreateTime
		{
			get{ return this.m_isHave_CreateTime; }
		}
		public int CreateTime
		{
			get{ return this.m_CreateTime; }
			set
			{
				this.m_CreateTime = value;
				this.m_isHave_CreateTime = true;
			}
		}
	}
	
}
