/*
 * Carries a single string value, phoneTail, as protobuf field 1 and converts it to and from the
 * wire format with the SilentOrbit ProtocolParser helpers. The Deserialize overloads create or
 * reuse an instance and pass the stream to one of three loops. These loops stop at end of stream,
 * at a varint-prefixed length, or at a length the caller gives. Serialize requires phoneTail to be
 * non-null and writes it as UTF-8.
 */
using System;
using System.IO;
using System.Text;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ASK_REVIEWBINDPHONEBONUS
	{
		/// <summary>
		/// Raised only by the phoneTail setter, so assigning null through the setter still counts
		/// as present.
		/// </summary>
		private bool m_isHave_phoneTail;
		private string m_phoneTail;

		public CG_ASK_REVIEWBINDPHONEBONUS()
		{
		}

		public static CG_ASK_REVIEWBINDPHONEBONUS Deserialize(Stream stream)
		{
			CG_ASK_REVIEWBINDPHONEBONUS instance = new CG_ASK_REVIEWBINDPHONEBONUS();
			CG_ASK_REVIEWBINDPHONEBONUS.Deserialize(stream,instance);
			return instance;
		}

		public static CG_ASK_REVIEWBINDPHONEBONUS DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_REVIEWBINDPHONEBONUS instance = new CG_ASK_REVIEWBINDPHONEBONUS();
			CG_ASK_REVIEWBINDPHONEBONUS.DeserializeLengthDelimited(stream,instance);
			return instance;
		}

		public static CG_ASK_REVIEWBINDPHONEBONUS DeserializeLength(Stream stream, int length)
		{
			CG_ASK_REVIEWBINDPHONEBONUS instance = new CG_ASK_REVIEWBINDPHONEBONUS();
			CG_ASK_REVIEWBINDPHONEBONUS.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ASK_REVIEWBINDPHONEBONUS Deserialize(byte[] buffer)
		{
			CG_ASK_REVIEWBINDPHONEBONUS instance = new CG_ASK_REVIEWBINDPHONEBONUS();
			using (var stream = new MemoryStream(buffer))
				CG_ASK_REVIEWBINDPHONEBONUS.Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASK_REVIEWBINDPHONEBONUS Deserialize(byte[] buffer, CG_ASK_REVIEWBINDPHONEBONUS instance)
		{
			using (var stream = new MemoryStream(buffer))
				CG_ASK_REVIEWBINDPHONEBONUS.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Key byte 10 is (1 &lt;&lt; 3) | 2, field 1 with the length-delimited wire type. Without
		/// a limit the loop runs to end of stream, so two concatenated messages would leave only
		/// the last phoneTail.
		/// </summary>
		public static CG_ASK_REVIEWBINDPHONEBONUS Deserialize(Stream stream, CG_ASK_REVIEWBINDPHONEBONUS instance)
		{
			while (true)
			{
				int num = stream.ReadByte();

				if (num == -1)
				{
					break;
				}
				else if (num == 10)
				{
					instance.phoneTail = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);

					continue;
				}
				else
				{
				}
				// Any byte other than 10 is decoded as a full key and its payload skipped; only
				// field number 0 stops the read as corruption.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				{

					uint fieldId = key.Field;
					if(fieldId != 0)
					{
					}
					else
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}

			}

				
			
			return instance;
		}

		public static CG_ASK_REVIEWBINDPHONEBONUS DeserializeLengthDelimited(Stream stream, CG_ASK_REVIEWBINDPHONEBONUS instance)
		{
			// The prefix becomes an absolute end: a prefix of 7 read from Position 0 leaves
			// Position 1, so reading stops at 8.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
int num = stream.ReadByte();
		if (num == -1)
		{
			throw new EndOfStreamException();
		}
		else if (num == 10)
		{
					instance.phoneTail = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);

					continue;
		}
		else
		{
		}
		SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		{

					uint fieldId = key.Field;
					if(fieldId != 0)
					{
					}
					else
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}

				}

				
			
			return instance;
		}

		public static CG_ASK_REVIEWBINDPHONEBONUS DeserializeLength(Stream stream, int length, CG_ASK_REVIEWBINDPHONEBONUS instance)
		{
			// A phoneTail payload that crosses the limit is noticed only after it has been read,
			// by the check at the top of the next pass.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
int num = stream.ReadByte();
		if (num == -1)
		{
			throw new EndOfStreamException();
		}
		else if (num == 10)
		{
					instance.phoneTail = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);

					continue;
		}
		else
		{
		}
		SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		{

					uint fieldId = key.Field;
					if(fieldId != 0)
					{
					}
					else
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}

				}

				
			
			return instance;
		}


		public static void Serialize(Stream stream, CG_ASK_REVIEWBINDPHONEBONUS instance)
		{

			// has_phoneTail is not consulted; an empty string is allowed and still writes key 10
			// followed by a zero length.
			if (instance.phoneTail == null)
				throw new ArgumentNullException("phoneTail", "Required by proto specification.");
			stream.WriteByte(10);

			// The on-wire size is the UTF-8 byte count rather than the character count; a single
			// 'é' takes two bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.phoneTail));
		}

		public static byte[] SerializeToBytes(CG_ASK_REVIEWBINDPHONEBONUS instance)
		{
			using (var stream = new MemoryStream())
			{
				CG_ASK_REVIEWBINDPHONEBONUS.Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_ASK_REVIEWBINDPHONEBONUS instance)
		{
			var data = CG_ASK_REVIEWBINDPHONEBONUS.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_phoneTail
		{
			get{ return m_isHave_phoneTail; }
		}

		public string phoneTail
		{
			get{ return m_phoneTail ;}
			set{ m_phoneTail = value ;m_isHave_phoneTail = true;}
		}

	}
}
