/*
 * Turns an object into BinaryFormatter bytes and back; the local card store keeps users in this
 * form.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Solredex.CC.DigitalHelper
{
    /// <summary>
    /// 对象与二进制数据的转换
    /// </summary>
    public static class P2PHelper
    {
        /// <summary>
        /// The object's type must be marked Serializable, as UserInfoModel is, or Serialize throws.
        /// </summary>
        public static byte[] GetBinaryFormatData(object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Returns the object typed as object; the caller casts it, e.g. to UserInfoModel.
        /// </summary>
        public static object RetrieveObject(byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
