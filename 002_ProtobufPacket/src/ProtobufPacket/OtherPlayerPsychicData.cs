/*
 * Holds another player's list of _PSYCHIC entries and a current slot number, and converts it to
 * and from protocol buffer wire format. Field 1 is a repeated, length-delimited _PSYCHIC message
 * and field 2 is a varint. Serialize writes both fields, and SerializeToBytes and
 * SerializeLengthDelimited build on it. Every Deserialize overload either creates an instance or
 * takes one, then runs one of three parsing loops. The loops differ only in where they stop: at
 * end of stream, at a length prefix read from the stream, or at a length the caller gives.
 */
using System.Collections.Generic;
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class OtherPlayerPsychicData 
	{
		private bool m_isHave_PsychicList = false;
		public bool has_PsychicList
		{
			get { return m_isHave_PsychicList; }
		}

		/// <summary>
		/// The list starts out empty rather than null, so the deserializers can Add items to it
		/// directly without calling the setter.
		/// </summary>
		private List<_PSYCHIC> m_PsychicList = new List<_PSYCHIC>();
		public List<_PSYCHIC> PsychicList
		{
			get { return m_PsychicList; }
			set
			{
				m_PsychicList = value;
				m_isHave_PsychicList = true;
			}
		}

		private bool m_isHave_CurSlot = false;
		public bool has_CurSlot
		{
			get { return m_isHave_CurSlot; }
		}

		private int m_CurSlot;
		public int CurSlot
		{
			get { return m_CurSlot; }
			set
			{
				m_CurSlot = value;
				m_isHave_CurSlot = true;
			}
		}

		//Serialize
		public static void Serialize(System.IO.Stream stream, OtherPlayerPsychicData instance)
		{
			//Serializing PsychicList
			if (instance.PsychicList != null)
			{
				// Each item gets its own tag, 10 (field 1 shifted left by 3, OR wire type 2). The
				// item is first serialized into a scratch stream, because its byte length has to
				// be written ahead of its bytes.
				foreach(_PSYCHIC PsychicListItem in instance.PsychicList)
				{        stream.WriteByte((byte)10);
					using(MemoryStream PsychicList_memstream_prefixed = new System.IO.MemoryStream())
					{
						_PSYCHIC.Serialize(PsychicList_memstream_prefixed, PsychicListItem);
						uint PsychicList_prefix_size = (uint)PsychicList_memstream_prefixed.Length;
						ProtocolParser.WriteUInt32(stream, PsychicList_prefix_size);
						// GetBuffer can return an array longer than the written data, so only
						// prefix_size bytes are copied.
						stream.Write(PsychicList_memstream_prefixed.GetBuffer(), 0, (int)PsychicList_prefix_size);
					}
				}
			}

			//Serializing CurSlot
			stream.WriteByte((byte)16);
			// CurSlot is written even when has_CurSlot is false, so an unset slot goes out as 0. A
			// negative slot is sign-extended, so -1 becomes a ten-byte varint; the (int) cast on
			// read turns it back into -1.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CurSlot);
		}


		//Serialize To Bytes
		public static byte[] SerializeToBytes(OtherPlayerPsychicData instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes actually written, not the whole internal buffer.
				return ms.ToArray();
			}
		}

		//Serialize To Bytes with Length Delimited
		public static void SerializeLengthDelimited(System.IO.Stream stream, OtherPlayerPsychicData instance)
		{
			byte[] bytes = SerializeToBytes(instance);
			// The prefix is the message's byte count. DeserializeLengthDelimited reads it back
			// with ReadUInt32.
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}

		//Deserialize
		public static OtherPlayerPsychicData Deserialize(System.IO.Stream stream)
		{
			OtherPlayerPsychicData instance = new OtherPlayerPsychicData();
			OtherPlayerPsychicData.Deserialize(stream, instance);
			return instance;
		}

		//Deserialize DeserializeLengthDelimited
		public static OtherPlayerPsychicData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			OtherPlayerPsychicData instance = new OtherPlayerPsychicData();
			OtherPlayerPsychicData.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		//Deserialize Length
		public static OtherPlayerPsychicData DeserializeLength(System.IO.Stream stream, int length)
		{
			OtherPlayerPsychicData instance = new OtherPlayerPsychicData();
			OtherPlayerPsychicData.DeserializeLength(stream, length, instance);
			return instance;
		}

		//Deserialize
		public static OtherPlayerPsychicData Deserialize(byte[] buffer)
		{
			OtherPlayerPsychicData instance = new OtherPlayerPsychicData();
			using (var ms = new System.IO.MemoryStream(buffer))
				OtherPlayerPsychicData.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parsing merges into the given instance: decoded _PSYCHIC items are appended after any
		/// already in the list, and CurSlot is overwritten.
		/// </summary>
		public static OtherPlayerPsychicData Deserialize(byte[] buffer, OtherPlayerPsychicData instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				OtherPlayerPsychicData.Deserialize(ms, instance);
			return instance;
		}

		public static OtherPlayerPsychicData Deserialize(System.IO.Stream stream, OtherPlayerPsychicData instance)
		{
			if (instance.PsychicList == null)
				instance.PsychicList = new List<_PSYCHIC>();

			while (true)
			{
				// Only end of stream ends this loop. The stream, or the buffer, therefore has to
				// hold this one message and nothing after it.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// The fast path matches the two single-byte keys. CurSlot is set through its
				// setter, which marks has_CurSlot. List items go through Add, which does not
				// change has_PsychicList.
				switch (keyByte)
				{
					
				
					case 10:
						instance.PsychicList.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
										continue;
					case 16:
					
						instance.CurSlot = (int)ProtocolParser.ReadUInt64(stream);
					
                    	continue;
				}
				
				
				// Any other byte is parsed as a full key and skipped. This includes keys for
				// unknown fields and field 1 or 2 sent with a different wire type. A field number
				// of 0 means the stream is out of step, so it throws.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field) {
					case 0:
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}

            
            return instance;
		}

		public static OtherPlayerPsychicData DeserializeLengthDelimited(System.IO.Stream stream, OtherPlayerPsychicData instance)
		{
			if (instance.PsychicList == null)
				instance.PsychicList = new List<_PSYCHIC>();

			// The limit is measured from the position just after the prefix. For example, a prefix
			// of 5 read so that the stream ends up at position 11 gives a limit of 16.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					// Parsing has to land exactly on the limit. A nested item whose length runs
					// past the limit leaves the position beyond it, and that throws.
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Running out of data before the limit is an error here, whereas the unbounded
					// Deserialize loop simply stops at end of stream.
					throw new System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					
				
					case 10:
						instance.PsychicList.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
										continue;
					case 16:
					
						instance.CurSlot = (int)ProtocolParser.ReadUInt64(stream);
					
                    	continue;
				}
				
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field) {
					case 0:
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}

            
            return instance;
		}
		
		
		public static OtherPlayerPsychicData DeserializeLength(System.IO.Stream stream, int length, OtherPlayerPsychicData instance)
		{
			if (instance.PsychicList == null)
				instance.PsychicList = new List<_PSYCHIC>();

			// No prefix is read; the caller supplies the message length, and the stream has to
			// report Position.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					
				
					case 10:
						instance.PsychicList.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
										continue;
					case 16:
					
						instance.CurSlot = (int)ProtocolParser.ReadUInt64(stream);
					
                    	continue;
				}
				
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field) {
					case 0:
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}

            
            return instance;
		}
		
	}

}
