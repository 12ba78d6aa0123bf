/*
 * Encodes and decodes a protobuf message made of five repeated fields and two single integers,
 * using SilentOrbit's ProtocolParser. The repeated fields are three integer lists, a string list
 * and one more integer list. Each Deserialize overload ends in either an end-of-stream loop or a
 * length-bounded loop, and both append every occurrence of a repeated field to its list and
 * overwrite the scalars. Serialize writes each list element under its own key, then both scalars,
 * and the byte-array and length-prefixed writers wrap it. Setters raise the has_ flags, but adding
 * to a list does not.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_SYNC_TITLEINFO
	{
		/// <summary>
		/// Each list starts empty, not null, so callers can Add at once. has_SystemTitleId stays
		/// false until a whole list is assigned through the setter, whatever the list holds.
		/// </summary>
		private bool m_isHave_SystemTitleId;
		private System.Collections.Generic.List<int> m_SystemTitleId = new System.Collections.Generic.List<int>();
		
		private bool m_isHave_SystemCreateTime;
		private System.Collections.Generic.List<int> m_SystemCreateTime = new System.Collections.Generic.List<int>();
		
		private bool m_isHave_UserDefTitleId;
		private System.Collections.Generic.List<int> m_UserDefTitleId = new System.Collections.Generic.List<int>();
		
		private bool m_isHave_UserDefContent;
		private System.Collections.Generic.List<string> m_UserDefContent = new System.Collections.Generic.List<string>();
		
		private bool m_isHave_UserDefCreateTime;
		private System.Collections.Generic.List<int> m_UserDefCreateTime = new System.Collections.Generic.List<int>();
		
		/// <summary>
		/// The scalar flags become true on assignment, which parsing does when field 6 or 7
		/// appears.
		/// </summary>
		private bool m_isHave_CurTitleId;
		private int m_CurTitleId;
		private bool m_isHave_IsLockCurrent;
		private int m_IsLockCurrent;

		public GC_SYNC_TITLEINFO()
		{
		}
		
		static public GC_SYNC_TITLEINFO Deserialize(Stream stream)
		{
			GC_SYNC_TITLEINFO instance = new GC_SYNC_TITLEINFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public GC_SYNC_TITLEINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_TITLEINFO instance = new GC_SYNC_TITLEINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public GC_SYNC_TITLEINFO DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_TITLEINFO instance = new GC_SYNC_TITLEINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public GC_SYNC_TITLEINFO Deserialize(byte[] buffer)
		{
			GC_SYNC_TITLEINFO instance = new GC_SYNC_TITLEINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_TITLEINFO Deserialize(byte[] buffer, GC_SYNC_TITLEINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public GC_SYNC_TITLEINFO Deserialize(Stream stream, GC_SYNC_TITLEINFO instance)
		{
            // Callers can set any list to null through its setter, so each null list is replaced
            // before parsing. The replacement goes through the setter and so also sets that list's
            // has_ flag.
            if (instance.SystemTitleId == null)
                instance.SystemTitleId = new List<int>();
            if (instance.SystemCreateTime == null)
                instance.SystemCreateTime = new List<int>();
            if (instance.UserDefTitleId == null)
                instance.UserDefTitleId = new List<int>();
            if (instance.UserDefContent == null)
                instance.UserDefContent = new List<string>();
            if (instance.UserDefCreateTime == null)
                instance.UserDefCreateTime = new List<int>();
			
			// Parsing into an existing instance appends to its lists: decoding two buffers into
			// one object gives the elements of both, in order.
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}
				switch(key)
				{
					case 8:
                        // Key 8 is field 1 as a varint. Each occurrence carries a single element,
                        // which is the one-key-per-element form Serialize writes.
                        instance.SystemTitleId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.SystemCreateTime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.UserDefTitleId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// Key 34 is field 4 with wire type 2: a length prefix followed by UTF-8 bytes,
					// read as one string.
					case 34:
						instance.UserDefContent.Add(ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.UserDefCreateTime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// Fields 6 and 7 are single values, so a later occurrence replaces an earlier
					// one.
					case 48:
						instance.CurTitleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.IsLockCurrent = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key keyval = ProtocolParser.ReadKey((byte)key, stream);
						// A key that decodes to field 0 is not valid protobuf and aborts parsing.
						// Any other unknown field is skipped along with its payload.
						if (keyval.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyval);
						continue;
				}
			}
			
			return instance;
		}
		
	
		public static GC_SYNC_TITLEINFO DeserializeLengthDelimited(Stream stream, GC_SYNC_TITLEINFO instance)
		{
            // The bounded reader repeats this null guard, so the lists are ready whichever entry
            // point is used.
            if (instance.SystemTitleId == null)
                instance.SystemTitleId = new List<int>();
            if (instance.SystemCreateTime == null)
                instance.SystemCreateTime = new List<int>();
            if (instance.UserDefTitleId == null)
                instance.UserDefTitleId = new List<int>();
            if (instance.UserDefContent == null)
                instance.UserDefContent = new List<string>();
            if (instance.UserDefCreateTime == null)
                instance.UserDefCreateTime = new List<int>();

			// The prefix is a varint byte count. A value above int.MaxValue turns negative in the
			// cast, so the limit falls below Position, the loop is skipped and the final position
			// check throws.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}


		public static GC_SYNC_TITLEINFO DeserializeLength(Stream stream, int length, GC_SYNC_TITLEINFO instance)
		{
            if (instance.SystemTitleId == null)
                instance.SystemTitleId = new List<int>();
            if (instance.SystemCreateTime == null)
                instance.SystemCreateTime = new List<int>();
            if (instance.UserDefTitleId == null)
                instance.UserDefTitleId = new List<int>();
            if (instance.UserDefContent == null)
                instance.UserDefContent = new List<string>();
            if (instance.UserDefCreateTime == null)
                instance.UserDefCreateTime = new List<int>();

			// The limit is an absolute offset, so the stream must support Position and stand at
			// the message start. A length of 0 returns the instance without reading anything.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					// Running out of bytes is an error here, because the length promised more
					// data. The open-ended reader treats -1 as a normal end instead.
					throw new global::System.IO.EndOfStreamException();
				}
				switch(key)
				{
					case 8:
                        instance.SystemTitleId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.SystemCreateTime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.UserDefTitleId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 34:
						instance.UserDefContent.Add(ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.UserDefCreateTime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.CurTitleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.IsLockCurrent = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key keyval = ProtocolParser.ReadKey((byte)key, stream);
						if (keyval.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyval);
						continue;
				}
			}
          // Position ends past the limit when the last field's value went beyond the declared
          // length.
          if (stream.Position != limit)
            throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
		}

		
		static public void Serialize(Stream stream, GC_SYNC_TITLEINFO instance)
		{
            // Null lists are skipped and empty lists write nothing, so both look the same on the
            // wire and decode as empty lists.
            if (instance.SystemTitleId != null)
            {
                foreach (var element in instance.SystemTitleId)
                {
                    // Every element gets its own key byte, so three ids produce three key-value
                    // pairs rather than one packed block.
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.SystemCreateTime != null)
            {
                foreach (var element in instance.SystemCreateTime)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.UserDefTitleId != null)
            {
                foreach (var element in instance.UserDefTitleId)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.UserDefContent != null)
            {
                foreach (var element in instance.UserDefContent)
                {
                    stream.WriteByte(34);
                    // WriteBytes writes the wire-type-2 length prefix and then the UTF-8 bytes,
                    // the form ReadString reads back. A null string in the list makes
                    // Encoding.GetBytes throw.
                    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.UserDefCreateTime != null)
            {
                foreach (var element in instance.UserDefCreateTime)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
			// Both scalars are always written, so a fresh instance sends 0 for each, and a decoder
			// then reports them as present.
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CurTitleId);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.IsLockCurrent);
		}
		
		static public byte[] SerializeToBytes(GC_SYNC_TITLEINFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		static public void SerializeLengthDelimited(Stream stream, GC_SYNC_TITLEINFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
		public bool has_SystemTitleId
		{
			get{ return this.m_isHave_SystemTitleId; }
		}
		public System.Collections.Generic.List<int> SystemTitleId
		{
			get{ return this.m_SystemTitleId; }
			set
			{
				this.m_SystemTitleId = value;
				this.m_isHave_SystemTitleId = true;
			}
		}
		
		public bool has_SystemCreateTime
		{
			get{ return this.m_isHave_SystemCreateTime; }
		}
		public System.Collections.Generic.List<int> SystemCreateTime
		{
			get{ return this.m_SystemCreateTime; }
			set
			{
				this.m_SystemCreateTime = value;
				this.m_isHave_SystemCreateTime = true;
			}
		}
		
		public bool has_UserDefTitleId
		{
			get{ return this.m_isHave_UserDefTitleId; }
		}
		public System.Collections.Generic.List<int> UserDefTitleId
		{
			get{ return this.m_UserDefTitleId; }
			set
			{
				this.m_UserDefTitleId = value;
				this.m_isHave_UserDefTitleId = true;
			}
		}
		
		public bool has_UserDefContent
		{
			get{ return this.m_isHave_UserDefContent; }
		}
		public System.Collections.Generic.List<string> UserDefContent
		{
			get{ return this.m_UserDefContent; }
			set
			{
				this.m_UserDefContent = value;
				this.m_isHave_UserDefContent = true;
			}
		}
		
		public bool has_UserDefCreateTime
		{
			get{ return this.m_isHave_UserDefCreateTime; }
		}
		public System.Collections.Generic.List<int> UserDefCreateTime
		{
			get{ return this.m_UserDefCreateTime; }
			set
			{
				this.m_UserDefCreateTime = value;
				this.m_isHave_UserDefCreateTime = true;
			}
		}
		
		public bool has_CurTitleId
		{
			get{ return this.m_isHave_CurTitleId; }
		}
		public int CurTitleId
		{
			get{ return this.m_CurTitleId; }
			set
			{
				this.m_CurTitleId = value;
				this.m_isHave_CurTitleId = true;
			}
		}
		
		public bool has_IsLockCurrent
		{
			get{ return this.m_isHave_IsLockCurrent; }
		}
		public int IsLockCurrent
		{
			get{ return this.m_IsLockCurrent; }
			set
			{
				this.m_IsLockCurrent = value;
				this.m_isHave_IsLockCurrent = true;
			}
		}
	}
	
}
