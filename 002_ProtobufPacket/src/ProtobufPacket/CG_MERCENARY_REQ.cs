/*
 * Stores three repeated integer fields and converts them to and from the protocol buffer wire
 * format with SilentOrbit's ProtocolParser. Each list starts empty. The readers append one element
 * for each occurrence of that field's key, keeping the order of the stream. Serialize writes each
 * element under its own key byte, unpacked, and the length-delimited writer buffers that output so
 * it can write the size first. Presence flags change only when a whole list is assigned through a
 * setter.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
	[System.Serializable]
	public class CG_MERCENARY_REQ
	{
		/// <summary>
		/// A presence flag turns true only when a list is assigned through the property setter.
		/// Adding to the list returned by the getter leaves the flag as it was.
		/// </summary>
		private bool m_isHave_guid;
		private bool m_isHave_source;
		private bool m_isHave_level;
		private List<ulong> m_guid = new List<ulong>();
		private List<int> m_source = new List<int>();
		private List<int> m_level = new List<int>();
		
		public bool has_guid {
			get {
				return m_isHave_guid;
			}
		}
		/// <summary>
		/// The getter returns the stored list itself, so adding to it changes this message
		/// directly. The setter accepts null.
		/// </summary>
		public List<ulong> guid {
			get {
				return m_guid;
			}
			set {
				m_guid = value;
				m_isHave_guid = true;
			}
		}
		
		public bool has_source {
			get {
				return m_isHave_source;
			}
		}
		public List<int> source {
			get {
				return m_source;
			}
			set {
				m_source = value;
				m_isHave_source = true;
			}
		}
		
		public bool has_level {
			get {
				return m_isHave_level;
			}
		}
		public List<int> level {
			get {
				return m_level;
			}
			set {
				m_level = value;
				m_isHave_level = true;
			}
		}
		public CG_MERCENARY_REQ()
		{
		}
		
		public static CG_MERCENARY_REQ Deserialize(Stream stream)
		{
			CG_MERCENARY_REQ instance = new CG_MERCENARY_REQ();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_MERCENARY_REQ DeserializeLengthDelimited(Stream stream)
		{
			CG_MERCENARY_REQ instance = new CG_MERCENARY_REQ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_MERCENARY_REQ DeserializeLength(Stream stream, int length)
		{
			CG_MERCENARY_REQ instance = new CG_MERCENARY_REQ();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_MERCENARY_REQ Deserialize(byte[] buffer)
		{
			CG_MERCENARY_REQ instance = new CG_MERCENARY_REQ();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_MERCENARY_REQ Deserialize(byte[] buffer, CG_MERCENARY_REQ instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Null lists are replaced before the loop so it can append. The replacement goes through
		/// the setter, so it also marks that field present.
		/// </summary>
		public static CG_MERCENARY_REQ Deserialize(Stream stream, CG_MERCENARY_REQ instance)
		{
			if(instance.guid == null) {
				instance.guid = new List<ulong>();
			}
			if(instance.source == null) {
				instance.source = new List<int>();
			}
			if(instance.level == null) {
				instance.level = new List<int>();
			}
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Keys 8, 16 and 24 are fields 1 to 3, each a varint. Reading into an instance
				// that already has elements extends its lists rather than replacing them.
				switch (keyByte)
				{
					case 8:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						// The 64-bit varint is cast to int, which keeps its low 32 bits. For
						// example, -1 written as 0xFFFFFFFFFFFFFFFF reads back as -1.
						instance.source.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				// Every other key goes to the skip path and adds nothing to the lists. This
				// includes key 10, field 1 under wire type 2 (packed).
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}
		
		public static CG_MERCENARY_REQ DeserializeLengthDelimited(Stream stream, CG_MERCENARY_REQ instance)
		{
			if(instance.guid == null) {
				instance.guid = new List<ulong>();
			}
			if(instance.source == null) {
				instance.source = new List<int>();
			}
			if(instance.level == null) {
				instance.level = new List<int>();
			}
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching the limit exactly ends the message, and overrunning it throws. If the
				// stream ends early, the next read throws EndOfStreamException.
				if(stream.Position >= limit)
					if(stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.source.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_MERCENARY_REQ DeserializeLength(Stream stream, int length, CG_MERCENARY_REQ instance)
		{
			if(instance.guid == null) {
				instance.guid = new List<ulong>();
			}
			if(instance.source == null) {
				instance.source = new List<int>();
			}
			if(instance.level == null) {
				instance.level = new List<int>();
			}
			// The caller gives the byte count, and the loop stops there instead of at end of
			// stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.source.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Null lists are skipped and empty lists write nothing, so neither leaves any trace in the
		/// output.
		/// </summary>
		public static void Serialize(Stream stream, CG_MERCENARY_REQ instance)
		{
			if(instance.guid != null)
			{
				foreach(ulong element in instance.guid)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if(instance.source != null)
			{
				foreach(int element in instance.source)
				{
					stream.WriteByte(16);
					// The int is widened to ulong before writing, so a negative value such as -1
					// becomes a ten-byte varint.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.level != null)
			{
				foreach(int element in instance.level)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}

		public static byte[] SerializeToBytes(CG_MERCENARY_REQ instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the body's byte count as a varint, then the body itself, both taken from one
		/// buffered serialization.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_MERCENARY_REQ instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			long length = buffer.Length;
			ProtocolParser.WriteUInt32(stream, (uint)length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
