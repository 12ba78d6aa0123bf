/*
 * Holds two repeated int fields, nIndex under protobuf field 1 and nValue under field 2. On the
 * wire, every element is its own varint with its own key byte. The Deserialize overloads append
 * each element to its list in the order read. Serialize writes all nIndex elements and then all
 * nValue elements. Nothing in the class ties an entry in one list to the entry at the same
 * position in the other, and the two counts may differ. The has_ flags follow only the property
 * setters, not the additions made while parsing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_SYNC_COMMONDATA
	{
		/// <summary>
		/// Changes only through the nIndex setter. Parsing uses Add on the existing list, so on a
		/// fresh instance this stays false even after elements are read.
		/// </summary>
		private bool m_isHave_nIndex;
		private bool m_isHave_nValue;
		/// <summary>
		/// Starts as an empty list, so the null checks in the Deserialize overloads matter only
		/// after a caller sets the property to null.
		/// </summary>
		private List<int> m_nIndex = new List<int>();
		private List<int> m_nValue = new List<int>();
		public GC_SYNC_COMMONDATA ()
		{
		}
		
		public bool has_nIndex {
			get{ return m_isHave_nIndex;}
		}
		public List<int> nIndex {
			get{ return m_nIndex;}
			set{ m_nIndex = value; m_isHave_nIndex = true;}
		}
		public bool has_nValue {
			get{ return m_isHave_nValue;}
		}
		public List<int> nValue {
			get{ return m_nValue;}
			set{ m_nValue = value; m_isHave_nValue = true;}
		}
		
		public static GC_SYNC_COMMONDATA Deserialize (Stream stream)
		{
			GC_SYNC_COMMONDATA instance = new GC_SYNC_COMMONDATA();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_COMMONDATA DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_COMMONDATA instance = new GC_SYNC_COMMONDATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_COMMONDATA DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_COMMONDATA instance = new GC_SYNC_COMMONDATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYNC_COMMONDATA Deserialize(byte[] buffer)
		{
			GC_SYNC_COMMONDATA instance = new GC_SYNC_COMMONDATA();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_COMMONDATA Deserialize(byte[] buffer, GC_SYNC_COMMONDATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Appends rather than replaces. An instance that already holds elements ends up with the
		/// old ones followed by the parsed ones, so clear the lists first for a fresh result. The
		/// loop reads to end of stream, so the stream must hold only this message.
		/// </summary>
		public static GC_SYNC_COMMONDATA Deserialize(Stream stream, GC_SYNC_COMMONDATA instance)
		{
			// Replacing a null list goes through the setter, which also sets has_nIndex.
			if(instance.nIndex == null)
				instance.nIndex = new List<int>();
			if(instance.nValue == null)
				instance.nValue = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is field 1 as a plain varint. A packed encoding of the same field uses
					// key byte 10 (wire type 2), which is not matched here and is skipped by the
					// default branch, so its values are not added.
					case 8:
						// Keys for fields 1 and 2 may interleave on the wire, and each element
						// still lands in its own list in arrival order. Truncating to int restores
						// negative values written by Serialize.
						instance.nIndex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.nValue.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
						
					default:
					{
						// Field 0 is invalid and throws, and any other unknown field is skipped by
						// its wire type.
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
		
		public static GC_SYNC_COMMONDATA DeserializeLengthDelimited(Stream stream, GC_SYNC_COMMONDATA instance)
		{
			if(instance.nIndex == null)
				instance.nIndex = new List<int>();
			if(instance.nValue == null)
				instance.nValue = new List<int>();
			// Reads the size prefix and adds the current Position to get the absolute end. The
			// stream's Position must be readable.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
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
						instance.nValue.Add((int)ProtocolParser.ReadUInt64(stream));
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
			
			// Throws if the last value ran past the declared end instead of stopping on it.
			if(stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_SYNC_COMMONDATA DeserializeLength(Stream stream, int length, GC_SYNC_COMMONDATA instance)
		{
			if(instance.nIndex == null)
				instance.nIndex = new List<int>();
			if(instance.nValue == null)
				instance.nValue = new List<int>();
			// The caller gives the byte count directly. For example, Position 20 and length 6 give
			// a limit of 26.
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
						instance.nValue.Add((int)ProtocolParser.ReadUInt64(stream));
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
		
		public static void Serialize(Stream stream, GC_SYNC_COMMONDATA instance)
		{
			// Each element gets its own key byte before its varint. For example, nIndex [3, 7] and
			// nValue [1, 0] encode as 08 03 08 07 10 01 10 00. A null or empty list writes nothing
			// for that field.
			if(instance.nIndex != null)
			{
				foreach(var element in instance.nIndex)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.nValue != null)
			{
				foreach(var element in instance.nValue)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_COMMONDATA instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_COMMONDATA instance)
		{
			// Encoding into a buffer first gives the length needed for the prefix. The eight-byte
			// example above gets the prefix 08.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
