/*
 * Encodes and decodes a message of seven repeated fields in the protocol-buffer wire format
 * through SilentOrbit's ProtocolParser, with each field kept as its own list. Decoding appends one
 * element per key occurrence to the matching list. Encoding writes every element of every non-null
 * list under its own key, so element order within a list survives a round trip. The lists are
 * independent: nothing here checks that they have equal counts or that index i of one list matches
 * index i of another. The three deserialize loops share an identical key dispatch that must be
 * kept in step with Serialize.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{

	/// <summary>
	/// 获取组队平台信息
	/// </summary>
	[global::System.Serializable]
	public class GC_RET_TEAMPLATFORMINFO
	{
		#region Has flags
		/// <summary>
		/// These flags become true only when a list property is assigned through its setter. Adding
		/// elements to the existing list never touches them, so after a normal decode into a fresh
		/// instance every has_* flag stays false.
		/// </summary>
		private bool m_isHave_teamID;

		private bool m_isHave_leaderGuid;

		private bool m_isHave_leaderName;

		private bool m_isHave_leaderLevel;

		private bool m_isHave_leaderProf;

		private bool m_isHave_targetId;

		private bool m_isHave_memberCount;
		#endregion

		/// <summary>
		/// Every list starts empty rather than null, so Serialize on a new instance writes zero
		/// bytes and decoding can append at once.
		/// </summary>
		private List<int> m_teamID = new List<int>();

		private List<ulong> m_leaderGuid = new List<ulong>();

		private List<string> m_leaderName = new List<string>();

		private List<int> m_leaderLevel = new List<int>();

		private List<int> m_leaderProf = new List<int>();

		private List<int> m_targetId = new List<int>();

		private List<int> m_memberCount = new List<int>();

		public GC_RET_TEAMPLATFORMINFO() {
		}

		/// <summary>
		/// Deserialize the instance from the stream.
		/// C#: public static GC_RET_TEAMPLATFORMINFO Deserialize(Stream stream)
		/// </summary>
		public static GC_RET_TEAMPLATFORMINFO Deserialize(Stream stream)
		{
 			GC_RET_TEAMPLATFORMINFO instance = new GC_RET_TEAMPLATFORMINFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_TEAMPLATFORMINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_TEAMPLATFORMINFO instance = new GC_RET_TEAMPLATFORMINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RET_TEAMPLATFORMINFO DeserializeLength(Stream stream, int length)
		{
			GC_RET_TEAMPLATFORMINFO instance = new GC_RET_TEAMPLATFORMINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RET_TEAMPLATFORMINFO Deserialize(byte[] buffer)
		{
			GC_RET_TEAMPLATFORMINFO instance = new GC_RET_TEAMPLATFORMINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decoding into an existing instance appends to its lists instead of replacing them.
		/// Reusing one instance for two buffers of two teams each leaves four entries in teamID.
		/// </summary>
		public static GC_RET_TEAMPLATFORMINFO Deserialize(byte[] buffer, GC_RET_TEAMPLATFORMINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RET_TEAMPLATFORMINFO Deserialize(Stream stream, GC_RET_TEAMPLATFORMINFO instance)
		{
			// A list is recreated only if a caller assigned null. Because this goes through the
			// setter, it is the one path in decoding that sets a has_* flag.
			if(instance.teamID == null)
				instance.teamID = new List<int>();
			if(instance.leaderGuid == null)
				instance.leaderGuid = new List<ulong>();
			if(instance.leaderName == null)
				instance.leaderName = new List<string>();
			if(instance.leaderLevel == null)
				instance.leaderLevel = new List<int>();
			if(instance.leaderProf == null)
				instance.leaderProf = new List<int>();
			if(instance.targetId == null)
				instance.targetId = new List<int>();
			if(instance.memberCount == null)
				instance.memberCount = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// Keys are field number times eight plus wire type. 8, 16, 32, 40, 48 and 56 are
				// varint fields 1, 2, 4, 5, 6 and 7, while 26 is field 3 with wire type 2, a
				// length-prefixed UTF-8 string. A repeated key adds another element, so three
				// occurrences of key 8 give teamID three entries.
				switch (keyByte)
				{
					case 8:
						instance.teamID.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 16:
						// leaderGuid keeps the full 64-bit varint, while the int fields keep only
						// the low 32 bits after the cast.
						instance.leaderGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.leaderName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
						instance.leaderLevel.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 40:
						instance.leaderProf.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 48:
						instance.targetId.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 56:
						instance.memberCount.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
				}


				// Unrecognised keys are decoded by ReadKey and skipped by SkipKey. This includes a
				// packed form of any of these fields, which would use wire type 2 and so a
				// different key byte, such as 10 for field 1. Field number 0 aborts the read.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_RET_TEAMPLATFORMINFO DeserializeLengthDelimited(Stream stream, GC_RET_TEAMPLATFORMINFO instance)
		{
			if(instance.teamID == null)
				instance.teamID = new List<int>();
			if(instance.leaderGuid == null)
				instance.leaderGuid = new List<ulong>();
			if(instance.leaderName == null)
				instance.leaderName = new List<string>();
			if(instance.leaderLevel == null)
				instance.leaderLevel = new List<int>();
			if(instance.leaderProf == null)
				instance.leaderProf = new List<int>();
			if(instance.targetId == null)
				instance.targetId = new List<int>();
			if(instance.memberCount == null)
				instance.memberCount = new List<int>();
			// The prefix gives the body size. With the current position added, it becomes the
			// absolute offset where the loop must stop, so the stream must support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length){
				int keyByte = stream.ReadByte();
				// Inside a length-bounded body, reaching end of stream before the offset is an
				// error rather than a normal finish.
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.teamID.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 16:
						instance.leaderGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.leaderName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
						instance.leaderLevel.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 40:
						instance.leaderProf.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 48:
						instance.targetId.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 56:
						instance.memberCount.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
				}


				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			// A value that runs past the end offset, such as a string whose length prefix
			// overshoots, is caught here after the loop exits.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_RET_TEAMPLATFORMINFO DeserializeLength(Stream stream, int length, GC_RET_TEAMPLATFORMINFO instance)
		{
			if(instance.teamID == null)
				instance.teamID = new List<int>();
			if(instance.leaderGuid == null)
				instance.leaderGuid = new List<ulong>();
			if(instance.leaderName == null)
				instance.leaderName = new List<string>();
			if(instance.leaderLevel == null)
				instance.leaderLevel = new List<int>();
			if(instance.leaderProf == null)
				instance.leaderProf = new List<int>();
			if(instance.targetId == null)
				instance.targetId = new List<int>();
			if(instance.memberCount == null)
				instance.memberCount = new List<int>();
			// The caller supplies the body length directly; otherwise this behaves like
			// DeserializeLengthDelimited.
			long limit = stream.Position + length;
			while (stream.Position < limit){
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.teamID.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 16:
						instance.leaderGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.leaderName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
						instance.leaderLevel.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 40:
						instance.leaderProf.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 48:
						instance.targetId.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
					case 56:
						instance.memberCount.Add((int)ProtocolParser.ReadUInt64(stream))	;
						continue;
				}


				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_RET_TEAMPLATFORMINFO instance)
		{
		    // Serialize ignores the has_* flags and decides by null checks alone. An empty list
		    // writes nothing, so on the wire it looks the same as an unset one.
		    if(instance.teamID != null)
		    {
		        foreach (var element0 in instance.teamID)
		        {
					// Each element gets its own key byte (unpacked encoding), which is the form
					// the decoder's switch matches. Two teams with IDs 3 and 7 write 8, 3, 8, 7.
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, (ulong)element0);
				}
		    }
		    if(instance.leaderGuid != null)
		    {
		        foreach (var element0 in instance.leaderGuid)
		        {
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)element0);
				}
		    }
		    if(instance.leaderName != null)
		    {
		        foreach (var element0 in instance.leaderName)
		        {
					stream.WriteByte(26);
					// Strings are written as UTF-8 bytes behind a varint length. A null element
					// makes Encoding.UTF8.GetBytes throw ArgumentNullException after key byte 26
					// is already on the stream.
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element0));
				}
		    }
		    if(instance.leaderLevel != null)
		    {
		        foreach (var element0 in instance.leaderLevel)
		        {
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong)element0);
				}
		    }
		    if(instance.leaderProf != null)
		    {
		        foreach (var element0 in instance.leaderProf)
		        {
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)element0);
				}
		    }
		    if(instance.targetId != null)
		    {
		        foreach (var element0 in instance.targetId)
		        {
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)element0);
				}
		    }
		    if(instance.memberCount != null)
		    {
		        foreach (var element0 in instance.memberCount)
		        {
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)element0);
				}
		    }
		}

		/// <summary>
		/// Buffers the full message in memory and returns a copy of its bytes, which
		/// SerializeLengthDelimited uses to know the length before writing it.
		/// </summary>
		public static byte[] SerializeToBytes(GC_RET_TEAMPLATFORMINFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes a varint byte count and then the body, the layout DeserializeLengthDelimited
		/// reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RET_TEAMPLATFORMINFO instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		#region Properties
		public bool has_teamID
		{
			get { return m_isHave_teamID; }
		}
		/// <summary>
		/// The getter hands out the live list, so callers can add elements without going through
		/// the setter, which leaves has_teamID false. The same holds for every list property below.
		/// </summary>
		public List<int> teamID
		{
			get { return m_teamID; }
			set { m_teamID = value; m_isHave_teamID = true; }
		}
		public bool has_leaderGuid
		{
			get { return m_isHave_leaderGuid; }
		}
		public List<ulong> leaderGuid
		{
			get { return m_leaderGuid; }
			set { m_leaderGuid = value; m_isHave_leaderGuid = true; }
		}
		public bool has_leaderName
		{
			get { return m_isHave_leaderName; }
		}
		public List<string> leaderName
		{
			get { return m_leaderName; }
			set { m_leaderName = value; m_isHave_leaderName = true; }
		}
		public bool has_leaderLevel
		{
			get { return m_isHave_leaderLevel; }
		}
		public List<int> leaderLevel
		{
			get { return m_leaderLevel; }
			set { m_leaderLevel = value; m_isHave_leaderLevel = true; }
		}
		public bool has_leaderProf
		{
			get { return m_isHave_leaderProf; }
		}
		public List<int> leaderProf
		{
			get { return m_leaderProf; }
			set { m_leaderProf = value; m_isHave_leaderProf = true; }
		}
		public bool has_targetId
		{
			get { return m_isHave_targetId; }
		}
		public List<int> targetId
		{
			get { return m_targetId; }
			set { m_targetId = value; m_isHave_targetId = true; }
		}
		public bool has_memberCount
		{
			get { return m_isHave_memberCount; }
		}
		public List<int> memberCount
		{
			get { return m_memberCount; }
			set { m_memberCount = value; m_isHave_memberCount = true; }
		}
		#endregion
	}

}
