/*
 * Encodes and decodes a protocol buffer message made of five repeated fields: two integer lists
 * and three string lists. Decoding appends each occurrence of a field to its list, so every list
 * grows in arrival order. Each decoding entry point first replaces any null list with an empty
 * one, so the Add calls have a target. The plain loop stops at end of stream; the length-bounded
 * loop stops at a byte budget measured from the stream's Position. Encoding walks the lists one
 * after another, writes one key per element, and skips any list that is null.
 */
using System;
using System.Text;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using pic = global::ProtobufPacket;
namespace ProtobufPacket
{ 	
	
	[global::System.Serializable]
	public class GC_GUILDLOG_RET
    {

        public GC_GUILDLOG_RET()
		{
		}

		public static pic.GC_GUILDLOG_RET Deserialize(global::System.IO.Stream stream)
        {
			pic.GC_GUILDLOG_RET instance = new pic.GC_GUILDLOG_RET();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static pic.GC_GUILDLOG_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
			pic.GC_GUILDLOG_RET instance = new pic.GC_GUILDLOG_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static pic.GC_GUILDLOG_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
			pic.GC_GUILDLOG_RET instance = new pic.GC_GUILDLOG_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
        public static pic.GC_GUILDLOG_RET Deserialize(byte[] buffer)
        {
			pic.GC_GUILDLOG_RET instance = new pic.GC_GUILDLOG_RET();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
        /// <summary>
        /// Reusing an instance appends to its existing lists instead of replacing them, so decoding
        /// the same buffer twice into one instance doubles every list.
        /// </summary>
        public static pic.GC_GUILDLOG_RET Deserialize(byte[] buffer, pic.GC_GUILDLOG_RET instance)
        {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static pic.GC_GUILDLOG_RET Deserialize(global::System.IO.Stream stream, pic.GC_GUILDLOG_RET instance)
        {
			// A caller can null a list through its setter, and these checks restore an empty one.
			// They assign through the setter, so they also raise that field's has_ flag.
			if(instance.nBehaviorType == null)
				instance.nBehaviorType = new List<int>();
			if(instance.nArgType == null)
				instance.nArgType = new List<int>();
			if(instance.Arg1 == null)
				instance.Arg1 = new List<string>();
			if(instance.Arg2 == null)
				instance.Arg2 = new List<string>();
			if(instance.Arg3 == null)
				instance.Arg3 = new List<string>();
			// Keys 8 and 16 are fields 1 and 2 as varints. Keys 26, 34 and 42 are fields 3, 4 and
			// 5 as length-delimited values, that is, field number times eight plus wire type 2.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Each repeated integer arrives under its own key. A packed list, which is
						// field 1 with wire type 2 (key byte 10), does not match here and is
						// skipped in the default branch.
						instance.nBehaviorType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.nArgType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						// Reads back the text that Serialize wrote as UTF-8 bytes through
						// WriteBytes.
						instance.Arg1.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 34:
						instance.Arg2.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 42:
						instance.Arg3.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					default:
					{
						// Unknown keys are skipped by wire type, and field number 0 aborts the
						// decode.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}		
		
		public static pic.GC_GUILDLOG_RET DeserializeLengthDelimited(global::System.IO.Stream stream, pic.GC_GUILDLOG_RET instance)
        {
			// The null checks run before the length prefix is read. DeserializeLength repeats
			// them, so either entry point leaves all five lists non-null.
			if(instance.nBehaviorType == null)
				instance.nBehaviorType = new List<int>();
			if(instance.nArgType == null)
				instance.nArgType = new List<int>();
			if(instance.Arg1 == null)
				instance.Arg1 = new List<string>();
			if(instance.Arg2 == null)
				instance.Arg2 = new List<string>();
			if(instance.Arg3 == null)
				instance.Arg3 = new List<string>();
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

        public static pic.GC_GUILDLOG_RET DeserializeLength(global::System.IO.Stream stream, int length, pic.GC_GUILDLOG_RET instance)
        {
			if(instance.nBehaviorType == null)
				instance.nBehaviorType = new List<int>();
			if(instance.nArgType == null)
				instance.nArgType = new List<int>();
			if(instance.Arg1 == null)
				instance.Arg1 = new List<string>();
			if(instance.Arg2 == null)
				instance.Arg2 = new List<string>();
			if(instance.Arg3 == null)
				instance.Arg3 = new List<string>();
			// Example: at Position 0 with length 4, the bytes 08 03 08 07 add 3 and then 7 to
			// nBehaviorType, and the loop stops at Position 4.
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.nBehaviorType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.nArgType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.Arg1.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 34:
						instance.Arg2.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 42:
						instance.Arg3.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, pic.GC_GUILDLOG_RET instance)
        {
			// Lists are written whole, one field after another. Input that interleaved fields
			// comes back grouped by field, while element order within each list is kept.
			if(instance.nBehaviorType != null)
			{
				foreach(var item in instance.nBehaviorType)
				{
					// Negative elements are cast to ulong and written as ten-byte varints;
					// decoding truncates them back to the same int.
					stream.WriteByte((byte)8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.nArgType != null)
			{
				foreach(var item in instance.nArgType)
				{
					stream.WriteByte((byte)16);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.Arg1 != null)
			{
				foreach(var item in instance.Arg1)
				{
					stream.WriteByte((byte)26);
				// Encoding.UTF8.GetBytes throws on a null element, so the string lists must not
				// hold null. Example: "ab" in Arg1 encodes as 1A 02 61 62.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
			if(instance.Arg2 != null)
			{
				foreach(var item in instance.Arg2)
				{
					stream.WriteByte((byte)34);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
			if(instance.Arg3 != null)
			{
				foreach(var item in instance.Arg3)
				{
					stream.WriteByte((byte)42);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
		}
		
		public static byte[] SerializeToBytes(pic.GC_GUILDLOG_RET instance)
        {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, pic.GC_GUILDLOG_RET instance)
        {
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		private bool m_isHave_nBehaviorType =   default(bool);
		/// <summary>
		/// The list starts empty, not null. Adding elements through the getter, as Deserialize
		/// does, leaves has_nBehaviorType false; only assigning a list through the setter raises
		/// the flag. So the flag does not show whether the message carried elements.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_nBehaviorType = new global::System.Collections.Generic.List<int>();
		public bool has_nBehaviorType
		{
			get { return this.m_isHave_nBehaviorType; }
		}
		public global::System.Collections.Generic.List<int> nBehaviorType
		{
			get { return this.m_nBehaviorType; }
			set
			{
				this.m_nBehaviorType = value;
				this.m_isHave_nBehaviorType = true;
			}
		}


		private bool m_isHave_nArgType =   default(bool);
		/// <summary>
		/// Same pattern as nBehaviorType: the list starts empty, and the flag tracks only setter
		/// assignments.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_nArgType = new global::System.Collections.Generic.List<int>();
		public bool has_nArgType
		{
			get { return this.m_isHave_nArgType; }
		}
		public global::System.Collections.Generic.List<int> nArgType
		{
			get { return this.m_nArgType; }
			set
			{
				this.m_nArgType = value;
				this.m_isHave_nArgType = true;
			}
		}


		private bool m_isHave_Arg1 =   default(bool);
		/// <summary>
		/// The three string lists follow the same pattern; their elements are encoded as UTF-8 on
		/// output.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_Arg1 = new global::System.Collections.Generic.List<string>();
		public bool has_Arg1
		{
			get { return this.m_isHave_Arg1; }
		}
		public global::System.Collections.Generic.List<string> Arg1
		{
			get { return this.m_Arg1; }
			set
			{
				this.m_Arg1 = value;
				this.m_isHave_Arg1 = true;
			}
		}


		private bool m_isHave_Arg2 =   default(bool);
		private global::System.Collections.Generic.List<string> m_Arg2 = new global::System.Collections.Generic.List<string>();
		public bool has_Arg2
		{
			get { return this.m_isHave_Arg2; }
		}
		public global::System.Collections.Generic.List<string> Arg2
		{
			get { return this.m_Arg2; }
			set
			{
				this.m_Arg2 = value;
				this.m_isHave_Arg2 = true;
			}
		}


		private bool m_isHave_Arg3 =   default(bool);
		private global::System.Collections.Generic.List<string> m_Arg3 = new global::System.Collections.Generic.List<string>();
		public bool has_Arg3
		{
			get { return this.m_isHave_Arg3; }
		}
		public global::System.Collections.Generic.List<string> Arg3
		{
			get { return this.m_Arg3; }
			set
			{
				this.m_Arg3 = value;
				this.m_isHave_Arg3 = true;
			}
		}

	}

}
