/*
 * Converts a message of two integers and two booleans to and from the protobuf wire format with
 * the SilentOrbit ProtocolParser helpers. Every value has a presence flag set only by its setter,
 * and all decoders go through those setters, so has_ getters report what was read or assigned.
 * Deserialize(Stream, instance) consumes the stream to its end, while the length-delimited and
 * explicit-length readers stop at a byte limit and verify they landed on it exactly. Serialize
 * always writes ObjID and EffectID but writes each boolean only when its flag is set;
 * SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited reads.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using ProtobufPacket;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_PLAY_EFFECT
	{
		/// <summary>
		/// Flags record whether the matching value was assigned; a false bool with its flag set is
		/// still written by Serialize.
		/// </summary>
		private bool m_isHave_ObjID;
		private int m_ObjID;
		private bool m_isHave_EffectID;
		private int m_EffectID;
		private bool m_isHave_isForCreateObj;
		private bool m_isForCreateObj;
		private bool m_isHave_isForEffectCamera;
		private bool m_isForEffectCamera;
        
		public GC_PLAY_EFFECT()
		{
		}
        
		/// <summary>
		/// Reads until the stream ends, so nothing else may follow the message in the stream.
		/// </summary>
		public static GC_PLAY_EFFECT Deserialize(Stream stream)
		{
			GC_PLAY_EFFECT instance = new GC_PLAY_EFFECT();
			GC_PLAY_EFFECT.Deserialize(stream, instance);
			return instance;
		}
        
		public static GC_PLAY_EFFECT DeserializeLengthDelimited(Stream stream)
		{
			GC_PLAY_EFFECT instance = new GC_PLAY_EFFECT();
			GC_PLAY_EFFECT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position into a new instance.
		/// </summary>
		public static GC_PLAY_EFFECT DeserializeLength(Stream stream, int length)
		{
			GC_PLAY_EFFECT instance = new GC_PLAY_EFFECT();
			GC_PLAY_EFFECT.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_PLAY_EFFECT Deserialize(byte[] buffer)
		{
			GC_PLAY_EFFECT instance = new GC_PLAY_EFFECT();
			using (var ms = new MemoryStream(buffer))
				GC_PLAY_EFFECT.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller's instance: values found in buffer overwrite, others keep earlier values
		/// and flags.
		/// </summary>
		public static GC_PLAY_EFFECT Deserialize(byte[] buffer, GC_PLAY_EFFECT instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_PLAY_EFFECT.Deserialize(ms, instance);
			return instance;
		}
        
		public static GC_PLAY_EFFECT Deserialize(Stream stream, GC_PLAY_EFFECT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
                // Key bytes 8, 16, 24 and 32 are fields 1 to 4 with varint wire type; a boolean
                // true arrives as 18 01 for field 3.
                switch (keyByte)
				{
					case 8:
                        // Read as a 64-bit varint and truncated to int, so a negative ID encoded
                        // as ten bytes comes back intact; a repeated key overwrites.
                        instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
                        instance.EffectID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
                        instance.isForCreateObj = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
                        instance.isForEffectCamera = ProtocolParser.ReadBool(stream);
						continue;
                }
                
                
				// Unmatched keys, including known fields sent with another wire type, are decoded
				// and their values skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field 0 is invalid in protobuf and means the read position is out of step with
				// the data.
				if (field == 0U)
				{
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
                
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
        
		public static GC_PLAY_EFFECT DeserializeLengthDelimited(Stream stream, GC_PLAY_EFFECT instance)
		{
			// Limit is the absolute end of the payload: prefix value plus the position just after
			// the prefix. Requires a stream with Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Running out of bytes before the limit means a truncated payload.
					throw new EndOfStreamException();
				}
                switch (keyByte)
				{
					case 8:
                        instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
                        instance.EffectID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
                        instance.isForCreateObj = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
                        instance.isForEffectCamera = ProtocolParser.ReadBool(stream);
						continue;
                }
                
                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
                
				ProtocolParser.SkipKey(stream, key);
			}
			// A last value extending past the limit leaves Position beyond it, and that is
			// rejected; zero length returns the instance unchanged.
			if (stream.Position != limit)
			{
			    throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}

        public static GC_PLAY_EFFECT DeserializeLength(Stream stream, int length, GC_PLAY_EFFECT instance)
		{
			// Caller gives the payload length directly; no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
                switch (keyByte)
				{
					case 8:
                        instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
                        instance.EffectID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
                        instance.isForCreateObj = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
                        instance.isForEffectCamera = ProtocolParser.ReadBool(stream);
						continue;
                }
                
                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
                
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
			{
			    throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		/// <summary>
		/// ObjID and EffectID are written unconditionally, as 0 if never set, and in field-number
		/// order.
		/// </summary>
		public static void Serialize(Stream stream, GC_PLAY_EFFECT instance)
		{
			stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ObjID);
			stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.EffectID);
            // Only flagged booleans are written, so an unset flag and an explicit false encode
            // differently.
            if (instance.has_isForCreateObj)
			{
				stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.isForCreateObj);
			}
            if (instance.has_isForEffectCamera)
			{
				stream.WriteByte(32);
                ProtocolParser.WriteBool(stream, instance.isForEffectCamera);
			}
		}
        
		public static byte[] SerializeToBytes(GC_PLAY_EFFECT instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_PLAY_EFFECT.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
		/// <summary>
		/// The payload is encoded first because its length must be written before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_PLAY_EFFECT instance)
		{
			byte[] buffer = GC_PLAY_EFFECT.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
        
		/// <summary>
		/// True after ObjID is assigned by a caller or a decoder.
		/// </summary>
		public bool has_ObjID
		{
			get { return this.m_isHave_ObjID; }
		}
		
		public int ObjID
		{
			get { return this.m_ObjID; }
			set
			{
				this.m_ObjID = value;
                this.m_isHave_ObjID = true;
			}
		}



		public bool has_EffectID
		{
			get { return this.m_isHave_EffectID; }
		}
		
		public int EffectID
		{
			get { return this.m_EffectID; }
			set
			{
				this.m_EffectID = value;
                this.m_isHave_EffectID = true;
			}
		}



		public bool has_isForCreateObj
		{
			get { return this.m_isHave_isForCreateObj; }
		}
		
		public bool isForCreateObj
		{
			get { return this.m_isForCreateObj; }
			set
			{
				this.m_isForCreateObj = value;
                this.m_isHave_isForCreateObj = true;
			}
		}



		public bool has_isForEffectCamera
		{
			get { return this.m_isHave_isForEffectCamera; }
		}
		
		public bool isForEffectCamera
		{
			get { return this.m_isForEffectCamera; }
			set
			{
				this.m_isForEffectCamera = value;
                this.m_isHave_isForEffectCamera = true;
			}
		}

    }
}
