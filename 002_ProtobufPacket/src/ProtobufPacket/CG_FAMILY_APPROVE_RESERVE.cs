/*
 * Holds two integer fields, approver and isAgree, and converts them to and from protocol buffer
 * wire format through the SilentOrbit ProtocolParser helpers. Reading always ends in one of three
 * loops. Deserialize reads tags until the stream ends, DeserializeLengthDelimited first reads a
 * varint byte count, and DeserializeLength takes the count from the caller. The other overloads
 * only create an instance or wrap a byte array in a MemoryStream before calling a loop. For
 * writing, Serialize emits both fields, SerializeToBytes captures that output in memory, and
 * SerializeLengthDelimited adds the byte count that DeserializeLengthDelimited reads back.
 */
using System;

namespace ProtobufPacket
{
	
	/// <summary>
	/// Each value field is paired with a presence flag. The flags start false and only the property
	/// setters turn them true; every reader assigns through those setters.
	/// </summary>
	[global::System.Serializable]
	public class CG_FAMILY_APPROVE_RESERVE
	{
		private bool m_isHave_approver;
		private ulong m_approver;
		private bool m_isHave_isAgree;
		private int m_isAgree;
		
		
		public bool has_approver
		{
			get
			{
				return m_isHave_approver;
			}
		}
		
		/// <summary>
		/// Setting approver marks it present even when the value is 0, so has_approver tells "sent
		/// as 0" apart from "never set".
		/// </summary>
		public ulong approver
		{
			
			get
			{
				return m_approver;
			}
			set
			{
				m_approver = value;
				m_isHave_approver = true;
			}
		}	
		
		public bool has_isAgree
		{
			get
			{
				return m_isHave_isAgree;
			}
		}
		
		public int isAgree
		{
			
			get
			{
				return m_isAgree;
			}
			set
			{
				m_isAgree = value;
				m_isHave_isAgree = true;
			}
		}	
		
		public CG_FAMILY_APPROVE_RESERVE()
		{
		}
		
		public static CG_FAMILY_APPROVE_RESERVE Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_FAMILY_APPROVE_RESERVE();
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static CG_FAMILY_APPROVE_RESERVE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_FAMILY_APPROVE_RESERVE instance = new CG_FAMILY_APPROVE_RESERVE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_FAMILY_APPROVE_RESERVE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_FAMILY_APPROVE_RESERVE instance = new CG_FAMILY_APPROVE_RESERVE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_FAMILY_APPROVE_RESERVE Deserialize(byte[] buffer)
		{
			var instance = new CG_FAMILY_APPROVE_RESERVE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance rather than a new one, so a field the buffer lacks keeps its
		/// earlier value and flag.
		/// </summary>
		public static CG_FAMILY_APPROVE_RESERVE Deserialize(byte[] buffer, CG_FAMILY_APPROVE_RESERVE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Runs until ReadByte returns -1, so it consumes the rest of the stream and suits only a
		/// stream holding this one message. Tag 8 is field 1 as a varint (1&lt;&lt;3 | 0) and tag
		/// 16 is field 2 as a varint; if a tag repeats, the later value overwrites the earlier one.
		/// </summary>
		public static CG_FAMILY_APPROVE_RESERVE Deserialize(global::System.IO.Stream stream, CG_FAMILY_APPROVE_RESERVE instance)
		{
			while (true)
			{
				int field = stream.ReadByte ();
				if (field == -1)
					break;
				switch (field) {
					case 8:
					{
						instance.approver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 16:
					{
						// The 64-bit varint is cut to its low 32 bits, so the sign-extended form
						// that Serialize writes for a negative value reads back as the same int.
						instance.isAgree = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					default:
					{
						// Any other first byte starts a key that ReadKey completes, which covers
						// unknown fields and keys longer than one byte; SkipKey then passes over
						// the value by its wire type.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Needs a stream with a usable Position. Example: a prefix of 4 that ends at position 1
		/// gives limit 5, and the loop ends once the fields have consumed bytes 1 to 4 exactly.
		/// </summary>
		public static CG_FAMILY_APPROVE_RESERVE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_APPROVE_RESERVE instance)
		{
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing beyond the limit means a field's value ran across the declared boundary,
				// so the message is rejected rather than read into the following data.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				// Unlike the unbounded loop, end of stream before the limit is an error, because
				// the prefix promised more bytes.
				int field = stream.ReadByte ();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field) {
					case 8:
					{
						instance.approver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 16:
					{
						instance.isAgree = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Same bounded loop with the byte count given by the caller; a length of 0 leaves the
		/// instance untouched.
		/// </summary>
		public static CG_FAMILY_APPROVE_RESERVE DeserializeLength(global::System.IO.Stream stream, int length, CG_FAMILY_APPROVE_RESERVE instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int field = stream.ReadByte ();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field) {
					case 8:
					{
						instance.approver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 16:
					{
						instance.isAgree = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		
		/// <summary>
		/// Both fields are written whatever their has_ flags say, so an unset field goes out as 0.
		/// Example: approver 300 and isAgree 1 give 08 AC 02 10 01.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_FAMILY_APPROVE_RESERVE instance)
		{
			stream.WriteByte(0x8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.approver);
			stream.WriteByte(0x10);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.isAgree);
		}
		
		public static byte[] SerializeToBytes(CG_FAMILY_APPROVE_RESERVE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built in a separate buffer first because its length must be written before
		/// it.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_APPROVE_RESERVE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
