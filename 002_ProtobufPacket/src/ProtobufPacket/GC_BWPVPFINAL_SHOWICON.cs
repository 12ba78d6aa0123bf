/*
 * Encodes and decodes a message with one optional boolean in field 1, using the SilentOrbit
 * ProtocolParser helpers. A private flag records whether isShow has been assigned, and only the
 * property setter raises it, so both callers and the parsers mark the field present by going
 * through the setter. The Deserialize overloads either create an instance or fill the one passed
 * in, then hand off to the stream parsers, which differ only in where they stop reading. Serialize
 * always writes the field, and the byte-array and length-delimited writers are built on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	///GC_BWPVPFINAL_SHOWICON
	/// </summary>
	[global::System.Serializable]
	public class GC_BWPVPFINAL_SHOWICON
	{
		public GC_BWPVPFINAL_SHOWICON() {}

		/// <summary>
		/// Becomes true once isShow is set, either by code or by decoding, and is never cleared; a
		/// new instance starts with it false.
		/// </summary>
		private bool m_isHave_isShow;
		private bool m_isShow;
		public bool has_isShow
		{
			get { return m_isHave_isShow; }
		}
		/// <summary>
		/// Assigning any value, false included, marks the field as present.
		/// </summary>
		public bool isShow
		{
			get { return m_isShow; }
			set 
			{
				m_isShow = value;
				m_isHave_isShow = true;
			}
		}
		
		public static GC_BWPVPFINAL_SHOWICON Deserialize(global::System.IO.Stream stream)
		{
			GC_BWPVPFINAL_SHOWICON instance = new GC_BWPVPFINAL_SHOWICON();
			GC_BWPVPFINAL_SHOWICON.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_BWPVPFINAL_SHOWICON DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_BWPVPFINAL_SHOWICON instance = new GC_BWPVPFINAL_SHOWICON();
			GC_BWPVPFINAL_SHOWICON.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_BWPVPFINAL_SHOWICON DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_BWPVPFINAL_SHOWICON instance = new GC_BWPVPFINAL_SHOWICON();
			GC_BWPVPFINAL_SHOWICON.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_BWPVPFINAL_SHOWICON Deserialize(byte[] buffer)
		{
			GC_BWPVPFINAL_SHOWICON instance = new GC_BWPVPFINAL_SHOWICON();
			using(MemoryStream stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_BWPVPFINAL_SHOWICON Deserialize(byte[] buffer, GC_BWPVPFINAL_SHOWICON instance)
		{
			using(MemoryStream stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_BWPVPFINAL_SHOWICON Deserialize(global::System.IO.Stream stream, GC_BWPVPFINAL_SHOWICON instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key byte 8 is field 1 with varint wire type (1 << 3 | 0), so the expected field
				// is matched on the raw byte without decoding the key.
				switch (keyByte)
				{
					case 8:
						// If the field appears more than once, each read overwrites the previous
						// value, so the last occurrence wins.
						instance.isShow = ProtocolParser.ReadBool(stream);
						continue;
					default:
						// Any other key, including field 1 with a different wire type, is fully
						// decoded and its value skipped.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_BWPVPFINAL_SHOWICON DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BWPVPFINAL_SHOWICON instance)
		{
			// The limit is absolute: if the prefix is 2 and reading it leaves Position at 6, the
			// loop stops at 8.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.isShow = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Rejects a skipped value that ran past the prefixed length; fields already assigned
			// stay set on the instance.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_BWPVPFINAL_SHOWICON DeserializeLength(global::System.IO.Stream stream, int length, GC_BWPVPFINAL_SHOWICON instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.isShow = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_BWPVPFINAL_SHOWICON instance)
		{
			// Field 1 is written whether or not has_isShow is true, so a new instance encodes as
			// the bytes 8, 0 and decodes with has_isShow set.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.isShow);
		}
		
		public static byte[] SerializeToBytes(ProtobufPacket.GC_BWPVPFINAL_SHOWICON instance)
		{
			using(MemoryStream stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BWPVPFINAL_SHOWICON instance)
		{
			// The body is always two bytes here, so the output is 2, 8, then 0 or 1.
			byte[] buffer = GC_BWPVPFINAL_SHOWICON.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
