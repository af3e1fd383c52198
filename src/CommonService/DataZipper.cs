/*
 * Packs objects for transfer between server and client by binary-serializing them into a GZip
 * stream, and unpacks them again. Convert2Bytes is the packing side. Convert2Object and
 * Convert2Entity both go through Unzip and cast the result; Convert2Entity also turns each
 * DataTable row into an entity through DataConverter. The receiver must know what was packed,
 * because a mismatched cast throws InvalidCastException.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

using Obvotra.DataAccess;
using OtherUtil;

namespace Obvotra.Service.CommonService
{
    /// <summary>
    /// 服务器与客户端之间传送的数据:序列化后压缩
    /// </summary>
    public class DataZipper
    {
        private static DataZipper m_Instance = null;

        public static DataZipper GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new DataZipper();
            return m_Instance;
        }

        /// <summary>
        /// 序列化并压缩对象(对象数组或数据表)
        /// </summary>
        /// <param name="obj">可序列化的对象</param>
        /// <returns>压缩数据</returns>
        public byte[] Convert2Bytes(object obj)
        {
            MemoryStream stream = new MemoryStream();
            // The GZipStream is disposed before ToArray so its final compressed block is flushed.
            // ToArray still returns the bytes after the zip has closed the MemoryStream.
            using (GZipStream zip = new GZipStream(stream, CompressionMode.Compress))
            {
                new BinaryFormatter().Serialize(zip, obj);
            }
            return stream.ToArray();
        }

        /// <summary>
        /// 解压并反序列化
        /// </summary>
        private object Unzip(byte[] buffer)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(buffer), CompressionMode.Decompress))
            {
                return new BinaryFormatter().Deserialize(zip);
            }
        }

        /// <summary>
        /// 还原服务器打包的对象数组
        /// </summary>
        /// <param name="buffer">压缩数据</param>
        /// <returns>对象数组</returns>
        public object[] Convert2Object(byte[] buffer)
        {
            return (object[])this.Unzip(buffer);
        }

        /// <summary>
        /// 还原服务器打包的数据表,每行转换为该类型的实体
        /// </summary>
        /// <param name="type">实体类型</param>
        /// <param name="buffer">压缩数据</param>
        /// <returns>实体数组</returns>
        public DataEntityBase[] Convert2Entity(Type type, byte[] buffer)
        {
            DataTable table = (DataTable)this.Unzip(buffer);
            DataRow[] rows = new DataRow[table.Rows.Count];
            // Rows are copied into an array because ConvertRows2Entitys takes a DataRow[]. An
            // empty table yields an empty entity array.
            table.Rows.CopyTo(rows, 0);
            return DataConverter.GetInstance().ConvertRows2Entitys(type, rows);
        }
    }
}
