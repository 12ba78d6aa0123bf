/*
 * Holds five repeated fields, one list each, and encodes every element as its own protobuf key and
 * value through the SilentOrbit ProtocolParser. The static Deserialize overloads create or reuse
 * an instance, replace any null list with an empty one, and then append values as their keys
 * arrive. Because values are appended, feeding a reused instance adds to what it already holds
 * instead of replacing it. Serialize writes all Guid elements first, then Name, Level, Prof and
 * Com, and SerializeLengthDelimited frames that output with its byte count for the prefixed
 * reader.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.Text;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_NEAR_PLAYERLIST
	{
		
		private List<ulong> m_Guid = new List<ulong>();
		/// <summary>
		/// Only the Guid setter sets this flag. Adding to the list through the getter leaves it
		/// unchanged, so a fresh instance filled by a reader still reports false unless its list
		/// was null and got replaced.
		/// </summary>
		private bool m_isHave_Guid;
		public bool has_Guid
		{
			get{ return m_isHave_Guid; }
		}
		/// <summary>
		/// The setter stores the caller's list itself, so later changes to that list through either
		/// reference show up in this message.
		/// </summary>
		public List<ulong> Guid
		{
			get{ return m_Guid; }
			set
			{
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}
		
		private List<string> m_Name = new List<string>();
		private bool m_isHave_Name;
		public bool has_Name
		{
			get{ return m_isHave_Name; }
		}
		public List<string> Name
		{
			get{ return m_Name; }
			set
			{
				m_Name = value;
				m_isHave_Name = true;
			}
		}
		
		private List<int> m_Level = new List<int>();
		private bool m_isHave_Level;
		public bool has_Level
		{
			get{ return m_isHave_Level; }
		}
		public List<int> Level
		{
			get{ return m_Level; }
			set
			{
				m_Level = value;
				m_isHave_Level = true;
			}
		}
		
		private List<int> m_Prof = new List<int>();
		private bool m_isHave_Prof;
		public bool has_Prof
		{
			get{ return m_isHave_Prof; }
		}
		public List<int> Prof
		{
			get{ return m_Prof; }
			set
			{
				m_Prof = value;
				m_isHave_Prof = true;
			}
		}
		
		private List<int> m_Com = new List<int>();
		private bool m_isHave_Com;
		public bool has_Com
		{
			get{ return m_isHave_Com; }
		}
		public List<int> Com
		{
			get{ return m_Com; }
			set
			{
				m_Com = value;
				m_isHave_Com = true;
			}
		}
		public GC_NEAR_PLAYERLIST(){}
		public static GC_NEAR_PLAYERLIST Deserialize(Stream stream)
		{
			GC_NEAR_PLAYERLIST instance = new GC_NEAR_PLAYERLIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_NEAR_PLAYERLIST DeserializeLengthDelimited(Stream stream)
		{
			GC_NEAR_PLAYERLIST instance = new GC_NEAR_PLAYERLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_NEAR_PLAYERLIST DeserializeLength(Stream stream, int length)
		{
			GC_NEAR_PLAYERLIST instance = new GC_NEAR_PLAYERLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_NEAR_PLAYERLIST Deserialize(byte[] buffer)
		{
			GC_NEAR_PLAYERLIST instance = new GC_NEAR_PLAYERLIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_NEAR_PLAYERLIST Deserialize(byte[] buffer, GC_NEAR_PLAYERLIST instance)
		{
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Lists are never cleared, so calling this on an instance that already has entries appends
		/// the stream's values after them. Reading stops only when ReadByte returns -1.
		/// </summary>
		public static GC_NEAR_PLAYERLIST Deserialize(Stream stream, GC_NEAR_PLAYERLIST instance)
		{
			// The readers call Add on each list, so a null list set by a caller is replaced first;
			// this replacement goes through the setter and so also sets the matching has flag.
			if(instance.Guid == null)
				instance.Guid = new List<ulong>();
			if(instance.Name == null)
				instance.Name = new List<string>();
			if(instance.Level == null)
				instance.Level = new List<int>();
			if(instance.Prof == null)
				instance.Prof = new List<int>();
			if(instance.Com == null)
				instance.Com = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					default:
						// Unrecognized key bytes are decoded in full and their values skipped by
						// wire type, and field 0 throws because protobuf never uses it.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key 8 is field 1 as a varint, appended unchanged to Guid; every occurrence
					// adds one element, so repeated values are kept.
					case 8:
						instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					// Key 18 is field 2 with wire type 2, a length-delimited string, appended to
					// Name.
					case 18:
						instance.Name.Add(ProtocolParser.ReadString(stream));
						continue;
					// Keys 24, 32 and 40 are fields 3, 4 and 5 as varints. Each value is cast to
					// int, which keeps the low 32 bits, so a negative value written as a ten-byte
					// varint reads back with its sign.
					case 24:
						instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Com.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}

			
			return instance;
		}

		public static GC_NEAR_PLAYERLIST DeserializeLengthDelimited(Stream stream, GC_NEAR_PLAYERLIST instance)
		{
			if(instance.Guid == null)
				instance.Guid = new List<ulong>();
			if(instance.Name == null)
				instance.Name = new List<string>();
			if(instance.Level == null)
				instance.Level = new List<int>();
			if(instance.Prof == null)
				instance.Prof = new List<int>();
			if(instance.Com == null)
				instance.Com = new List<int>();
			// The payload size comes from a varint prefix and is added to Position to give the
			// absolute end, so the stream must report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						instance.Name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 24:
						instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Com.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			// A value that crosses the limit leaves Position past it, which this check rejects.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		public static GC_NEAR_PLAYERLIST DeserializeLength(Stream stream, int length, GC_NEAR_PLAYERLIST instance)
		{
			if(instance.Guid == null)
				instance.Guid = new List<ulong>();
			if(instance.Name == null)
				instance.Name = new List<string>();
			if(instance.Level == null)
				instance.Level = new List<int>();
			if(instance.Prof == null)
				instance.Prof = new List<int>();
			if(instance.Com == null)
				instance.Com = new List<int>();
			// The caller supplies the payload length directly, and the loop and end check then
			// work as in the prefixed reader.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();

				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						instance.Name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 24:
						instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Com.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}

			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		public static void Serialize(Stream stream, GC_NEAR_PLAYERLIST instance)
		{
			// A null list is skipped, which reads back as an empty list. Each element gets its own
			// key byte rather than a packed block.
			if(instance.Guid != null)
			{
				foreach(ulong element in instance.Guid)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if(instance.Name != null)
			{
				foreach(string element in instance.Name)
				{
					// Strings are encoded as UTF-8 and written with a length prefix to match wire
					// type 2; a null entry makes GetBytes throw.
					stream.WriteByte(18);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			if(instance.Level != null)
			{
				foreach(int element in instance.Level)
				{
					// Casting an int to ulong sign-extends it, so -1 becomes a ten-byte varint and
					// the reader's int cast restores it.
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.Prof != null)
			{
				foreach(int element in instance.Prof)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			// Each list is written in its own order and read back in that order. Nothing here
			// checks that the five lists have equal lengths, so entries only line up by index if
			// callers keep them that way.
			if(instance.Com != null)
			{
				foreach(int element in instance.Com)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_NEAR_PLAYERLIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into memory first so the varint length written ahead of the payload matches
		/// its exact byte count, which the prefixed reader relies on.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_NEAR_PLAYERLIST instance)
		{
			byte[] data = GC_NEAR_PLAYERLIST.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
