/*
 * Converts a message of two optional integers and a list of booleans to and from protocol buffer
 * wire bytes. The Deserialize overloads create or take an instance and end in one of two key
 * loops. One reads to the end of the stream, DeserializeLength stops at a byte limit, and
 * DeserializeLengthDelimited first reads that limit as a varint prefix. Serialize writes each
 * field as a key byte plus a varint, and the length-prefixed writer wraps its output. The has_
 * flags raised by the setters decide which single fields Serialize writes, so a decoded instance
 * keeps the same fields present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Gene state after a reset: experience, current gene and the opened branches.
	/// </summary>
	[global::System.Serializable]
	public class GC_GENE_RESET
	{
		public GC_GENE_RESET()
		{
		}

		#region 带长度读写的扩展方法
		public static GC_GENE_RESET Deserialize(Stream stream)
		{
			GC_GENE_RESET instance = new GC_GENE_RESET();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_GENE_RESET DeserializeLengthDelimited(Stream stream)
		{
			GC_GENE_RESET instance = new GC_GENE_RESET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_GENE_RESET DeserializeLength(Stream stream, int length)
		{
			GC_GENE_RESET instance = new GC_GENE_RESET();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_GENE_RESET Deserialize(byte[] buffer)
		{
			GC_GENE_RESET instance = new GC_GENE_RESET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance rather than a new one. Scalar fields are overwritten, but
		/// GeneBranch entries are appended to whatever the list already holds, so reusing an
		/// instance merges lists.
		/// </summary>
		public static GC_GENE_RESET Deserialize(byte[] buffer, GC_GENE_RESET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GENE_RESET Deserialize(Stream stream, GC_GENE_RESET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// The first key byte is read on its own so that the end of the stream can be told
				// apart from a key. ReadKey gets that byte and the stream for any further key
				// bytes, then splits out the field number and wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						// Values arrive as unsigned varints and are cast to int unchecked, so -1,
						// written by Serialize as 18446744073709551615, reads back as -1.
						instance.GeneExp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.CurGene = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.GeneBranch.Add(ProtocolParser.ReadBool(stream));
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_GENE_RESET DeserializeLengthDelimited(Stream stream, GC_GENE_RESET instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_GENE_RESET DeserializeLength(Stream stream, int length, GC_GENE_RESET instance)
		{
			// Needs a stream that supports Position. Example: at position 10 with length 5, fields
			// are read until position 15.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						instance.GeneExp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.CurGene = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.GeneBranch.Add(ProtocolParser.ReadBool(stream));
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Single fields are written once assigned; each entry of a list is written as its own field.
		/// </summary>
		public static void Serialize(Stream stream, GC_GENE_RESET instance)
		{
			// Presence, not value, decides output: GeneExp assigned 0 is written as 08 00, while
			// an unassigned one writes nothing.
			if (instance.has_GeneExp)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GeneExp);
			}
			if (instance.has_CurGene)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CurGene);
			}
			if (instance.GeneBranch != null)
			{
				foreach (var elem in instance.GeneBranch)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteBool(stream, elem);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_GENE_RESET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_GENE_RESET instance)
		{
			// The body is built first because its length must be written before it. Example: with
			// only GeneExp = 5 the body is 08 05, so the stream receives 02 08 05.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property GeneExp

		bool m_isHave_GeneExp = false;
		int m_GeneExp = default(int);

		public bool has_GeneExp
		{
			get { return this.m_isHave_GeneExp; }
		}
		public int GeneExp
		{
			get { return this.m_GeneExp; }
			set
			{
				this.m_GeneExp = value;
				this.m_isHave_GeneExp = true;
			}
		}
		#endregion

		#region Implementation of Property CurGene

		bool m_isHave_CurGene = false;
		int m_CurGene = default(int);

		public bool has_CurGene
		{
			get { return this.m_isHave_CurGene; }
		}
		public int CurGene
		{
			get { return this.m_CurGene; }
			set
			{
				this.m_CurGene = value;
				this.m_isHave_CurGene = true;
			}
		}
		#endregion

		#region Implementation of Property GeneBranch

		/// <summary>
		/// Starts empty, not null, so the read loops can Add at once. The setter accepts any list,
		/// including null.
		/// </summary>
		List<bool> m_GeneBranch = new List<bool>();

		public List<bool> GeneBranch
		{
			get { return this.m_GeneBranch; }
			set { this.m_GeneBranch = value; }
		}
		#endregion

	}
}
