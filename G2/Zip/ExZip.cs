/*
 * Compresses and restores data with GZip. The object and string helpers first turn their input
 * into bytes, through the binary formatter or UTF-16, and pass them to Zip; their Un counterparts
 * reverse the same steps, so each pair must be used together. Null input gives null output
 * throughout.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace G2.Zip
{
    /// <summary>Compresses bytes, strings and serializable objects (GZip; objects through the binary formatter).</summary>
    public static class ExZip
    {
        public static byte[] Zip(byte[] data)
        {
            if (data == null)
                return null;
            using (MemoryStream output = new MemoryStream())
            {
                // The GZipStream must be disposed before ToArray so that its final block and
                // footer get written. Disposing it closes output as well, but MemoryStream.ToArray
                // still works on a closed stream.
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                    zip.Write(data, 0, data.Length);
                return output.ToArray();
            }
        }

        public static byte[] UnZip(byte[] data)
        {
            if (data == null)
                return null;
            // Data that is not in GZip format throws InvalidDataException when it is read.
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                zip.CopyTo(output);
                return output.ToArray();
            }
        }

        public static byte[] ZipObject(object obj)
        {
            if (obj == null)
                return null;
            using (MemoryStream memory = new MemoryStream())
            {
                // Every object in the graph must be marked [Serializable], and the reading side
                // needs the same types to deserialize it.
                new BinaryFormatter().Serialize(memory, obj);
                return Zip(memory.ToArray());
            }
        }

        public static object UnZipObject(byte[] data)
        {
            if (data == null)
                return null;
            using (MemoryStream memory = new MemoryStream(UnZip(data)))
                return new BinaryFormatter().Deserialize(memory);
        }

        public static T UnZipObject<T>(byte[] data)
        {
            // The cast throws InvalidCastException when the stored object is of another type. Null
            // data with a value-type T throws NullReferenceException when unboxed.
            return (T)UnZipObject(data);
        }

        public static byte[] ZipUnicodeString(string text)
        {
            // Encoding.Unicode is UTF-16 little-endian, two bytes per character, and has to match
            // the encoding in UnZipUnicodeString.
            return text == null ? null : Zip(Encoding.Unicode.GetBytes(text));
        }

        public static string UnZipUnicodeString(byte[] data)
        {
            return data == null ? null : Encoding.Unicode.GetString(UnZip(data));
        }
    }
}
