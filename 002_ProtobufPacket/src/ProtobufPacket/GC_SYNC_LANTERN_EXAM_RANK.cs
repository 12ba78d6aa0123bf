/*
 * Encodes and decodes a protocol buffers message whose only field is a repeated string, charname,
 * field 1, with each entry sent as its own length-delimited record. The list starts empty, and
 * each reader replaces a null list before decoding, then appends every decoded string in stream
 * order. has_charname is set only by the property setter, so decoding into the default list leaves
 * it false even when names arrive. Serialize writes one keyed record per list element, and the
 * length-delimited writer prefixes the whole output with its size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
//消息内容
	[global::System.Serializable]
	public class GC_SYNC_LANTERN_EXAM_RANK
	{
		public GC_SYNC_LANTERN_EXAM_RANK() {}
		
//field charname
		private bool m_isHave_charname;
		/// <summary>
		/// Starts as an empty list, so readers can Add to it without first assigning through the
		/// setter.
		/// </summary>
		private List<string> m_charname = new List<string>();          
		public bool has_charname
		{
			get {return m_isHave_charname;}
		}
		/// <summary>
		/// Callers usually mutate the returned list in place, and doing so does not touch
		/// has_charname; only assigning a list sets the flag.
		/// </summary>
		public  List<string> charname
		{
			get{ return m_charname; }
			set{m_charname = value; m_isHave_charname = true;}		
		}

        public static GC_SYNC_LANTERN_EXAM_RANK Deserialize(Stream stream)        
        {            
            GC_SYNC_LANTERN_EXAM_RANK instance = new GC_SYNC_LANTERN_EXAM_RANK();            
            Deserialize(stream, instance);            
            return instance;        
        }
        public static GC_SYNC_LANTERN_EXAM_RANK DeserializeLengthDelimited(Stream stream)
        {
            GC_SYNC_LANTERN_EXAM_RANK instance = new GC_SYNC_LANTERN_EXAM_RANK();
            GC_SYNC_LANTERN_EXAM_RANK.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SYNC_LANTERN_EXAM_RANK DeserializeLength(Stream stream, int length)
        {
            GC_SYNC_LANTERN_EXAM_RANK instance = new GC_SYNC_LANTERN_EXAM_RANK();
            GC_SYNC_LANTERN_EXAM_RANK.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SYNC_LANTERN_EXAM_RANK Deserialize(byte[] buffer)
        {
            GC_SYNC_LANTERN_EXAM_RANK instance = new GC_SYNC_LANTERN_EXAM_RANK();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SYNC_LANTERN_EXAM_RANK Deserialize(byte[] buffer, GC_SYNC_LANTERN_EXAM_RANK instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decoding appends rather than replaces: passing an instance that already holds two names
        /// and a buffer with three names leaves five, duplicates included.
        /// </summary>
        public static GC_SYNC_LANTERN_EXAM_RANK Deserialize(Stream stream, GC_SYNC_LANTERN_EXAM_RANK instance)
        {
            // Reassigns through the setter, so has_charname becomes true only in this null case.
            if(instance.charname == null)
                instance.charname = new List<string>();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                var key = (byte)b;

                switch (key)
                {
                    case 0xa:
                        // Each 0xa key (field 1, length-delimited) carries one string, so the list
                        // order matches the stream order.
                        instance.charname.Add(ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        Key k = ProtocolParser.ReadKey(key, stream);
                        if (k.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            
            return instance;
        }
        public static GC_SYNC_LANTERN_EXAM_RANK DeserializeLengthDelimited(Stream stream, GC_SYNC_LANTERN_EXAM_RANK instance)
        {
            // Also checked here, before the prefix is read, so that the list exists even if
            // DeserializeLength is reached with a zero length.
            if(instance.charname == null)
                instance.charname = new List<string>();
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static GC_SYNC_LANTERN_EXAM_RANK DeserializeLength(Stream stream, int length, GC_SYNC_LANTERN_EXAM_RANK instance)
        {
            if(instance.charname == null)
                instance.charname = new List<string>();
            // With a length of 0, limit equals Position and the loop never runs, leaving the list
            // as it was.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                var key = (byte)keyByte;

                switch (key)
                {
                    case 0xa:
                        instance.charname.Add(ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        Key k = ProtocolParser.ReadKey(key, stream);
                        if (k.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            
            // Throws when the final string crossed the frame end, rather than returning entries
            // read beyond the message.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        public static void Serialize(Stream stream, GC_SYNC_LANTERN_EXAM_RANK instance)
        {
            // A null list writes nothing at all, just like an empty list; both give a zero-length
            // message.
            if(instance.charname != null)
            {
                foreach(var element in instance.charname)
                {
				    stream.WriteByte(0xa);
				    // Every element becomes its own keyed record of UTF-8 bytes;
				    // Encoding.UTF8.GetBytes throws on a null element, after any earlier elements
				    // have already been written.
				    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
        }
        
        public static byte[] SerializeToBytes(GC_SYNC_LANTERN_EXAM_RANK instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_SYNC_LANTERN_EXAM_RANK instance)
        {
            // The buffer may be empty, in which case only a zero length prefix is written.
            byte[] buffer = GC_SYNC_LANTERN_EXAM_RANK.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
}
