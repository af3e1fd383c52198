// 替身(stand-in):应用服务器变更服务的进程内替代。真正的服务运行在应用服务器上,
// 访问其数据库;这里的数据库是一个 DataSet XML 文件,由配置中以数据库名为键的设置指定
// (例如 <add key="RoadPayDB" value="AltData.xml" />),与本地数据文件格式相同。
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;

using Obvotra.RoadPay.Entitys.PrjAltEntitys;
using Obvotra.Service.CommonService;
using OtherUtil;

namespace Obvotra.RoadPay.Service.PrjAltService
{
    /// <summary>
    /// 变更服务(替身)
    /// </summary>
    public class PrjAltManage
    {
        /// <summary>
        /// 读取数据库名对应的数据文件
        /// </summary>
        private DataSet ReadDataBase(string db)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[db]));
            return ds;
        }

        /// <summary>
        /// 取全部变更原因,打包的数据表
        /// </summary>
        public byte[] GetAltReasonDicts(string db)
        {
            DataTable table = this.ReadDataBase(db).Tables["T_AltReasonDict"];
            return table == null ? null : DataZipper.GetInstance().Convert2Bytes(table.Copy());
        }

        /// <summary>
        /// 取标段、处理类型在该计量期及以前登记的台帐记录,打包的 AltAccountBill 数组
        /// </summary>
        public byte[] GetAltAccount(string db, string sectID, string altType, string sessionCode)
        {
            ArrayList rows = new ArrayList();
            DataTable table = this.ReadDataBase(db).Tables["T_AltAccountBill"];
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row["SectID"].ToString() == sectID && row["AltType"].ToString() == altType
                        && string.CompareOrdinal(row["SessionCode"].ToString(), sessionCode) <= 0)
                        rows.Add(row);
                }
            }
            return DataZipper.GetInstance().Convert2Bytes(
                DataConverter.GetInstance().ConvertRows2Entitys(typeof(AltAccountBill), (DataRow[])rows.ToArray(typeof(DataRow))));
        }

        /// <summary>
        /// 取标段、处理类型的变更明细行,打包的数据表
        /// </summary>
        /// <param name="isDetail">替身不使用</param>
        public byte[] GetAltListDetailEntitys(string db, string sectID, string altType, bool isDetail)
        {
            DataTable table = this.ReadDataBase(db).Tables["T_AltListDetail"];
            if (table == null)
                return null;
            DataTable result = table.Clone();
            foreach (DataRow row in table.Rows)
            {
                if (row["SectID"].ToString() == sectID && row["AltType"].ToString() == altType)
                    result.ImportRow(row);
            }
            return DataZipper.GetInstance().Convert2Bytes(result);
        }
    }
}
