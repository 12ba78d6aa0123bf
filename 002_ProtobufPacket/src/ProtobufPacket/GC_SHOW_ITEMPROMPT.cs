/*
 * Reads and writes a two-field protocol buffers message that pairs an _ITEM with an integer prompt
 * kind, using the SilentOrbit ProtocolParser helpers for varints, keys and skipping. The
 * Deserialize overloads differ only in where reading stops: at end of stream, at a length prefix
 * read first, or at a length the caller gives. Each one dispatches on the tag byte, hands the
 * nested item to _ITEM.DeserializeLengthDelimited and skips unknown fields. Serialize writes field
 * 1 and then field 2, and the byte-array and length-prefixed writers build on it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {
    [global::System.Serializable]
    public class GC_SHOW_ITEMPROMPT {
        #region Enums
        /// <summary>
        /// These are values a caller may compare PromptType against; PromptType itself is a plain
        /// int, so numbers outside these four pass through reading and writing unchecked.
        /// </summary>
        public enum PROMPTTYPE {
            EQUIP = 0,
            ITEMREMIND = 1,
            ITEMUSE = 2,
            GEMPUT = 3,
        }
        
        #endregion
        
        #region Deserialize
        public static GC_SHOW_ITEMPROMPT Deserialize(global::System.IO.Stream stream) {
            GC_SHOW_ITEMPROMPT instance = new GC_SHOW_ITEMPROMPT();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length before the message body, in the format SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static GC_SHOW_ITEMPROMPT DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_SHOW_ITEMPROMPT instance = new GC_SHOW_ITEMPROMPT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length, so no prefix is read from the stream.
        /// </summary>
        public static GC_SHOW_ITEMPROMPT DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_SHOW_ITEMPROMPT instance = new GC_SHOW_ITEMPROMPT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SHOW_ITEMPROMPT Deserialize(byte[] buffer) {
            GC_SHOW_ITEMPROMPT instance = new GC_SHOW_ITEMPROMPT();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance, so fields absent from the buffer keep their current
        /// values.
        /// </summary>
        public static GC_SHOW_ITEMPROMPT Deserialize(byte[] buffer, GC_SHOW_ITEMPROMPT instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static GC_SHOW_ITEMPROMPT Deserialize(global::System.IO.Stream stream, GC_SHOW_ITEMPROMPT instance) {
			while (true) {
				// A -1 from ReadByte is the only normal exit, so the stream must hold exactly one
				// message with nothing after it.
				int num = stream.ReadByte();
				if (num == -1) {
					break;
				}
				switch (num) {
				default: {
					// Any other first byte is decoded as a full key, which may span several bytes,
					// and that field is skipped, so fields unknown here are tolerated.
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
					uint fieldId = key.Field;
					// Field number 0 is invalid in protocol buffers and points to misaligned or
					// corrupt input.
					if (fieldId == 0) {
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				// 10 is field 1 with wire type 2, that is (1<<3)|2: the nested item, which carries
				// its own length prefix.
				case 10: {
					// An existing Item is merged into rather than replaced when the field occurs
					// more than once.
					if (instance.Item == null) {
						instance.Item = _ITEM.DeserializeLengthDelimited(stream);
					} else {
						_ITEM.DeserializeLengthDelimited(stream, instance.Item);
					}
					continue;
				}
				// 16 is field 2 with wire type 0, that is (2<<3)|0: a varint. The cast keeps the
				// low 32 bits, so -1, written as 0xFFFFFFFFFFFFFFFF, reads back as -1.
				case 16: {
					instance.PromptType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				}
			}
			return instance;
		}

        public static GC_SHOW_ITEMPROMPT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SHOW_ITEMPROMPT instance) {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Turns the relative length into an absolute position, so the stream must support
            // Position; a prefix of 7 read when Position is 1 gives a limit of 8.
            limit += stream.Position;
			while (true) {
				if (stream.Position >= limit) {
					// Landing exactly on the limit ends the message; going past it means a field's
					// contents ran beyond the declared length.
					if (stream.Position == limit) {
						break;
					} else {
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				}
				int num = stream.ReadByte();
				if (num == -1) {
					// Unlike the unbounded overload, end of stream before the limit is an error,
					// because more bytes were promised.
					throw new global::System.IO.EndOfStreamException();
				}
				switch (num) {
				default: {
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
					uint fieldId = key.Field;
					if (fieldId == 0) {
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 10: {
					if (instance.Item == null) {
						instance.Item = _ITEM.DeserializeLengthDelimited(stream);
					} else {
						_ITEM.DeserializeLengthDelimited(stream, instance.Item);
					}
					continue;
				}
				case 16: {
					instance.PromptType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				}
			}
			return instance;
        }

		public static GC_SHOW_ITEMPROMPT DeserializeLength(global::System.IO.Stream stream, int length, GC_SHOW_ITEMPROMPT instance) {
			// This is the same bounded loop as DeserializeLengthDelimited, with the limit taken
			// from the length argument.
			long limit = stream.Position + length;
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit) {
						break;
					} else {
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				}
				int num = stream.ReadByte();
				if (num == -1) {
					throw new global::System.IO.EndOfStreamException();
				}
				switch (num) {
				default: {
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
					uint fieldId = key.Field;
					if (fieldId == 0) {
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 10: {
					if (instance.Item == null) {
						instance.Item = _ITEM.DeserializeLengthDelimited(stream);
					} else {
						_ITEM.DeserializeLengthDelimited(stream, instance.Item);
					}
					continue;
				}
				case 16: {
					instance.PromptType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				}
			}
			return instance;
		}
		#endregion

        #region Serialize
        /// <summary>
        /// Item is checked before anything is written, so a missing item leaves the stream
        /// untouched. PromptType is always written, as 0 if it was never set.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_SHOW_ITEMPROMPT instance) {
            if (instance.Item == null)
                throw new global::System.ArgumentNullException("Item", "Required by proto specification.");
            stream.WriteByte(10);
            // The item goes into a scratch buffer first because its length has to be written
            // before its bytes.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                _ITEM.Serialize(ms, instance.Item);
                uint msLen = (uint)ms.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                // GetBuffer can return a longer array than the content, so only msLen bytes are
                // copied.
                stream.Write(ms.GetBuffer(), 0, (int)msLen);
            }
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PromptType);
        }

        public static byte[] SerializeToBytes(GC_SHOW_ITEMPROMPT instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the whole message in memory to learn its length, then writes the length and the
        /// bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SHOW_ITEMPROMPT instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        #region Immutable accessors
        /// <summary>
        /// Presence flags start false and are set only by the setters; nothing here clears them.
        /// </summary>
        private bool m_isHave_Item;
	  private _ITEM m_Item;
	  public bool has_Item {
	    get { return m_isHave_Item; }
	  }
	  public _ITEM Item {
	    get { return m_Item; }
	    // Any assignment, null included, marks Item as present.
	    set {
	      m_Item=value;
	      m_isHave_Item = true;
	    }
	  }
        private bool m_isHave_PromptType;
	  private int m_PromptType;
	  public bool has_PromptType {
	    get { return m_isHave_PromptType; }
	  }
	  public int PromptType {
	    get { return m_PromptType; }
	    set {
	      m_PromptType=value;
	      m_isHave_PromptType = true;
	    }
	  }
        #endregion

    }
}
#endregion Designer generated code
