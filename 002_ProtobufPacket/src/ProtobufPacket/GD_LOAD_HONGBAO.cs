/*
 * Wraps one nested message, checkdata of type _GDGPacketCheckData, as protobuf field 1 with
 * length-delimited wire type (key byte 10). The Deserialize overloads read until end of stream, a
 * varint length prefix, or a caller-given length. They pass the nested bytes to
 * _GDGPacketCheckData.DeserializeLengthDelimited, which reads its own length prefix. Serialize
 * requires checkdata to be non-null and serializes it into a temporary buffer to learn its size.
 * It then writes the key, the length and the bytes in that order. SerializeLengthDelimited wraps
 * the whole message in an outer length prefix.
 */
using SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GD_LOAD_HONGBAO
    {

        public GD_LOAD_HONGBAO ()
        {
        }

        /// <summary>
        /// Set by any assignment to checkdata, even of null, and never cleared. The null checks
        /// below look at the value itself, not at this flag.
        /// </summary>
        private bool m_isHave_checkdata = false;
        public bool has_checkdata
        {
            get{return m_isHave_checkdata;}
        }

        private _GDGPacketCheckData m_checkdata;
        public _GDGPacketCheckData checkdata
        {
            get{return m_checkdata;}
            set{m_checkdata = value;m_isHave_checkdata = true;} 
        }



        public static GD_LOAD_HONGBAO  Deserialize(global::System.IO.Stream stream)
		{
            GD_LOAD_HONGBAO instance = new GD_LOAD_HONGBAO ();
			Deserialize(stream, instance);
			return instance;
		}

        public static GD_LOAD_HONGBAO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
            GD_LOAD_HONGBAO instance = new GD_LOAD_HONGBAO ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

        public static GD_LOAD_HONGBAO DeserializeLength(global::System.IO.Stream stream, int length)
		{
            GD_LOAD_HONGBAO instance = new GD_LOAD_HONGBAO ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static GD_LOAD_HONGBAO Deserialize(byte[] buffer)
        {
            GD_LOAD_HONGBAO instance = new GD_LOAD_HONGBAO ();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: an existing checkdata object is filled in place rather
        /// than replaced.
        /// </summary>
        public static GD_LOAD_HONGBAO Deserialize(byte[] buffer, GD_LOAD_HONGBAO instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GD_LOAD_HONGBAO Deserialize(global::System.IO.Stream stream, GD_LOAD_HONGBAO instance)
		{
			while (true)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
				{
                    // The switch has only a default branch, so the if below does the real
                    // dispatch. The break in its first branch leaves only the switch, and the loop
                    // moves on to the next key.
                    default:
                        {
                            // Any byte other than 10 starts some other field, which ReadKey
                            // decodes and SkipKey skips by wire type.
                            if (num != 10)
                            {
                                Key key = ProtocolParser.ReadKey((byte)num, stream);
                                uint field = key.Field;
                                if (field == 0u)
                                {
                                    throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                                }
                                ProtocolParser.SkipKey(stream, key);
                                break;
                            }
                            else
                            {
                                // The first occurrence creates a new nested object. A repeated
                                // field 1 is read into that existing object instead of replacing
                                // it.
                                if (instance.checkdata == null)
                                    instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                                else
                                    _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                                continue;
                            }
                        }
				}
			}
			return instance;
		}

        public static GD_LOAD_HONGBAO DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_HONGBAO instance)
		{
			// The outer length becomes an absolute end position. The nested reader consumes its
			// own inner length prefix, so Position moves past the whole nested message before the
			// next check.
			long num = (long)ProtocolParser.ReadUInt32 (stream);
			num += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Overshooting means the nested
				// message ran past the outer length, and that is reported as an error.
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new global::System.InvalidOperationException ("Read past max limit");
				}
				int num2 = stream.ReadByte ();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException ();
				}
                switch (num2)
				{
                    default:
                        {
                            if (num2 != 10)
                            {
                                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                                uint field = key.Field;
                                if (field == 0u)
                                {
                                    throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                                }
                                ProtocolParser.SkipKey(stream, key);
                                break;
                            }
                            else
                            {
                                if (instance.checkdata == null)
                                    instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                                else
                                    _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                                continue;
                            }
                        }
				}
			}
			return instance;
		}

        public static GD_LOAD_HONGBAO DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_HONGBAO instance)
		{
			// This is bounded like the length-delimited reader, with the end taken from the
			// caller's length. An empty range returns the instance unchanged.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new global::System.InvalidOperationException ("Read past max limit");
				}
				int num2 = stream.ReadByte ();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException ();
				}
                switch (num2)
				{
                    default:
                        {
                            if (num2 != 10)
                            {
                                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                                uint field = key.Field;
                                if (field == 0u)
                                {
                                    throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                                }
                                ProtocolParser.SkipKey(stream, key);
                                break;
                            }
                            else
                            {
                                if (instance.checkdata == null)
                                    instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                                else
                                    _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                                continue;
                            }
                        }
				}
			}
			return instance;
		}

        public static void Serialize(global::System.IO.Stream stream, GD_LOAD_HONGBAO instance)
        {
            // checkdata cannot be left out of the output. A null value throws before anything is
            // written, so a failed call leaves the stream untouched.
            if (instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            
            // The nested message goes into a temporary stream first because its byte count has to
            // come before its bytes.
            using(var ms = new global::System.IO.MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint length = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer returns the internal array, which can be longer than the data written,
                // so only length bytes are copied. For example, 3 written bytes in a 256-byte
                // buffer send just those 3.
                stream.Write(ms.GetBuffer(), 0, (int)length);
            }
        }

        public static byte[] SerializeToBytes(GD_LOAD_HONGBAO instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_HONGBAO instance)
        {
            // The outer message is serialized in full, and then its size is written as a varint
            // ahead of the bytes.
            byte[] buffer = GD_LOAD_HONGBAO.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
            stream.Write (buffer, 0, buffer.Length);
        }
    }
	
}
