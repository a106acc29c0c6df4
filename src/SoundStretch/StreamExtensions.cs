/*
 * Reads fixed-size fields from a stream. A string is decoded as ASCII from only the bytes actually
 * read. An int is read in host byte order, and its unfilled bytes stay zero on a short read.
 */
using System;
using System.IO;
using System.Text;

namespace SoundStretch
{
    public static class StreamExtensions
    {
        public static int Read(this Stream stream, out string value, int count)
        {
            byte[] data = new byte[count];
            int bytesRead = stream.Read(data, 0, count);
            value = Encoding.ASCII.GetString(data, 0, bytesRead);
            return bytesRead;
        }

        public static int Read(this Stream stream, out int value)
        {
            byte[] data = new byte[4];
            int bytesRead = stream.Read(data, 0, 4);
            value = BitConverter.ToInt32(data, 0);
            return bytesRead;
        }
    }
}
