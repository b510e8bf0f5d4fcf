/*
 * Decodes a protobuf-net message of type T from count bytes starting at offset.
 */
using System.IO;
using ProtoBuf;

namespace Server.Tools
{
    public class DataHelper
    {
        public static T BytesToObject<T>(byte[] bytes, int offset, int count)
        {
            return Serializer.Deserialize<T>(new MemoryStream(bytes, offset, count));
        }
    }
}
