using System;
using System.IO;
using System.IO.Compression;
using Newtonsoft.Json;

namespace PrivevioUtils
{
    public static class JsonUtils
    {
        // Reads an object of the given type from a JSON file, GZip-compressed when compressed is
        // true. A file that cannot be read or holds no object throws to the caller.
        public static object LoadFromFile(string path, Type type, bool compressed)
        {
            using (Stream file = File.OpenRead(path))
            using (Stream stream = compressed ? new GZipStream(file, CompressionMode.Decompress) : file)
            using (StreamReader reader = new StreamReader(stream))
            {
                object obj = JsonConvert.DeserializeObject(reader.ReadToEnd(), type);

                if (obj == null)
                {
                    throw new InvalidDataException("No object in " + path);
                }

                return obj;
            }
        }

        // Writes the object to a JSON file, GZip-compressed when compressed is true.
        public static void SaveToFile(string path, object obj, bool compressed)
        {
            using (Stream file = File.Create(path))
            using (Stream stream = compressed ? new GZipStream(file, CompressionMode.Compress) : file)
            using (StreamWriter writer = new StreamWriter(stream))
            {
                writer.Write(JsonConvert.SerializeObject(obj, Formatting.Indented));
            }
        }
    }
}
