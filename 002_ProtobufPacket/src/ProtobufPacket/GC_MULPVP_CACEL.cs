/*
 * Represents a message with no fields: reading consumes and discards whatever keys arrive, and
 * writing produces no body bytes. The three read loops share the same stop rules as the other
 * messages, ending at end of stream, at a length prefix read first, or at a length the caller
 * gives. The static helpers build new instances, wrap byte arrays in a MemoryStream, and add the
 * length prefix on output.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
	[global::System.Serializable]
	public class GC_MULPVP_CACEL
	{
		public GC_MULPVP_CACEL() {}

        public static GC_MULPVP_CACEL Deserialize(Stream stream)
        {
            GC_MULPVP_CACEL instance = new GC_MULPVP_CACEL();
            GC_MULPVP_CACEL.Deserialize(stream, instance);
            return instance;
        }

        public static GC_MULPVP_CACEL DeserializeLengthDelimited(Stream stream)
        {
            GC_MULPVP_CACEL instance = new GC_MULPVP_CACEL();
            GC_MULPVP_CACEL.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_MULPVP_CACEL DeserializeLength(Stream stream, int length)
        {
            GC_MULPVP_CACEL instance = new GC_MULPVP_CACEL();
            GC_MULPVP_CACEL.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_MULPVP_CACEL Deserialize(byte[] buffer)
        {
            GC_MULPVP_CACEL instance = new GC_MULPVP_CACEL();
            using (var ms = new MemoryStream(buffer))
                GC_MULPVP_CACEL.Deserialize(ms, instance);
            return instance;
        }

        public static GC_MULPVP_CACEL Deserialize(byte[] buffer, GC_MULPVP_CACEL instance)
        {
            using (var ms = new MemoryStream(buffer))
                GC_MULPVP_CACEL.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// With no known fields, each key read is skipped, so any well-formed input gives back the
        /// instance unchanged. An empty stream returns at once.
        /// </summary>
        public static GC_MULPVP_CACEL Deserialize(Stream stream, GC_MULPVP_CACEL instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // The first byte is passed to ReadKey, which completes the key from the stream.
                // SkipKey then moves past that field's value according to its wire type.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 never appears in valid protocol buffer data, so meeting it means
                // the stream position is wrong or the data is corrupt.
                if (field == 0U)
                {
                    throw  new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_MULPVP_CACEL DeserializeLengthDelimited(Stream stream, GC_MULPVP_CACEL instance)
        {
            // The length prefix plus the current position marks where this empty message ends.
            // Only skipped fields may lie between; prefix 0 returns immediately.
            long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // A skipped field that ends beyond the limit makes the position pass it, and the
                // loop throws rather than accepting the overrun.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                {
                    throw  new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Same as the prefixed form, but the caller gives the body length. With length 0 nothing
        /// is read.
        /// </summary>
        public static GC_MULPVP_CACEL DeserializeLength(Stream stream, int length, GC_MULPVP_CACEL instance)
        {
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                {
                    throw  new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
		
		/// <summary>
		/// There are no fields to write, so the body is empty and the stream is left untouched.
		/// </summary>
		public static void Serialize(Stream stream, GC_MULPVP_CACEL instance)
		{
		}
		
		/// <summary>
		/// The result is always a zero-length array, because Serialize writes nothing.
		/// </summary>
		public static byte[] SerializeToBytes(GC_MULPVP_CACEL instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_MULPVP_CACEL.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Because the body is empty, this writes only the varint prefix 0, a single byte 00, which
		/// DeserializeLengthDelimited reads back as an empty message.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_MULPVP_CACEL instance)
		{
			byte[] buffer = GC_MULPVP_CACEL.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
