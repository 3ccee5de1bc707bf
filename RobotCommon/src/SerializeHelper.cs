/*
 * Turns an object graph into Base64 text and back with BinaryFormatter, so every type in the graph
 * must be [Serializable]. FromBinary throws on bad Base64 or when the stored object is not a T.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace RobotCommon
{
    /// <summary>
    /// 对象与文本互转（BinaryFormatter 后 Base64）
    /// </summary>
    public class SerializeHelper
    {
        public string ToBinary<T>(T obj)
        {
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public T FromBinary<T>(string text)
        {
            using (var ms = new MemoryStream(Convert.FromBase64String(text)))
            {
                return (T)new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
