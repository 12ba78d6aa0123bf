/*
 * Defines four guild messages, each with its own protocol buffers encode and decode routines built
 * on ProtocolParser from SilentOrbit.ProtocolBuffers. Each type has three ways to read: to the end
 * of the stream, after a varint length prefix, or for a length the caller gives. The
 * single-argument static overloads create a fresh instance and hand it to the overload that fills
 * an instance, and the byte-array overloads wrap the buffer in a MemoryStream first. Writing is
 * layered: Serialize emits the body, SerializeToBytes captures it, and SerializeLengthDelimited
 * puts a length in front of it. A field 1 that is present travels as key byte 8 followed by a
 * varint, and other fields are skipped on read.
 */
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

#pragma warning disable 1591

namespace ProtobufPacket
{
    /// <summary>
    /// Carries one repeated int field as field 1, written unpacked with one key byte 8 per element,
    /// so a list of three values costs three keys.
    /// </summary>
    [Serializable]
	public class GC_GUILD_SEND_FINAL_ADDITION_ATTR
	{
        public GC_GUILD_SEND_FINAL_ADDITION_ATTR() 
        {
        }
        
		/// <summary>
		/// Becomes true only through the finalAdditionValue setter; the decoders add to the list
		/// rather than assign it, so they leave this false.
		/// </summary>
		private bool m_isHave_finalAdditionValue=false;
		/// <summary>
		/// Starts as an empty list, so a fresh instance serializes to zero bytes and the decoders
		/// can append without creating a list.
		/// </summary>
		private List<int> m_finalAdditionValue = new List<int>();
		
		
        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold this one message and
        /// nothing after it.
        /// </summary>
        public static GC_GUILD_SEND_FINAL_ADDITION_ATTR Deserialize(System.IO.Stream stream)
        {
            GC_GUILD_SEND_FINAL_ADDITION_ATTR instance = new GC_GUILD_SEND_FINAL_ADDITION_ATTR();
            GC_GUILD_SEND_FINAL_ADDITION_ATTR.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the body, as written by SerializeLengthDelimited.
        /// </summary>
        public static GC_GUILD_SEND_FINAL_ADDITION_ATTR DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_GUILD_SEND_FINAL_ADDITION_ATTR instance = new GC_GUILD_SEND_FINAL_ADDITION_ATTR();
            GC_GUILD_SEND_FINAL_ADDITION_ATTR.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length, for bytes that arrive without a prefix but with a
        /// known size.
        /// </summary>
        public static GC_GUILD_SEND_FINAL_ADDITION_ATTR DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_GUILD_SEND_FINAL_ADDITION_ATTR instance = new GC_GUILD_SEND_FINAL_ADDITION_ATTR();
            GC_GUILD_SEND_FINAL_ADDITION_ATTR.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream is disposed once decoding ends; the returned instance holds only the
        /// decoded ints and no reference to the buffer.
        /// </summary>
        public static GC_GUILD_SEND_FINAL_ADDITION_ATTR Deserialize(byte[] buffer)
        {
            GC_GUILD_SEND_FINAL_ADDITION_ATTR instance = new GC_GUILD_SEND_FINAL_ADDITION_ATTR();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_GUILD_SEND_FINAL_ADDITION_ATTR.Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Fills the given instance instead of a new one, so decoded values append to what it
		/// already holds: a list holding 4, decoded against bytes 08 07, ends up as 4, 7.
		/// </summary>
		public static GC_GUILD_SEND_FINAL_ADDITION_ATTR Deserialize(byte[] buffer, GC_GUILD_SEND_FINAL_ADDITION_ATTR instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_GUILD_SEND_FINAL_ADDITION_ATTR Deserialize(System.IO.Stream stream, GC_GUILD_SEND_FINAL_ADDITION_ATTR instance)
		{			
			// Replaces a list that a caller set to null; that assignment goes through the setter
			// and so also marks has_finalAdditionValue true.
			if(instance.finalAdditionValue == null)
				instance.finalAdditionValue = new List<int>();
			while (true)
			{
				// The first key byte is read directly because a single-byte key covers field
				// numbers 1 to 15, which lets field 1 be matched as a plain byte.
				int keyByte = stream.ReadByte();
				// Running out of data between fields is the normal way out of this reader, which
				// has no length limit.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					
					// 8 is field number 1 shifted left by three bits, combined with wire type 0
					// (varint).
					case 8:
						// The value is read as 64 bits and cast down, so a negative int comes back
						// intact: -1 arrives as 0xFFFFFFFFFFFFFFFF, and the (int) cast keeps the
						// low 32 bits, which are -1.
						instance.finalAdditionValue.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;

					
					default:
						// ReadByte has already consumed the first key byte, so that byte is passed
						// to ReadKey, which finishes decoding the key from it.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								// Field number 0 is not legal in protocol buffers, so a zero here
								// means the reader has lost its place in the bytes.
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								
								// Any other field, including field 1 sent with a different wire
								// type, is read past and discarded, so messages carrying fields
								// unknown here still decode.
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			return instance;
		}

        
		public static GC_GUILD_SEND_FINAL_ADDITION_ATTR DeserializeLengthDelimited(System.IO.Stream stream, GC_GUILD_SEND_FINAL_ADDITION_ATTR instance)
		{
			if(instance.finalAdditionValue == null)
				instance.finalAdditionValue = new List<int>();
			// The prefix is read as a varint and turned into an absolute end offset, which needs a
			// stream whose Position can be read. Example: at Position 10 a one-byte prefix of 3
			// leaves Position at 11, so limit is 14.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on limit ends the message; going past it means a value crossed
				// the declared boundary, and the data is rejected.
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				//inline ReadKey start
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, running out of bytes before limit is an error,
				// because the prefix promised more.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					
					case 8:
						instance.finalAdditionValue.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;

					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

        public static GC_GUILD_SEND_FINAL_ADDITION_ATTR DeserializeLength(System.IO.Stream stream, int length, GC_GUILD_SEND_FINAL_ADDITION_ATTR instance)
        {
            if (instance.finalAdditionValue == null)
                instance.finalAdditionValue = new List<int>();
            // No prefix is read; length counts from the current Position. With Position 20 and
            // length 0, the loop exits at once and the instance is returned unchanged.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                //inline ReadKey start
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {


                    case 8:
                        instance.finalAdditionValue.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;


                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                if (key.Field == 0)
                                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, GC_GUILD_SEND_FINAL_ADDITION_ATTR instance)
		{
			// Elements are written in list order, each as key 8 followed by its value, so decoding
			// rebuilds the same order. Example: values 3 and 300 give bytes 08 03 08 AC 02. A null
			// list writes nothing.
			if(instance.finalAdditionValue != null)
			{
				foreach(var item in instance.finalAdditionValue)
				{
					{
					    stream.WriteByte(8);
					    // Casting an int to ulong sign-extends it, so each negative element takes
					    // ten varint bytes on the wire.
					    ProtocolParser.WriteUInt64(stream, (ulong)item);
					}
				}
			}
		}

        public static byte[] SerializeToBytes(GC_GUILD_SEND_FINAL_ADDITION_ATTR instance)
        {
            // Copies everything Serialize wrote into an array sized exactly to the message body.
            using (var ms = new MemoryStream())
            {
                GC_GUILD_SEND_FINAL_ADDITION_ATTR.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GUILD_SEND_FINAL_ADDITION_ATTR instance)
        {
            // The body is encoded first so that its byte count is known before the prefix is
            // written; an empty list gives the single byte 00.
            byte[] buffer = GC_GUILD_SEND_FINAL_ADDITION_ATTR.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

	
        /// <summary>
        /// Reports whether the setter has run, not whether the list has items, so a freshly decoded
        /// message can carry values and still return false here.
        /// </summary>
        public bool has_finalAdditionValue
        {
            get{ return m_isHave_finalAdditionValue; }
        }
		
		

		public List<int> finalAdditionValue
		{
            get {return m_finalAdditionValue;}
			// Assigning marks the field as present, even when the value is null or an empty list.
			set
			{
				m_finalAdditionValue = value;
				m_isHave_finalAdditionValue = true;
			}
		}
	
  
	}
	

    /// <summary>
    /// Has no fields: it serializes to zero bytes, and its decoders only skip whatever fields
    /// arrive.
    /// </summary>
    [Serializable]
	public class CG_GUILD_REQ_ENTER_GUILD_CITY
	{
        public CG_GUILD_REQ_ENTER_GUILD_CITY() 
        {
        }




        public static CG_GUILD_REQ_ENTER_GUILD_CITY Deserialize(System.IO.Stream stream)
        {
            CG_GUILD_REQ_ENTER_GUILD_CITY instance = new CG_GUILD_REQ_ENTER_GUILD_CITY();
            CG_GUILD_REQ_ENTER_GUILD_CITY.Deserialize(stream, instance);
            return instance;
        }

        public static CG_GUILD_REQ_ENTER_GUILD_CITY DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_GUILD_REQ_ENTER_GUILD_CITY instance = new CG_GUILD_REQ_ENTER_GUILD_CITY();
            CG_GUILD_REQ_ENTER_GUILD_CITY.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GUILD_REQ_ENTER_GUILD_CITY DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_GUILD_REQ_ENTER_GUILD_CITY instance = new CG_GUILD_REQ_ENTER_GUILD_CITY();
            CG_GUILD_REQ_ENTER_GUILD_CITY.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GUILD_REQ_ENTER_GUILD_CITY Deserialize(byte[] buffer)
        {
            CG_GUILD_REQ_ENTER_GUILD_CITY instance = new CG_GUILD_REQ_ENTER_GUILD_CITY();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_GUILD_REQ_ENTER_GUILD_CITY.Deserialize(ms, instance);
            return instance;
        }

		public static CG_GUILD_REQ_ENTER_GUILD_CITY Deserialize(byte[] buffer, CG_GUILD_REQ_ENTER_GUILD_CITY instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Every key takes the skip path, so any field in the bytes is read past and dropped, while
		/// field 0 still throws.
		/// </summary>
		public static CG_GUILD_REQ_ENTER_GUILD_CITY Deserialize(System.IO.Stream stream, CG_GUILD_REQ_ENTER_GUILD_CITY instance)
		{			

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{

					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			return instance;
		}

        
		public static CG_GUILD_REQ_ENTER_GUILD_CITY DeserializeLengthDelimited(System.IO.Stream stream, CG_GUILD_REQ_ENTER_GUILD_CITY instance)
		{
			// An empty body is the single prefix byte 00; limit then equals Position after the
			// prefix, and the loop exits at once.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				//inline ReadKey start
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

        public static CG_GUILD_REQ_ENTER_GUILD_CITY DeserializeLength(System.IO.Stream stream, int length, CG_GUILD_REQ_ENTER_GUILD_CITY instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                //inline ReadKey start
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                if (key.Field == 0)
                                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
        }
		
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array, and Deserialize(byte[]) on
		/// that array returns a new instance straight away.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_GUILD_REQ_ENTER_GUILD_CITY instance)
		{
		}

        public static byte[] SerializeToBytes(CG_GUILD_REQ_ENTER_GUILD_CITY instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_GUILD_REQ_ENTER_GUILD_CITY.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GUILD_REQ_ENTER_GUILD_CITY instance)
        {
            byte[] buffer = CG_GUILD_REQ_ENTER_GUILD_CITY.SerializeToBytes(instance);
            // For this message the prefix is the only output: one byte 00.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

	}
	

    /// <summary>
    /// Carries a single int as field 1; unlike the list message, Serialize writes it whether or not
    /// it was ever set.
    /// </summary>
    [Serializable]
	public class CG_GUILD_REQ_SET_QUICKJOIN
	{
        public CG_GUILD_REQ_SET_QUICKJOIN() 
        {
        }
        
		/// <summary>
		/// Set by the flag setter, which the decoders call, so after decoding it tells whether key
		/// 8 appeared in the input.
		/// </summary>
		private bool m_isHave_flag=false;
		private int m_flag;
		
		
        public static CG_GUILD_REQ_SET_QUICKJOIN Deserialize(System.IO.Stream stream)
        {
            CG_GUILD_REQ_SET_QUICKJOIN instance = new CG_GUILD_REQ_SET_QUICKJOIN();
            CG_GUILD_REQ_SET_QUICKJOIN.Deserialize(stream, instance);
            return instance;
        }

        public static CG_GUILD_REQ_SET_QUICKJOIN DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_GUILD_REQ_SET_QUICKJOIN instance = new CG_GUILD_REQ_SET_QUICKJOIN();
            CG_GUILD_REQ_SET_QUICKJOIN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GUILD_REQ_SET_QUICKJOIN DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_GUILD_REQ_SET_QUICKJOIN instance = new CG_GUILD_REQ_SET_QUICKJOIN();
            CG_GUILD_REQ_SET_QUICKJOIN.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GUILD_REQ_SET_QUICKJOIN Deserialize(byte[] buffer)
        {
            CG_GUILD_REQ_SET_QUICKJOIN instance = new CG_GUILD_REQ_SET_QUICKJOIN();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_GUILD_REQ_SET_QUICKJOIN.Deserialize(ms, instance);
            return instance;
        }

		public static CG_GUILD_REQ_SET_QUICKJOIN Deserialize(byte[] buffer, CG_GUILD_REQ_SET_QUICKJOIN instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_SET_QUICKJOIN Deserialize(System.IO.Stream stream, CG_GUILD_REQ_SET_QUICKJOIN instance)
		{			

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					
					case 8:
						// Each occurrence of field 1 overwrites the earlier one, so the last
						// occurrence in the stream wins.
						instance.flag = (int)ProtocolParser.ReadUInt64(stream);
					    continue;

					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			return instance;
		}

        
		public static CG_GUILD_REQ_SET_QUICKJOIN DeserializeLengthDelimited(System.IO.Stream stream, CG_GUILD_REQ_SET_QUICKJOIN instance)
		{
			// Example: a prefix of 02 followed by 08 05 sets flag to 5 and stops with Position
			// equal to limit.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				//inline ReadKey start
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					
					case 8:
						instance.flag = (int)ProtocolParser.ReadUInt64(stream);
					    continue;

					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

        public static CG_GUILD_REQ_SET_QUICKJOIN DeserializeLength(System.IO.Stream stream, int length, CG_GUILD_REQ_SET_QUICKJOIN instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                //inline ReadKey start
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {


                    case 8:
                        instance.flag = (int)ProtocolParser.ReadUInt64(stream);
                        continue;


                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                if (key.Field == 0)
                                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
		}
		
		/// <summary>
		/// has_flag is not checked, so an instance that was never set still writes 08 00, which
		/// decodes as flag 0 with has_flag true.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_GUILD_REQ_SET_QUICKJOIN instance)
		{
			{
			    stream.WriteByte(8);
			    ProtocolParser.WriteUInt64(stream, (ulong)instance.flag);
			}
		}

        public static byte[] SerializeToBytes(CG_GUILD_REQ_SET_QUICKJOIN instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_GUILD_REQ_SET_QUICKJOIN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GUILD_REQ_SET_QUICKJOIN instance)
        {
            byte[] buffer = CG_GUILD_REQ_SET_QUICKJOIN.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

	
        public bool has_flag
        {
            get{ return m_isHave_flag; }
        }
		
		

		public int flag
		{
            get {return m_flag;}
			set
			{
				// This setter is the only place the presence bit changes, and nothing here clears
				// it once it is set.
				m_flag = value;
				m_isHave_flag = true;
			}
		}

	}
	

    /// <summary>
    /// Has the same wire layout as CG_GUILD_REQ_SET_QUICKJOIN, so bytes written by one decode as
    /// the other; the bytes alone do not tell the two apart.
    /// </summary>
    [Serializable]
	public class GC_GUILD_RET_SET_QUICKJOIN
	{
        public GC_GUILD_RET_SET_QUICKJOIN() 
        {
        }
        
		/// <summary>
		/// False until flag is assigned, either directly or by a decoder finding key 8.
		/// </summary>
		private bool m_isHave_flag=false;
		private int m_flag;
		
		
        public static GC_GUILD_RET_SET_QUICKJOIN Deserialize(System.IO.Stream stream)
        {
            GC_GUILD_RET_SET_QUICKJOIN instance = new GC_GUILD_RET_SET_QUICKJOIN();
            GC_GUILD_RET_SET_QUICKJOIN.Deserialize(stream, instance);
            return instance;
        }

        public static GC_GUILD_RET_SET_QUICKJOIN DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_GUILD_RET_SET_QUICKJOIN instance = new GC_GUILD_RET_SET_QUICKJOIN();
            GC_GUILD_RET_SET_QUICKJOIN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_GUILD_RET_SET_QUICKJOIN DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_GUILD_RET_SET_QUICKJOIN instance = new GC_GUILD_RET_SET_QUICKJOIN();
            GC_GUILD_RET_SET_QUICKJOIN.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_GUILD_RET_SET_QUICKJOIN Deserialize(byte[] buffer)
        {
            GC_GUILD_RET_SET_QUICKJOIN instance = new GC_GUILD_RET_SET_QUICKJOIN();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_GUILD_RET_SET_QUICKJOIN.Deserialize(ms, instance);
            return instance;
        }

		public static GC_GUILD_RET_SET_QUICKJOIN Deserialize(byte[] buffer, GC_GUILD_RET_SET_QUICKJOIN instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to the end of the stream, so any data that follows the message in the same stream
		/// would be taken as more fields.
		/// </summary>
		public static GC_GUILD_RET_SET_QUICKJOIN Deserialize(System.IO.Stream stream, GC_GUILD_RET_SET_QUICKJOIN instance)
		{			

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					
					case 8:
						// The cast keeps only the low 32 bits, so a varint holding a value beyond
						// int range, such as 4294967296, becomes 0.
						instance.flag = (int)ProtocolParser.ReadUInt64(stream);
					    continue;

					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			return instance;
		}

        
		public static GC_GUILD_RET_SET_QUICKJOIN DeserializeLengthDelimited(System.IO.Stream stream, GC_GUILD_RET_SET_QUICKJOIN instance)
		{
			// The prefix is read as a 32-bit varint, so it can frame bodies no longer than uint
			// range.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				//inline ReadKey start
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					
					case 8:
						instance.flag = (int)ProtocolParser.ReadUInt64(stream);
					    continue;

					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}

        public static GC_GUILD_RET_SET_QUICKJOIN DeserializeLength(System.IO.Stream stream, int length, GC_GUILD_RET_SET_QUICKJOIN instance)
        {
            // Position + length is computed in long, so a large length does not wrap; a negative
            // length puts limit behind Position, and the first check throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                //inline ReadKey start
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {


                    case 8:
                        instance.flag = (int)ProtocolParser.ReadUInt64(stream);
                        continue;


                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                if (key.Field == 0)
                                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, GC_GUILD_RET_SET_QUICKJOIN instance)
		{
			{
			    stream.WriteByte(8);
			    // Example: flag 1 gives 08 01, and flag -1 gives 08 followed by nine FF bytes and
			    // then 01.
			    ProtocolParser.WriteUInt64(stream, (ulong)instance.flag);
			}
		}

        public static byte[] SerializeToBytes(GC_GUILD_RET_SET_QUICKJOIN instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_GUILD_RET_SET_QUICKJOIN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GUILD_RET_SET_QUICKJOIN instance)
        {
            byte[] buffer = GC_GUILD_RET_SET_QUICKJOIN.SerializeToBytes(instance);
            // The prefix is written with WriteUInt32, which matches the ReadUInt32 that
            // DeserializeLengthDelimited uses to read it.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

	
        public bool has_flag
        {
            get{ return m_isHave_flag; }
        }
		
		

		/// <summary>
		/// Reading flag before any assignment returns 0, the default value of the backing field.
		/// </summary>
		public int flag
		{
            get {return m_flag;}
			set
			{
				m_flag = value;
				m_isHave_flag = true;
			}
		}

	}
}
