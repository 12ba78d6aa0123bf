using System;
using System.IO;

namespace Network
{
    /// <summary>
    /// The one frame format between client and game server, used both ways: a 2-byte message ID
    /// and a 4-byte body length, both big-endian, then the body (the message's own protobuf
    /// bytes). Every reader and writer of the stream goes through this class.
    /// </summary>
    public static class PacketFrame
    {
        public const int HeaderSize = 6;

        // A body larger than this means the stream is out of step (or not ours); the connection
        // is dropped rather than trying to allocate it.
        public const int MaxBodySize = 4 * 1024 * 1024;

        public static byte[] Build(short messageID, byte[] body)
        {
            if (body == null)
            {
                body = new byte[0];
            }
            if (body.Length > MaxBodySize)
            {
                throw new ArgumentException("message " + messageID + " body too large: " + body.Length);
            }
            byte[] frame = new byte[HeaderSize + body.Length];
            frame[0] = (byte)((messageID >> 8) & 0xFF);
            frame[1] = (byte)(messageID & 0xFF);
            frame[2] = (byte)((body.Length >> 24) & 0xFF);
            frame[3] = (byte)((body.Length >> 16) & 0xFF);
            frame[4] = (byte)((body.Length >> 8) & 0xFF);
            frame[5] = (byte)(body.Length & 0xFF);
            Buffer.BlockCopy(body, 0, frame, HeaderSize, body.Length);
            return frame;
        }

        /// <summary>
        /// Reads one whole frame. Returns false when the stream ends cleanly before a new frame;
        /// throws EndOfStreamException when it ends inside one and InvalidDataException on a bad
        /// length.
        /// </summary>
        public static bool Read(Stream stream, out short messageID, out byte[] body)
        {
            messageID = 0;
            body = null;
            byte[] header = new byte[HeaderSize];
            int got = ReadFully(stream, header, HeaderSize);
            if (got == 0)
            {
                return false;
            }
            if (got < HeaderSize)
            {
                throw new EndOfStreamException("connection closed inside a frame header");
            }
            messageID = (short)((header[0] << 8) | header[1]);
            int length = (header[2] << 24) | (header[3] << 16) | (header[4] << 8) | header[5];
            if (length < 0 || length > MaxBodySize)
            {
                throw new InvalidDataException("bad frame length " + length + " for message " + messageID);
            }
            body = new byte[length];
            if (ReadFully(stream, body, length) < length)
            {
                throw new EndOfStreamException("connection closed inside the body of message " + messageID);
            }
            return true;
        }

        static int ReadFully(Stream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    break;
                }
                read += n;
            }
            return read;
        }
    }
}
