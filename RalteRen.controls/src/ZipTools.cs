/*
 * Turns a DataSet into GZip-compressed BinaryFormatter bytes and back again, so each method
 * reverses the other.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace RalteRen.global
{
    /// <summary>
    /// 数据集压缩/解压（含结构、表名、行状态）
    /// </summary>
    public static class ZipTools
    {
        public static byte[] CompressionDataSet(DataSet ds)
        {
            if (ds == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                // leaveOpen is true so that ms survives disposing gz. That disposal must come
                // first, because it writes out the compressed tail before ToArray reads the bytes.
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    new BinaryFormatter().Serialize(gz, ds);
                }
                return ms.ToArray();
            }
        }

        public static DataSet DecompressionDataSet(byte[] data)
        {
            // Null or empty input gives an empty DataSet, while compressing a null DataSet gives
            // null.
            if (data == null || data.Length == 0) return new DataSet();
            using (MemoryStream ms = new MemoryStream(data))
            using (GZipStream gz = new GZipStream(ms, CompressionMode.Decompress))
            {
                return (DataSet)new BinaryFormatter().Deserialize(gz);
            }
        }
    }
}
