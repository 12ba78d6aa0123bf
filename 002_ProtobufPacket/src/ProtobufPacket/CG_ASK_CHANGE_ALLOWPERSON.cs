/*
 * Encodes and decodes a one-flag message in the protobuf wire format, using the SilentOrbit
 * ProtocolParser for varints, keys and skipping. Both read loops use the same dispatch. A one-byte
 * key 8 (field 1, varint) sets isallowperson through its setter, which also raises the presence
 * flag, and any other key is decoded and skipped. Serialize writes the field whether or not it was
 * set. SerializeLengthDelimited puts the body's byte count in front of it, so
 * DeserializeLengthDelimited can read the message back from a stream that holds other data after
 * it.
 */
#pragma warning disable 1591, 0612
#region Designer generated code
using pb = global::SilentOrbit.ProtocolBuffers;
using global::System.Collections.Generic;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ASK_CHANGE_ALLOWPERSON
	{
		/// <summary>
		/// Presence flag: false after construction, set only by the isallowperson setter and never
		/// cleared, so has_isallowperson stays true once a value has been assigned or read.
		/// </summary>
		private bool m_isHave_isallowperson;
		private bool m_isallowperson;
		public CG_ASK_CHANGE_ALLOWPERSON()
		{
		}
		
		public bool has_isallowperson { get { return this.m_isHave_isallowperson; } }
		
		/// <summary>true = 허락, false = 불허락</summary>
		public bool isallowperson
		{
			get { return m_isallowperson; }
			set{m_isallowperson = value;m_isHave_isallowperson = true;}
		}
		public static CG_ASK_CHANGE_ALLOWPERSON Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_ASK_CHANGE_ALLOWPERSON();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_ASK_CHANGE_ALLOWPERSON DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new CG_ASK_CHANGE_ALLOWPERSON();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_ASK_CHANGE_ALLOWPERSON DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new CG_ASK_CHANGE_ALLOWPERSON();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static CG_ASK_CHANGE_ALLOWPERSON Deserialize(byte[] buffer)
		{
			var instance = new CG_ASK_CHANGE_ALLOWPERSON();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_CHANGE_ALLOWPERSON Deserialize(byte[] buffer, CG_ASK_CHANGE_ALLOWPERSON instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads key/value pairs until ReadByte returns -1, so the message must run to the end of
		/// the stream. Fields missing from the input keep whatever value the passed instance
		/// already had, and if key 8 appears twice the last value wins.
		/// </summary>
		public static CG_ASK_CHANGE_ALLOWPERSON Deserialize(global::System.IO.Stream stream, CG_ASK_CHANGE_ALLOWPERSON instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				
				switch (keyByte)
				{
					case 8:
						instance.isallowperson = pb::ProtocolParser.ReadBool(stream);
						continue;
				}
				
				
				// Keys not matched above, such as multi-byte keys or other field numbers, are
				// decoded in full and their values skipped. Field number 0 never occurs in valid
				// protobuf and points to a misaligned read.
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
				
			}
			return instance;
		}
		
		
		public static CG_ASK_CHANGE_ALLOWPERSON DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_CHANGE_ALLOWPERSON instance)
		{
			long length = pb::ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		/// <summary>
		/// Needs a stream that supports Position. Reading stops exactly at Position + length. If a
		/// value ran past that limit it throws, and running out of bytes before the limit throws
		/// EndOfStreamException.
		/// </summary>
		public static CG_ASK_CHANGE_ALLOWPERSON DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_CHANGE_ALLOWPERSON instance)
		{
			long endPosition = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				
				switch (keyByte)
				{
					case 8:
						instance.isallowperson = pb::ProtocolParser.ReadBool(stream);
						continue;
				}
				
				
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
				
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_CHANGE_ALLOWPERSON instance)
		{
				stream.WriteByte(8);
				pb::ProtocolParser.WriteBool(stream, instance.isallowperson);
		}
		
		public static byte[] SerializeToBytes(CG_ASK_CHANGE_ALLOWPERSON instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// With isallowperson = true the body is key byte 8 plus a one-byte varint, 2 bytes in all,
		/// so the stream receives the varint length 2 followed by those two bytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_CHANGE_ALLOWPERSON instance)
		{
			byte[] protobuf_data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
}

#endregion
