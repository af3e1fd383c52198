/*
 * Reads the client's local data file as an XML DataSet and returns matching rows as entities. The
 * file is named by the LocalDataFile app setting, relative to the application folder. Both public
 * methods call SelectRows with a table name and column and value lists of equal length, then
 * convert the rows with DataConverter. The file is read again on every call.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;

using Obvotra.RoadPay.Entitys.PrjAltEntitys;
using OtherUtil;

namespace Obvotra.RoadPay.Client.PayLocalDataUtil
{
    /// <summary>
    /// 客户端本地数据(脱机副本),读自配置 LocalDataFile 指定的数据文件
    /// </summary>
    public class PayLocalDataManage
    {
        private static PayLocalDataManage m_Instance = null;

        public static PayLocalDataManage GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new PayLocalDataManage();
            return m_Instance;
        }

        /// <summary>
        /// 取本地数据表中各列等于给定值的行
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columns">列名</param>
        /// <param name="values">各列的值</param>
        /// <returns>数据行</returns>
        private DataRow[] SelectRows(string tableName, string[] columns, string[] values)
        {
            DataSet ds = new DataSet();
            // The relative name is combined with the application base directory. A missing setting
            // or file makes Path.Combine or ReadXml throw.
            ds.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["LocalDataFile"]));
            ArrayList rows = new ArrayList();
            // A missing table yields an empty array rather than an error.
            if (ds.Tables[tableName] != null)
            {
                foreach (DataRow row in ds.Tables[tableName].Rows)
                {
                    int i = 0;
                    // A row matches only if every listed column's text equals its value, compared
                    // ordinally and case-sensitively; a DBNull cell reads as an empty string. For
                    // example, with SectID and AltType, a row matching only SectID stops at i = 1
                    // and is skipped.
                    while (i < columns.Length && row[columns[i]].ToString() == values[i])
                        i++;
                    if (i == columns.Length)
                        rows.Add(row);
                }
            }
            return (DataRow[])rows.ToArray(typeof(DataRow));
        }

        /// <summary>
        /// 取标段、专业、处理类型的台帐记录
        /// </summary>
        public AltAccountBill[] GetAltAccount(string sectID, string specialtyCode, string altType)
        {
            DataRow[] rows = this.SelectRows("T_AltAccountBill",
                new string[] { "SectID", "SpecialtyCode", "AltType" }, new string[] { sectID, specialtyCode, altType });
            // The cast works because ConvertRows2Entitys creates an array whose element type is
            // the requested type.
            return (AltAccountBill[])DataConverter.GetInstance().ConvertRows2Entitys(typeof(AltAccountBill), rows);
        }

        /// <summary>
        /// 取标段、处理类型的变更明细行
        /// </summary>
        public T_AltListDetailEntity[] GetAltListDetailEntitys(string sectID, string altType)
        {
            DataRow[] rows = this.SelectRows("T_AltListDetail",
                new string[] { "SectID", "AltType" }, new string[] { sectID, altType });
            return (T_AltListDetailEntity[])DataConverter.GetInstance().ConvertRows2Entitys(typeof(T_AltListDetailEntity), rows);
        }
    }
}
