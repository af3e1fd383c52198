/*
 * Converts between entity objects and DataTables by reflection, matching property names to column
 * names. BuildColumn2Table builds a schema from a type, FillObjs2Table copies objects into rows,
 * and ConvertRows2Entitys turns rows back into entities. CloneTableByGrid copies a DataGrid's view
 * into a new table with the grid's captions. Nullable value properties map to columns of their
 * underlying type, and null maps to DBNull and back.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

using Obvotra.DataAccess;

namespace OtherUtil
{
    /// <summary>
    /// 实体与数据表之间的转换工具
    /// </summary>
    public class DataConverter
    {
        private static DataConverter m_Instance = null;

        public static DataConverter GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new DataConverter();
            return m_Instance;
        }

        #region public void BuildColumn2Table(Type type, DataTable table)

        /// <summary>
        /// 按类型的每个公共属性为数据表生成一列
        /// </summary>
        /// <param name="type">实体类型</param>
        /// <param name="table">数据表</param>
        public void BuildColumn2Table(Type type, DataTable table)
        {
            foreach (PropertyInfo property in type.GetProperties())
            {
                // A column cannot have a Nullable type, so decimal? becomes a decimal column. For
                // a non-nullable type GetUnderlyingType returns null, and the property type is
                // used as it is.
                Type columnType = Nullable.GetUnderlyingType(property.PropertyType);
                // Adding a column whose name already exists throws, so the table must not already
                // hold columns named like the properties.
                table.Columns.Add(property.Name, columnType == null ? property.PropertyType : columnType);
            }
        }
        #endregion

        #region public void FillObjs2Table(object[] objs, DataTable table, bool clearRows)

        /// <summary>
        /// 每个对象生成一行填入数据表,空值存为 DBNull,计算列不填
        /// </summary>
        /// <param name="objs">实体数组</param>
        /// <param name="table">数据表</param>
        /// <param name="clearRows">是否先清除原有行</param>
        public void FillObjs2Table(object[] objs, DataTable table, bool clearRows)
        {
            if (clearRows)
                table.Rows.Clear();
            foreach (object obj in objs)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    // The property is looked up on each object's own type, so objs may mix types.
                    // A column with no matching property keeps its default or DBNull.
                    PropertyInfo property = obj.GetType().GetProperty(column.ColumnName);
                    // Expression columns are computed by the table and reject assigned values, so
                    // they are skipped.
                    if (property == null || column.Expression.Length > 0)
                        continue;
                    object value = property.GetValue(obj, null);
                    // A nullable property with no value returns null, and it is stored as DBNull.
                    row[column] = value == null ? DBNull.Value : value;
                }
                // Each row is added once it is filled. An empty objs array adds no rows.
                table.Rows.Add(row);
            }
        }
        #endregion

        #region public DataEntityBase[] ConvertRows2Entitys(Type type, DataRow[] rows)

        /// <summary>
        /// 每行生成一个实体,列按名称对应属性,值转换为属性的类型
        /// </summary>
        /// <param name="type">实体类型</param>
        /// <param name="rows">数据行</param>
        /// <returns>该类型的实体数组</returns>
        public DataEntityBase[] ConvertRows2Entitys(Type type, DataRow[] rows)
        {
            // The array's element type is the entity type itself, so callers can cast the result
            // to, for example, AltAccountBill[]. The type must derive from DataEntityBase and have
            // a public parameterless constructor.
            DataEntityBase[] entities = (DataEntityBase[])Array.CreateInstance(type, rows.Length);
            for (int i = 0; i < rows.Length; i++)
            {
                entities[i] = (DataEntityBase)Activator.CreateInstance(type);
                foreach (DataColumn column in rows[i].Table.Columns)
                {
                    PropertyInfo property = type.GetProperty(column.ColumnName);
                    object value = rows[i][column];
                    // Columns without a matching property, and null or DBNull cells, are skipped,
                    // which leaves the property at its default, such as null for decimal?.
                    if (property == null || SysTool.IsNull(value))
                        continue;
                    Type propertyType = Nullable.GetUnderlyingType(property.PropertyType);
                    if (propertyType == null)
                        propertyType = property.PropertyType;
                    // ChangeType converts the cell to the underlying type with the invariant
                    // culture; for example, the string "12.5" becomes decimal 12.5 for a decimal?
                    // property. An unconvertible value throws FormatException or
                    // InvalidCastException.
                    property.SetValue(entities[i], Convert.ChangeType(value, propertyType, CultureInfo.InvariantCulture), null);
                }
            }
            return entities;
        }
        #endregion

        #region public DataTable CloneTableByGrid(DataGrid grid, string[] exclude, string tableName)

        /// <summary>
        /// 按网格复制数据表:除去排除的列,列标题取网格表样式的列头,行按网格显示的顺序和过滤
        /// </summary>
        /// <param name="grid">数据网格</param>
        /// <param name="exclude">排除的列名</param>
        /// <param name="tableName">新表名</param>
        /// <returns>新数据表</returns>
        public DataTable CloneTableByGrid(DataGrid grid, string[] exclude, string tableName)
        {
            // The DataSource must be a DataView; any other source leaves view null, and the next
            // line throws.
            DataView view = grid.DataSource as DataView;
            DataGridTableStyle tableStyle = grid.TableStyles[view.Table.TableName];
            DataTable table = new DataTable(tableName);
            foreach (DataColumn column in view.Table.Columns)
            {
                if (Array.IndexOf(exclude, column.ColumnName) >= 0)
                    continue;
                DataColumn newColumn = table.Columns.Add(column.ColumnName, column.DataType);
                // The caption comes from the grid's column style when one maps this column;
                // otherwise Caption stays the column name.
                if (tableStyle != null && tableStyle.GridColumnStyles[column.ColumnName] != null)
                    newColumn.Caption = tableStyle.GridColumnStyles[column.ColumnName].HeaderText;
            }
            // Enumerating the DataView yields rows in its current sort and row filter, so the copy
            // matches the grid's display rather than the full table.
            foreach (DataRowView rowView in view)
            {
                DataRow row = table.NewRow();
                // Values are copied by column name, so excluded source columns do not shift the
                // others.
                foreach (DataColumn column in table.Columns)
                    row[column] = rowView[column.ColumnName];
                table.Rows.Add(row);
            }
            return table;
        }
        #endregion
    }
}
