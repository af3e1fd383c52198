/*
 * Supplies the three alteration processing types as parallel arrays of codes and display names. It
 * binds them into a combo box and maps a code back to its name. Both methods index the two arrays
 * by the same position, so the arrays must keep the same length and order.
 */
using System.Data;
using System.Windows.Forms;

using Obvotra.RoadPay.AlterationDefine;

namespace Obvotra.RoadPay.Client.AltTool
{
    /// <summary>
    /// 变更客户端工具
    /// </summary>
    public class AltUtil
    {
        /// <summary>
        /// Created by GetInstance on its first call and then returned to every later caller.
        /// </summary>
        private static AltUtil m_Instance = null;

        /// <summary>处理类型代码</summary>
        private static readonly string[] m_AltTypes = { AltConst.csAltType, AltConst.csAbandonType, AltConst.csWaterDestroyType };
        /// <summary>处理类型名称</summary>
        private static readonly string[] m_AltTypeNames = { "业务变更", "业务废置", "水毁损坏" };

        public static AltUtil GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new AltUtil();
            return m_Instance;
        }

        /// <summary>
        /// 绑定处理类型下拉框,值为类型代码,文本为类型名称,默认选中第一项
        /// </summary>
        /// <param name="comboBox"></param>
        public void SetAltTypeComboBox(ComboBox comboBox)
        {
            DataTable table = new DataTable("T_AltType");
            table.Columns.Add("AltType", typeof(string));
            table.Columns.Add("AltTypeName", typeof(string));
            // Row i pairs m_AltTypes[i] with m_AltTypeNames[i], so index 2 gives the water-damage
            // code together with its name.
            for (int i = 0; i < m_AltTypes.Length; i++)
                table.Rows.Add(new object[] { m_AltTypes[i], m_AltTypeNames[i] });

            comboBox.DataSource = table;
            comboBox.ValueMember = "AltType";
            comboBox.DisplayMember = "AltTypeName";
            // Index 0 exists because the table always has three rows, which makes the ordinary
            // alteration type the default selection.
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取处理类型名称
        /// </summary>
        /// <param name="altType">类型代码</param>
        /// <returns>类型名称,未知类型为空</returns>
        public string GetAltTypeName(string altType)
        {
            // Array.IndexOf compares strings by value, so "2" gives index 1 and the abandon name.
            // Null or an unknown code gives -1 and an empty string.
            int index = System.Array.IndexOf(m_AltTypes, altType);
            return index < 0 ? "" : m_AltTypeNames[index];
        }
    }
}
