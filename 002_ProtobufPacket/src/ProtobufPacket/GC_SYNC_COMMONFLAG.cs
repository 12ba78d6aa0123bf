/*
 * Holds a repeated int field nIndex under protobuf tag 1 and a repeated bool field bFlag under tag
 * 2, in unpacked protobuf form. Every element is written with its own key byte and varint. Parsing
 * adds elements to the existing lists in wire order, and serializing writes every nIndex element
 * before any bFlag element. The two lists are kept separately: the class does not check that their
 * lengths match or pair them up. The has_ flags move only when a whole list is assigned through a
 * setter.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_SYNC_COMMONFLAG
	{
		/// <summary>
		/// Becomes true only when a list is assigned to nIndex. Adding elements, including during
		/// parsing, leaves it unchanged.
		/// </summary>
		private bool m_isHave_nIndex;
		private bool m_isHave_bFlag;
		private List<int> m_nIndex = new List<int>();
		/// <summary>
		/// Starts empty, so parsing into a new instance adds to this list rather than replacing it.
		/// </summary>
		private List<bool> m_bFlag = new List<bool>();
		public GC_SYNC_COMMONFLAG ()
		{
		}
		
		public bool has_nIndex {
			get{ return m_isHave_nIndex;}
		}
		public List<int> nIndex {
			get{ return m_nIndex;}
			set{ m_nIndex = value; m_isHave_nIndex = true;}
		}
		public bool has_bFlag {
			get{ return m_isHave_bFlag;}
		}
		public List<bool> bFlag {
			get{ return m_bFlag;}
			set{ m_bFlag = value; m_isHave_bFlag = true;}
		}
		
		public static GC_SYNC_COMMONFLAG Deserialize (Stream stream)
		{
			GC_SYNC_COMMONFLAG instance = new GC_SYNC_COMMONFLAG();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_COMMONFLAG DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_COMMONFLAG instance = new GC_SYNC_COMMONFLAG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_COMMONFLAG DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_COMMONFLAG instance = new GC_SYNC_COMMONFLAG();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYNC_COMMONFLAG Deserialize(byte[] buffer)
		{
			GC_SYNC_COMMONFLAG instance = new GC_SYNC_COMMONFLAG();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_COMMONFLAG Deserialize(byte[] buffer, GC_SYNC_COMMONFLAG instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to end of stream, adding every element to the instance's current lists. An
		/// instance reused without clearing keeps its earlier elements ahead of the new ones.
		/// </summary>
		public static GC_SYNC_COMMONFLAG Deserialize(Stream stream, GC_SYNC_COMMONFLAG instance)
		{
			// A list set to null is swapped for an empty one through the setter, which also sets
			// the has_ flag.
			if(instance.nIndex == null)
				instance.nIndex = new List<int>();
			if(instance.bFlag == null)
				instance.bFlag = new List<bool>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is field 1 as a plain varint. A packed nIndex would arrive under key
					// byte 10, fall to the default branch, and be skipped without adding anything.
					case 8:
						instance.nIndex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						// Key 16 is field 2 as a varint. Each bool read here becomes one more
						// bFlag element, however the keys for the two fields interleave.
						instance.bFlag.Add(ProtocolParser.ReadBool(stream));
						continue;
						
					default:
					{
						// Field 0 cannot occur in a valid message and throws, and other unknown
						// fields are skipped by wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
					}
				}
			}
			
			return instance;
		}
		
		public static GC_SYNC_COMMONFLAG DeserializeLengthDelimited(Stream stream, GC_SYNC_COMMONFLAG instance)
		{
			if(instance.nIndex == null)
				instance.nIndex = new List<int>();
			if(instance.bFlag == null)
				instance.bFlag = new List<bool>();
			// Turns the relative size prefix into an absolute end position, which needs a readable
			// Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Reaching the end of the stream inside the declared length throws instead of
				// returning a partial list.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.nIndex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.bFlag.Add(ProtocolParser.ReadBool(stream));
						continue;
						
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
					}
				}
			}
			
			// Throws when the final value ran past the declared end.
			if(stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_SYNC_COMMONFLAG DeserializeLength(Stream stream, int length, GC_SYNC_COMMONFLAG instance)
		{
			if(instance.nIndex == null)
				instance.nIndex = new List<int>();
			if(instance.bFlag == null)
				instance.bFlag = new List<bool>();
			// Same bounded parse as above, but the caller supplies the size instead of reading a
			// prefix.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.nIndex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.bFlag.Add(ProtocolParser.ReadBool(stream));
						continue;
						
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
					}
				}
			}
			
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_SYNC_COMMONFLAG instance)
		{
			// A null or empty list writes nothing. For example, nIndex [2] and bFlag [true, false]
			// encode as 08 02 10 01 10 00.
			if(instance.nIndex != null)
			{
				foreach(var element in instance.nIndex)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.bFlag != null)
			{
				foreach(var element in instance.bFlag)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteBool(stream, element);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_COMMONFLAG instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_COMMONFLAG instance)
		{
			// Encoded into a buffer first so its length can precede it. The six-byte example above
			// gets the prefix 06.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
